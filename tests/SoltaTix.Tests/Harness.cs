using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SoltaTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoltaTix.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread with a message loop, as the program runs, and closes
    /// the modal dialogs and message boxes that end each job, keeping their texts.
    /// </summary>
    static class Harness
    {
        static Control marshal;
        static readonly List<Form> seen = new List<Form>();
        public static readonly List<string> Messages = new List<string>();
        /// <summary>What the next file dialog is answered with.</summary>
        public static string FileName;
        /// <summary>Called for each modal form other than a message box until it returns true.</summary>
        public static Func<Form, bool> OnDialog;

        /// <summary>Starts the UI thread on first use (not in a static constructor, which the
        /// thread would wait on).</summary>
        static void Init()
        {
            if (marshal != null)
                return;
            // Mono's file dialogs open in the folder the last one used, which a user's or an
            // earlier run's may have removed: they start in the temporary folder instead.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetTempPath() });
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
                closer.Interval = 50;
                closer.Tick += (s, e) => CloseDialogs();
                closer.Start();
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
        }

        static void CloseDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (seen.Contains(f) || !f.Visible)
                    continue;
                seen.Add(f);
                if (f is NewMessageBox)
                {
                    Messages.Add(((NewMessageBox)f).LB_MSG_NEWMESSAGEBOX.Text);
                    f.Close();
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    // The program's MessageBox.Show boxes.
                    Messages.Add(Get<string>(f, "msgbox_text"));
                    f.BeginInvoke((MethodInvoker)f.Close);
                }
                else if (f.GetType().Name == "DialogForm" && Get<object>(f, "owner") is FileDialog)
                {
                    // Mono's file dialog: type the name and press its Open/Save button, again on
                    // the next tick while it stays open (a press is sometimes lost).
                    FileDialog dialog = Get<FileDialog>(f, "owner");
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = FileName;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                    seen.Remove(f);
                }
                else if (!f.Modal || OnDialog == null || !OnDialog(f))
                    seen.Remove(f);
            }
        }

        /// <summary>Runs the body on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Init();
            Exception error = null;
            marshal.Invoke((MethodInvoker)(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The program's main window, created once (not shown) so pages can be built.</summary>
        public static MainForm Main()
        {
            if (Program.mainform == null)
                Program.mainform = new MainForm();
            return Program.mainform;
        }

        /// <summary>
        /// Shows the main window once, leaving the COM wizard by "Goto Default", and waits for the
        /// pages.
        /// </summary>
        public static MainForm Start()
        {
            MainForm main = Main();
            if (!main.Visible)
            {
                OnDialog = f => { Get<Button>(f, "BTN_GOTODEFAULT_COMWIZARD").PerformClick(); return true; };
                main.Show();
                Assert.True(WaitFor(() => Pages(main).Count > 0));
                OnDialog = null;
            }
            return main;
        }

        /// <summary>
        /// Starts a device stand-in on /dev/ttyUSB&lt;port&gt; with a fresh data folder (it ends with
        /// the test run, its parent) and returns that folder.
        /// </summary>
        public static string Device(int port, params string[] options)
        {
            string data = Path.Combine(Path.GetTempPath(), "cv200lg-" + port + "-" + Guid.NewGuid().ToString("N"));
            string here = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
            ProcessStartInfo psi = new ProcessStartInfo("python3", string.Format("device/cv200lg.py --port {0} --data {1} --factory device/factory.CV200 {2}", port, data, string.Join(" ", options)));
            psi.WorkingDirectory = here;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process device = Process.Start(psi);
            device.StandardOutput.ReadLine();
            return data;
        }

        /// <summary>
        /// Runs the COM wizard on the main window against the device stand-in on the port:
        /// "Try to Connect", then OK once it shows. The DataReceived pump runs from here on.
        /// </summary>
        public static MainForm Connect(string port, string password = "cv200")
        {
            MainForm main = Start();
            SoltaTixPump.Pump.Start();
            Messages.Clear();
            bool tried = false, done = false;
            OnDialog = f =>
            {
                if (!tried)
                {
                    Get<ComboBox>(f, "CB_COM_COMWIZARD").Text = port;
                    Get<TextBox>(f, "TB_PASSWORD_COMWIZARD").Text = password;
                    Get<Button>(f, "BTN_TRY_COMWIZARD").PerformClick();
                    tried = true;
                }
                if (!Get<Button>(f, "BTN_OK_COMWIZARD").Visible)
                {
                    // A try that failed ends the wizard by "Goto Default", so the run fails, not hangs.
                    if (Get<Button>(f, "BTN_TRY_COMWIZARD").Enabled && Get<Button>(f, "BTN_GOTODEFAULT_COMWIZARD").Visible)
                        Get<Button>(f, "BTN_GOTODEFAULT_COMWIZARD").PerformClick();
                    return false;
                }
                Get<Button>(f, "BTN_OK_COMWIZARD").PerformClick();
                return done = true;
            };
            Call(main, "TSMI_COMWIZARD_MAINFORM_Click", null, null);
            OnDialog = null;
            Assert.True(done, "the COM wizard did not connect");
            return main;
        }

        /// <summary>The main window's pages by their command names.</summary>
        public static Dictionary<string, Tracker_UC.UC> Pages(MainForm main)
        {
            return Get<Dictionary<string, Tracker_UC.UC>>(main, "Cmd_List");
        }

        /// <summary>Clicks the navigation link of a page.</summary>
        public static void Click(MainForm main, string cmd)
        {
            foreach (Control panel in Get<Control>(main, "xPanderPanelList1").Controls)
                foreach (Control list in panel.Controls)
                    foreach (Control link in list.Controls)
                        if (cmd.Equals(link.Tag))
                        {
                            Call(main, "LL_LinkClicked", link, null);
                            return;
                        }
            Assert.True(false, "no link for " + cmd);
        }

        /// <summary>Pumps messages until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int timeout = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeout)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }
    }
}
