using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using GALVONIX.Core.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVONIX.Moduelo.Presentation.Tests
{
    /// <summary>
    /// Creates, once per test run, the database of App.config from 003_Sql/Database/Moduelo.sql with the mariadb
    /// client (MariaDB and the SQL Server stand-in must be running), and runs test code on an STA thread of its
    /// own, as the forms need; a message box shown there is closed and fails the test with its text.
    /// </summary>
    internal static class TestDatabase
    {
        private static readonly object gate = new object();
        private static bool created;

        public static void Create()
        {
            lock (gate)
            {
                if (created)
                    return;
                string name = new SqlConnectionStringBuilder(ConfigurationManager.GetDataSource().ConnectionString).InitialCatalog;
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "003_Sql/Database/Moduelo.sql")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                Mariadb("-e \"DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "` CHARACTER SET utf8mb4\"", null);
                Mariadb(name, File.ReadAllText(Path.Combine(dir, "003_Sql/Database/Moduelo.sql")));
                created = true;
            }
        }

        public static void RunOnUiThread(Action action)
        {
            RunOnUiThread(action, null, null);
        }

        /// <summary>
        /// As above; user also plays in every other visible window at each tick (dialogs the code opens),
        /// and when shown is given the message boxes' texts go there instead of failing the test.
        /// </summary>
        public static void RunOnUiThread(Action action, Action<Form> user, List<string> shown)
        {
            Exception error = null;
            List<string> messages = shown ?? new List<string>();
            Thread thread = new Thread(() =>
            {
                // Closes the message boxes (Mono's MessageBoxForm), keeping their text.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                        {
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            messages.Add(text != null ? Convert.ToString(text.GetValue(form)) : form.Text);
                            form.Close();
                        }
                        else if (user != null && form.Visible)
                            user(form);
                    }
                };
                closer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                closer.Dispose();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The test did not finish. Messages: " + string.Join(" | ", messages));
            if (error != null)
                throw new Exception(error.Message + " Messages: " + string.Join(" | ", messages), error);
            if (messages.Count > 0 && shown == null)
                throw new Exception("Messages: " + string.Join(" | ", messages));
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
                process.StandardInput.Close();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("mariadb " + arguments + ": " + error);
            }
        }
    }
}
