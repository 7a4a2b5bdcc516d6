using System.Collections.Generic;
using System.IO;

namespace HardwareLicensing
{
    /// <summary>
    /// Hardware information of the machine: entries of named values
    /// </summary>
    internal sealed class SystemInfo
    {
        private readonly InfoEntryList entries = new InfoEntryList();

        public InfoEntryList GetEntries()
        {
            return entries;
        }

        /// <summary>
        /// Writes every entry as "[name]" followed by "value name=value" lines, and flushes the writer
        /// </summary>
        public void WriteTo(StreamWriter writer)
        {
            foreach (InfoEntry entry in entries)
                entry.WriteTo(writer);
            writer.Flush();
        }
    }

    internal sealed class InfoEntryList : List<InfoEntry>
    {
        public void AddEntry(InfoEntry entry)
        {
            Add(entry);
        }
    }

    /// <summary>
    /// One group of hardware values (usually one WMI class)
    /// </summary>
    internal sealed class InfoEntry
    {
        private readonly string name;
        private readonly List<string[]> values = new List<string[]>();

        public InfoEntry(string name)
        {
            this.name = name;
        }

        public void AddValue(string valueName, string value, string description)
        {
            values.Add(new string[] { valueName, value, description });
        }

        internal void WriteTo(StreamWriter writer)
        {
            writer.WriteLine("[" + name + "]");
            foreach (string[] value in values)
            {
                if (string.IsNullOrEmpty(value[2]))
                    writer.WriteLine(value[0] + "=" + value[1]);
                else
                    writer.WriteLine(value[0] + "=" + value[1] + " ; " + value[2]);
            }
        }
    }

    internal static class InfoSerializer
    {
        /// <summary>
        /// The text written by SystemInfo.WriteTo, as bytes
        /// </summary>
        public static byte[] Serialize(SystemInfo info)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            info.WriteTo(writer);
            return stream.ToArray();
        }
    }
}
