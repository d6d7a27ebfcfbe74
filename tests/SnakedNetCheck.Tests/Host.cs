using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SnakedNetCheck.Properties;
using WindowsFormsApplication1;

namespace SnakedNetCheck.Tests
{
    /// <summary>
    /// Runs the forms on one thread, as the program does, answers the dialogs they open in the
    /// order given and records what each dialog said.
    /// </summary>
    internal static class Host
    {
        public const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Host()
        {
            // The stand-ins come first on PATH: this machine has a real shutdown.
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Settings at their defaults but for the servers, at this machine, and a start that is
        /// not the first; no failures counted, an empty log, no Run value and no stand-in records.
        /// </summary>
        public static void Fresh()
        {
            foreach (SettingsProperty property in Settings.Default.Properties)
                Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            Settings.Default.serverAddress = "localhost";
            Settings.Default["smtpHost"] = "localhost";
            Settings.Default.setStartup = true;
            Settings.Default.Save();
            typeof(mainFrm).GetField("epicFailCounter_", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            typeof(mainFrm).GetField("secondaryCounter_", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            File.WriteAllText("Log.txt", "");
            foreach (string file in new[] { "shutdown.log", "shutdown.pending", "msdt.log" })
                File.Delete(file);
            Registry.CurrentUser.OpenSubKey(RunKey, true).DeleteValue("Snaked Net Check", false);
        }

        /// <summary>
        /// Runs body on the forms' thread. Each answer, a DialogResult or an Action of Form, goes
        /// to the next modal window; returns the caption and text of each, in order.
        /// </summary>
        public static List<string> Run(Action body, params object[] answers)
        {
            var shown = new List<string>();
            var queue = new Queue<object>(answers);
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                var handled = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    handled.RemoveWhere(form => !form.Visible);
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !form.Visible || !handled.Add(form))
                            continue;
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                        object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
                        if (answer is DialogResult)
                            form.DialogResult = (DialogResult)answer;
                        else
                            form.BeginInvoke((Action)(() =>
                            {
                                try { ((Action<Form>)answer)(form); }
                                catch (Exception failure) { error = failure; form.Close(); }
                            }));
                    }
                };
                timer.Start();
                try { body(); }
                catch (Exception e) { error = e; }
                timer.Dispose();
                done.Set();
            });
            if (!done.Wait(60000))
                throw new TimeoutException("The forms' thread did not finish: " + string.Join(" / ", shown));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            if (queue.Count > 0)
                throw new InvalidOperationException("Unused answers; dialogs: " + string.Join(" / ", shown));
            return shown;
        }

        /// <summary>The main window as Program opens it, loaded.</summary>
        public static mainFrm Start()
        {
            var form = new mainFrm();
            form.Show();
            return form;
        }

        /// <summary>Calls a private method of a form, such as a click handler.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            if (args.Length == 0 && info.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>A private field of a form or class, such as a control.</summary>
        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(target is Type ? null : target);
        }

        /// <summary>The folder where the SMTP stand-in writes the messages it receives, emptied.</summary>
        public static string Mailbox()
        {
            string folder = Path.Combine(Stubs, "smtp", "mail");
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(folder))
                File.Delete(file);
            return folder;
        }

        public static string Log()
        {
            return File.ReadAllText("Log.txt");
        }

        /// <summary>What a stand-in recorded in the working folder, once it holds text.</summary>
        public static string Record(string file, string text)
        {
            for (int wait = 0; wait < 50 && !(File.Exists(file) && File.ReadAllText(file).Contains(text)); wait++)
                Thread.Sleep(100);
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
    }
}
