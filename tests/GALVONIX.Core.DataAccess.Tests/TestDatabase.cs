using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Security;

namespace GALVONIX.Core.DataAccess.Tests
{
    /// <summary>
    /// Once per test run: empties the database named in the App.config connection string with the mariadb client
    /// (MariaDB and the SQL Server stand-in must be running) and logs the administrator in, which makes the program
    /// create the security schema and its first-run data there.
    /// </summary>
    internal static class TestDatabase
    {
        private static readonly object gate = new object();
        private static CustomPrincipal principal;

        public static CustomPrincipal Administrator()
        {
            lock (gate)
            {
                if (principal == null)
                {
                    string name = new SqlConnectionStringBuilder(ConfigurationManager.GetDataSource().ConnectionString).InitialCatalog;
                    Mariadb("-e \"DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "` CHARACTER SET utf8mb4\"");
                    SecurityManager.Authenticate("admin", "admin");
                    principal = (CustomPrincipal)Thread.CurrentPrincipal;
                }
                return principal;
            }
        }

        private static void Mariadb(string arguments)
        {
            var info = new ProcessStartInfo("mariadb", "-uroot " + arguments) { UseShellExecute = false, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("mariadb " + arguments + ": " + error);
            }
        }
    }
}
