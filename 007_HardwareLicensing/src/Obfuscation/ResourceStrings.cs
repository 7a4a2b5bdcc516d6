namespace StringLookup
{
    /// <summary>
    /// Lookup of the strings the obfuscator hid; their data is not in the source, so there is
    /// nothing to look up.
    /// </summary>
    internal static class ResourceStrings
    {
        internal static string eHJNYN113(int index)
        {
            return string.Empty;
        }
    }
}
