using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChebTrendWin.Tests
{
    /// <summary>
    /// Runs a test's steps on one STA thread in a fresh working folder (where MySqlite keeps the
    /// database), from default settings, with the stand-in data service answering. Message boxes
    /// and dialogs that open meanwhile are handed to the test's answer, and their texts kept.
    /// </summary>
    public class Ui
    {
        public readonly List<string> Shown = new List<string>();
        public Func<Form, bool> Answer = form => false;
        public string Folder;

        private static Process service;

        public static void Run(Action<Ui> body, string folder = null)
        {
            Ui ui = new Ui();
            ui.Folder = folder ?? Path.Combine(Path.GetTempPath(), "cheb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ui.Folder);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    Environment.CurrentDirectory = ui.Folder;
                    Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    Properties.Settings.Default.Reset();
                    // Mono reads application-scoped settings from the running program's config,
                    // which here is the test host's, so the addresses come from App.config.
                    ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/ChebTrendWin.Properties.Settings");
                    foreach (SettingElement setting in section.Settings)
                        Properties.Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
                    StartService();
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => ui.AnswerOpenForms();
                    timer.Start();
                    body(ui);
                    timer.Dispose();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        private void AnswerOpenForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Shown.Add(form.Text + ": " + text);
                    if (!Answer(form))
                        form.DialogResult = form.Text == "Deleting..." ? DialogResult.Yes : DialogResult.OK;
                }
                else if (!Answer(form))
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Waits, pumping messages, until the condition holds or the time runs out.
        /// </summary>
        public static bool Until(Func<bool> condition, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's event as the user's action does: OnCellClick, OnValidating, ...
        /// </summary>
        public static void Raise(object control, string onEvent, EventArgs args)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static void ClickCell(DataGridView grid, int column, int row)
        {
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
        }

        public static void Validate(Control box, string text)
        {
            box.Text = text;
            Raise(box, "OnValidating", new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Starts stubs/DataService/dataservice.py on the port that App.config names, unless it
        /// answers already.
        /// </summary>
        private static void StartService()
        {
            Uri url = new Uri(Properties.Settings.Default.yahoo_url);
            if (Answers(url))
                return;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            service = Process.Start(new ProcessStartInfo("python3", $"stubs/DataService/dataservice.py {url.Port}")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                // The service holds none of the test run's output streams open.
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => service.Kill();
            Assert.True(Until(() => Answers(url), 10000), "the stand-in data service does not answer");
        }

        private static bool Answers(Uri url)
        {
            try
            {
                using (TcpClient client = new TcpClient(url.Host, url.Port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
