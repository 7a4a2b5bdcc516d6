using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Presentation.Security;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>
    /// One program session for all the tests (a process can authenticate only once): empties the database of
    /// App.config, then runs SystemManager.Load(new FrameForm()) on a UI thread of its own. A timer plays the
    /// user: it types a wrong password in the first LoginForm, the right one (admin / admin) in the next, and
    /// answers every message box (Answers, else closes it), keeping its text, and does a test's User moves in other
    /// windows. The direct-query mappings are loaded as start.sh loads them. MariaDB and the SQL Server stand-in must be running.
    /// </summary>
    public sealed class TestSession : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<bool> AuthenticatedWhenLoginShown = new List<bool>();
        /// <summary>The buttons the user presses in the next message boxes; with none left a message box is closed.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>What the user does in another visible window (set by a test; returns true once it is done with it).</summary>
        public Func<Form, bool> User;
        public FrameForm Frame;

        private readonly Thread ui;
        private readonly ManualResetEvent frameShown = new ManualResetEvent(false);
        private Thread user;
        private volatile bool closing;
        private Exception startError;

        public TestSession()
        {
            string name = new SqlConnectionStringBuilder(ConfigurationManager.GetDataSource().ConnectionString).InitialCatalog;
            Mariadb("-e \"DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "` CHARACTER SET utf8mb4\"");

            ui = new Thread(Run);
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            if (!frameShown.WaitOne(TimeSpan.FromMinutes(3)) || startError != null)
                throw new TimeoutException("The main window did not open. Logins: " + AuthenticatedWhenLoginShown.Count + ", open: " + lastOpen + ", messages: " + string.Join(" | ", Messages), startError);

            // The direct-query mappings, loaded as start.sh loads them once the first login made the schema.
            string script = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(script, "001_GALVONIX/Scripts/DataQueryCreate.sql")))
                script = System.IO.Path.GetDirectoryName(script.TrimEnd('/'));
            Mariadb(name, "DELIMITER $$\n" + System.IO.File.ReadAllText(System.IO.Path.Combine(script, "001_GALVONIX/Scripts/DataQueryCreate.sql")) + "\n$$\n");
        }

        private void Run()
        {
            // A thread outside the UI posts the user's moves every 100 ms, so they also run inside the modal dialogs.
            Control pump = new Control();
            pump.CreateControl();
            var handle = pump.Handle;
            user = new Thread(() =>
            {
                while (!closing)
                {
                    Thread.Sleep(100);
                    try { pump.BeginInvoke((Action)PlayUser); } catch (Exception) { }
                }
            }) { IsBackground = true };
            user.Start();
            // The test host drops an exception that ends another thread, so the start's own is kept.
            try
            {
                Frame = new FrameForm();
                Frame.Shown += (s, e) => frameShown.Set();
                SystemManager.Load(Frame);
            }
            catch (Exception e) { startError = e; frameShown.Set(); }
        }

        private string lastOpen = "";

        private void PlayUser()
        {
            lastOpen = string.Join(",", OpenForms().Select(f => f.GetType().Name + (f.Visible ? "+" : "-")));
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (form is LoginForm shown && shown.Visible && shown.Tag == null)
                {
                    // Typed on the next tick, once the dialog's own loop runs.
                    shown.Tag = "shown";
                    AuthenticatedWhenLoginShown.Add(Thread.CurrentPrincipal.Identity.IsAuthenticated);
                }
                else if (form is LoginForm login && login.Visible && "shown".Equals(login.Tag))
                {
                    login.Tag = "typed";
                    Fill(login, "uteUsuario", "admin");
                    Fill(login, "uteContraseña", AuthenticatedWhenLoginShown.Count == 1 ? "wrong-password" : "admin");
                    login.DialogResult = DialogResult.OK;
                }
                else if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? Convert.ToString(text.GetValue(form)) : form.Text);
                    if (Answers.Count > 0) form.DialogResult = Answers.Dequeue();
                    else form.Close();
                }
                else if (User != null && form.Visible && form != Frame && User(form))
                {
                    User = null;
                }
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        private static void Fill(Form form, string control, string text)
        {
            form.Controls.Find(control, true)[0].Text = text;
        }

        /// <summary>Runs the action on the UI thread and returns its result.</summary>
        public T OnUi<T>(Func<T> action)
        {
            return (T)Frame.Invoke(action);
        }

        public void Dispose()
        {
            closing = true;
            Frame.BeginInvoke((Action)(() => Frame.Close()));
            ui.Join(TimeSpan.FromSeconds(30));
        }

        private static void Mariadb(string arguments, string input = null)
        {
            var info = new ProcessStartInfo("mariadb", "-uroot " + arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardInput = input != null };
            using (Process process = Process.Start(info))
            {
                if (input != null) { process.StandardInput.Write(input); process.StandardInput.Close(); }
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("mariadb " + arguments + ": " + error);
            }
        }
    }

    [CollectionDefinition("Session")]
    public class SessionCollection : ICollectionFixture<TestSession> { }
}
