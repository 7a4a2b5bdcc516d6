using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using GALVONIX.Core.Configuration;

namespace GALVONIX.Moduelo.Tests
{
    /// <summary>
    /// Creates, once per test run, the database named in the App.config connection string from
    /// 003_Sql/Database/Moduelo.sql, with the mariadb client (MariaDB and the SQL Server stand-in must be running).
    /// </summary>
    internal static class TestDatabase
    {
        private static readonly object gate = new object();
        private static bool created;

        public static void Create()
        {
            // The lock and flag make the drop-and-create run once per process, so a later Create
            // cannot drop rows that earlier tests saved.
            lock (gate)
            {
                if (created)
                    return;
                string name = new SqlConnectionStringBuilder(ConfigurationManager.GetDataSource().ConnectionString).InitialCatalog;
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up from the output folder to the first ancestor that holds the script; if
                // none does, the walk ends in an exception once past the root.
                while (!File.Exists(Path.Combine(dir, "003_Sql/Database/Moduelo.sql")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                // Dropping first makes every run start from an empty database.
                Mariadb("-e \"DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "` CHARACTER SET utf8mb4\"", null);
                Mariadb(name, File.ReadAllText(Path.Combine(dir, "003_Sql/Database/Moduelo.sql")));
                created = true;
            }
        }

        private static void Mariadb(string arguments, string input)
        {
            var info = new ProcessStartInfo("mariadb", "-uroot " + arguments)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
            };
            using (Process process = Process.Start(info))
            {
                if (input != null)
                    process.StandardInput.Write(input);
                // Closing stdin ends the script input, so mariadb can finish; stderr is read
                // before WaitForExit so a full error pipe cannot stall the process.
                process.StandardInput.Close();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("mariadb " + arguments + ": " + error);
            }
        }
    }
}
