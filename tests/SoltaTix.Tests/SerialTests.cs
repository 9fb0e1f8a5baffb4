/*
 * Drives the main window and the COM wizard against a device started for each test on its own
 * /dev/ttyUSB port. It checks both the window's state and the commands the device logged. Each
 * test runs inside Harness.Run, gets a data directory from Harness.Device and connects with
 * Harness.Connect. It then clicks buttons, sets controls found by name or calls private handlers
 * by reflection. Results are awaited with Harness.WaitFor and read from Harness.Messages,
 * Program's static fields and the command log that Received reads back. Static state such as
 * Program.password and Program.auto_sp_enable outlives a test, so a test that turns on auto-save
 * turns it off again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;

namespace SoltaTix.Tests
{
    /// <summary>The main window's device jobs, against the device stand-in.</summary>
    public class SerialTests
    {
        /// <summary>The commands the device stand-in received.</summary>
        static string Received(string data)
        {
            // The device appends every command it receives to this log under its data directory;
            // reading the whole file each time lets a caller count or search every line sent so
            // far.
            return File.ReadAllText(Path.Combine(data, "storage/emulated/0/torvanor/log/commands.log"));
        }

        [Fact]
        public void ComWizardConnectsAndReadsTheDeviceInformation()
        {
            Harness.Run(() =>
            {
                // Each test passes its own number and opens the matching /dev/ttyUSB port, so
                // devices and logs of different tests stay apart.
                string data = Harness.Device(7);
                MainForm main = Harness.Connect("/dev/ttyUSB7");
                Assert.True(main.sp.IsOpen);
                // Connect has already run the query sequence, so the version, IMEI and BLE MAC sit
                // in Program's static fields and also show in the description page and the status
                // bar.
                Assert.Equal("CV200LG_MCU_R01A01", Program.mcu_version);
                Assert.Equal("860200041234563", Program.device_imei);
                Assert.Equal("02:C2:00:00:00:01", Program.device_blemac);
                Assert.Contains("IMEI: 860200041234563", Harness.Get<BriDesc>(main, "bridesc").LB_INFO_BRIDESC.Text);
                Assert.Contains("MCU Version:CV200LG_MCU_R01A01", Harness.Get<ToolStripStatusLabel>(main, "TSSL_DEVINFO_MAINFORM").Text);

                // Disconnect and Connect in the toolbar close and reopen the port.
                ToolStripButton connect = Harness.Get<ToolStripButton>(main, "TSMI_CONNECT_MAINFORM");
                // The same toolbar button toggles, and its text names the next action: after a
                // disconnect it reads Connect, after a reconnect Disconnect.
                connect.PerformClick();
                Assert.False(main.sp.IsOpen);
                Assert.Equal("Connect", connect.Text);
                connect.PerformClick();
                Assert.True(main.sp.IsOpen);
                Assert.Equal("Disconnect", connect.Text);

                // A BLEMAC query left unanswered is sent five times, then fails and the wizard
                // goes on to the password check.
                COMWizard wizard = new COMWizard();
                // Reading Handle creates the window handle without showing the form, so the wizard
                // has one while it runs unseen.
                Assert.NotEqual(IntPtr.Zero, wizard.Handle);
                // Setting the private state by reflection, together with do_next, makes Send_Oper
                // start straight at the BLEMAC step instead of the first query.
                typeof(COMWizard).GetField("conn_state", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wizard, CONN_STATE.STATE_BLEMAC);
                typeof(COMWizard).GetField("do_next", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wizard, true);
                // Counting is done before Send_Oper as well as after, so the check stays relative
                // to BLEMAC queries already sent during Connect.
                Func<int> blemacs = () => Received(data).Split('\n').Count(l => l.EndsWith("AT+QFCT=0219"));
                int before = blemacs();
                Harness.Call(wizard, "Send_Oper");
                // Its 15 seconds shortened.
                Harness.Get<System.Timers.Timer>(wizard, "resend_timer").Interval = 100;
                ListView info = Harness.Get<ListView>(wizard, "LV_INFO_COMWIZARD");
                // The list gets a row only when a step ends, so a non-empty list marks the end of
                // the retries.
                Harness.WaitFor(() => info.Items.Count > 0, 3000);
                Harness.Call(wizard, "COMWizard_FormClosing", null, null);
                // A row reads as its first two subitems joined by a space, so exactly one row,
                // step BLEMAC with result Fail, is expected.
                Assert.Equal(new[] { "BLEMAC Fail" }, info.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
                // WaitFor's result is asserted, so if the next query never reaches the log the
                // test fails instead of passing on a timeout.
                Assert.True(Harness.WaitFor(() => Received(data).Contains("AT+GTBSI?")));
                // Five sends for one query: if two BLEMAC lines were logged before, seven are
                // expected now.
                Assert.Equal(before + 5, blemacs());

                // The COM wizard on a port: "Try to Connect", then the button.
                Func<string, string, COMWizard> tryThen = (port, button) =>
                {
                    COMWizard shown = null;
                    // The handler runs when the wizard dialog opens: it keeps the form, types the
                    // port name and queues the two clicks.
                    Harness.OnDialog = f =>
                    {
                        shown = (COMWizard)f;
                        Harness.Get<ComboBox>(f, "CB_COM_COMWIZARD").Text = port;
                        // Outside the harness's timer tick, so that a message box can be closed.
                        f.BeginInvoke((MethodInvoker)(() =>
                        {
                            // Try is clicked first, so the named button acts on a wizard that is
                            // already connecting or has already failed.
                            Harness.Get<Button>(f, "BTN_TRY_COMWIZARD").PerformClick();
                            Harness.Get<Button>(f, button).PerformClick();
                        }));
                        return true;
                    };
                    // OnDialog is cleared once the menu handler returns, so later dialogs are not
                    // taken over by this handler.
                    Harness.Call(main, "TSMI_COMWIZARD_MAINFORM_Click", null, null);
                    Harness.OnDialog = null;
                    return shown;
                };

                // Cancel while the wizard wakes the device stops its sends and its timers.
                wizard = tryThen("/dev/ttyUSB7", "BTN_CANCEL_COMWIZARD");
                // A condition that is never true turns WaitFor into a plain 500 ms pause before
                // the log is taken.
                Harness.WaitFor(() => false, 500);
                string received = Received(data);
                Harness.WaitFor(() => false, 1000);
                // An unchanged log over a further second shows that no command was sent after
                // Cancel.
                Assert.Equal(received, Received(data));
                Assert.False(Harness.Get<System.Timers.Timer>(wizard, "resend_timer").Enabled || Harness.Get<System.Timers.Timer>(wizard, "pgb_timer").Enabled);

                // A try on a port that does not open (a plain file) closes the port; "Goto
                // Default" then offers Connect.
                File.WriteAllText("/dev/ttyUSB99", "");
                // The file is deleted right after the wizard returns, so no later test finds it at
                // that path.
                tryThen("/dev/ttyUSB99", "BTN_GOTODEFAULT_COMWIZARD");
                File.Delete("/dev/ttyUSB99");
                // Last takes the newest recorded message, the one raised by the failed open.
                Assert.Equal("Failed to operate serial port", Harness.Messages.Last());
                Assert.False(main.sp.IsOpen);
                Assert.Equal("Connect", connect.Text);
            });
        }

        [Fact]
        public void SendStoresThePageAndReadShowsTheDeviceValues()
        {
            Harness.Run(() =>
            {
                string data = Harness.Device(10);
                MainForm main = Harness.Connect("/dev/ttyUSB10");
                GTPRS prs = (GTPRS)Harness.Pages(main)["GTPRS"];
                // The operation log outlives the connection and may hold an earlier test's steps.
                ListView log = Harness.Get<ListView>(main, "LV_OPERATIONLOG_MAINFORM");
                log.Items.Clear();
                // Clicking the navigation link shows the GTPRS page, so Send and Read act on it.
                Harness.Click(main, "GTPRS");
                // 120 is the value to store; it shows up as the third field of the write command,
                // after cv200 and 0.
                Harness.Get<NumericUpDown>(prs, "NUD_INTERVAL").Value = 120;
                Harness.Get<Button>(main, "BTN_SEND_MAINFORM").PerformClick();
                Assert.True(Harness.WaitFor(() => Harness.Messages.Contains("Succeed to write GTPRS")));
                Assert.Contains("AT+GTPRS=cv200,0,120,", Received(data));

                // Setting 300 before the read shows that Read replaces the local value with the
                // device's stored 120.
                Harness.Get<NumericUpDown>(prs, "NUD_INTERVAL").Value = 300;
                Harness.Get<Button>(main, "BTN_READ_MAINFORM").PerformClick();
                Assert.True(Harness.WaitFor(() => Harness.Messages.Contains("Succeed to read GTPRS")));
                Assert.Equal(120, Harness.Get<NumericUpDown>(prs, "NUD_INTERVAL").Value);

                // Each step is in the operation log, which "Delete All" empties.
                Assert.Equal(new[] { "Write GTPRS Success", "Read GTPRS Success" }, log.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text));
                // The context menu's first item is Delete All.
                log.ContextMenuStrip.Items[0].PerformClick();
                Assert.Empty(log.Items);
            });
        }

        [Fact]
        public void ReadAllAndSendAllGoThroughEveryPage()
        {
            Harness.Run(() =>
            {
                string data = Harness.Device(11);
                MainForm main = Harness.Connect("/dev/ttyUSB11");
                // Read All visits every page in turn, hence the 60 second limit; a single summary
                // message is the only one expected.
                Harness.Get<ToolStripButton>(main, "TSMI_READALL_MAINFORM").PerformClick();
                Assert.True(Harness.WaitFor(() => Harness.Messages.Count > 0, 60000));
                Assert.Equal(new[] { "Succeed to read All Commands" }, Harness.Messages);

                GTCLT clt = (GTCLT)Harness.Pages(main)["GTCLT"];
                // Group 19 and debounce time 7 become the second and fourth fields of the GTCLT
                // write checked at the end.
                Harness.Get<ComboBox>(clt, "CB_GROUPID_GTCLT").SelectedIndex = 19;
                Harness.Get<NumericUpDown>(clt, "NUD_DEBOUNCETIME_GTCLT").Value = 7;
                // Cleared so that the Send All summary is the only message left to compare.
                Harness.Messages.Clear();
                Harness.Get<ToolStripButton>(main, "TSMI_SENDALL_MAINFORM").PerformClick();
                Assert.True(Harness.WaitFor(() => Harness.Messages.Count > 0, 60000));
                Assert.Equal(new[] { "Succeed to write All Commands" }, Harness.Messages);
                Assert.Contains("AT+GTCLT=cv200,19,0,7,", Received(data));
            });
        }

        /// <summary>
        /// Shows the page, clears earlier messages, presses Read and waits until any message
        /// arrives; the caller checks which one it was.
        /// </summary>
        static void Read(MainForm main, string cmd)
        {
            Harness.Click(main, cmd);
            Harness.Messages.Clear();
            Harness.Get<Button>(main, "BTN_READ_MAINFORM").PerformClick();
            Assert.True(Harness.WaitFor(() => Harness.Messages.Count > 0));
        }

        [Fact]
        public void AWrongPasswordFailsAndGtcfgChangesThePassword()
        {
            Harness.Run(() =>
            {
                string data = Harness.Device(12);
                // The second argument is the password the window will send; the port still opens,
                // and the first GTPRS read is refused.
                MainForm main = Harness.Connect("/dev/ttyUSB12", "wrong");
                Read(main, "GTPRS");
                Assert.Equal(new[] { "Password Error" }, Harness.Messages);

                // A fresh connection with the default password replaces main.
                main = Harness.Connect("/dev/ttyUSB12");
                Harness.Click(main, "GTCFG");
                Harness.Get<TextBox>(Harness.Pages(main)["GTCFG"], "TB_NEWPASSWORD_GTCFG").Text = "secret";
                Harness.Get<Button>(main, "BTN_SEND_MAINFORM").PerformClick();
                Assert.True(Harness.WaitFor(() => Harness.Messages.Contains("Succeed to write GTCFG")));
                // Writing GTCFG also updates Program.password, and later commands carry it: the
                // read goes out as AT+GTPRS? followed by the quoted new password.
                Assert.Equal("secret", Program.password);
                Read(main, "GTPRS");
                Assert.Equal(new[] { "Succeed to read GTPRS" }, Harness.Messages);
                Assert.Contains("AT+GTPRS?\"secret\"", Received(data));
            });
        }

        /// <summary>
        /// Starts on /dev/ttyUSB&lt;port&gt; a device that answers the first line with a lone line
        /// feed and, half a second later, "LF OK".
        /// </summary>
        static string LoneLineFeedDevice(int port)
        {
            // The - argument makes python3 read its script from standard input.
            ProcessStartInfo psi = new ProcessStartInfo("python3", "-");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = psi.RedirectStandardOutput = true;
            Process device = Process.Start(psi);
            // The script opens a pseudo-terminal, sets its slave side raw so no line ending is
            // translated, and links it at the port path. It prints that path, waits for one read
            // on the master, then replies and removes the link five seconds later.
            device.StandardInput.Write(string.Join("\n", "import os, time, tty", "m, s = os.openpty()", "tty.setraw(s)",
                "link = '/dev/ttyUSB" + port + "'", "if os.path.lexists(link): os.remove(link)", "os.symlink(os.ttyname(s), link)",
                "print(link, flush=True)", "os.read(m, 100)", "os.write(m, b'\\n')", "time.sleep(0.5)", "os.write(m, b'LF OK\\r\\n')",
                "time.sleep(5)", "os.remove(link)", ""));
            device.StandardInput.Close();
            // The path is printed only after the link exists, so the caller can open the port as
            // soon as this returns.
            return device.StandardOutput.ReadLine();
        }

        [Fact]
        public void RawComViewShowsTheTrafficAndParseExceptionShowsABadReply()
        {
            Harness.Run(() =>
            {
                Harness.Device(13);
                MainForm main = Harness.Connect("/dev/ttyUSB13");
                // The history file is removed first, so the history checked at the end holds only
                // what this test sent.
                File.Delete("RawComCommands.txt");
                // Both key chords go through the window's key handler as if typed; afterwards
                // main.rawcomview_form holds the raw view used below.
                Harness.Call(main, "ProcessCmdKey", new Message(), Keys.Control | Keys.L);
                Harness.Call(main, "ProcessCmdKey", new Message(), Keys.Control | Keys.Q);
                RawComView raw = main.rawcomview_form;
                // With show-send checked, outgoing lines are logged with an [OUT] tag as well as
                // the replies.
                raw.CHECK_SHOWSEND_RAWCOMVIEW.Checked = true;
                // The raw write stores a GTPRS setting with x in the second field, which the read
                // below gets back.
                raw.CB_COMMAND_RAWCOMVIEW.Text = "AT+GTPRS=cv200,x,60,1,2,2,2,0,,FFFF$";
                raw.BTN_SEND_RAWCOMVIEW.PerformClick();
                Assert.True(Harness.WaitFor(() => raw.RTB_LOG_RAWCOMVIEW.Text.Contains("] OK")));
                Assert.Contains("[OUT][", raw.RTB_LOG_RAWCOMVIEW.Text);
                Assert.Contains("] AT+GTPRS=cv200,x,60", raw.RTB_LOG_RAWCOMVIEW.Text);

                // The device now answers a GTPRS read that the page cannot parse.
                Read(main, "GTPRS");
                // The expected failure text ends with a space.
                Assert.Equal(new[] { "Failed to read GTPRS " }, Harness.Messages);
                ParseException parse = Harness.Get<ParseException>(main, "parseexception_form");
                Assert.True(Harness.WaitFor(() => Harness.Get<RichTextBox>(parse, "RTB_LOG_PARSEEXCEPTION").Text.Contains("START")));

                // A lone line feed from the device is kept until the rest of its reply comes.
                main.sp.Close();
                main.sp.PortName = LoneLineFeedDevice(21);
                main.sp.Open();
                raw.CB_COMMAND_RAWCOMVIEW.Text = "AT";
                raw.BTN_SEND_RAWCOMVIEW.PerformClick();
                // One "] LF OK" entry shows that the early line feed was held, not logged as an
                // empty reply of its own.
                Assert.True(Harness.WaitFor(() => raw.RTB_LOG_RAWCOMVIEW.Text.Contains("] LF OK")));

                // The sent commands come back in the next view's history once this one closes.
                raw.Close();
                // A new view loads the history saved when the previous view closed.
                Assert.Contains("AT+GTPRS=cv200,x,60,1,2,2,2,0,,FFFF$", new RawComView().CB_COMMAND_RAWCOMVIEW.Items.Cast<string>());
            });
        }

        [Fact]
        public void AutoSaveComLogAppendsTheTrafficWhenTheWindowCloses()
        {
            Harness.Run(() =>
            {
                Harness.Device(14);
                MainForm main = Harness.Connect("/dev/ttyUSB14");
                // The handler ticks auto-save in the options dialog and accepts it, which also
                // writes AutoSaveComLog=1 to Config.ini.
                Harness.OnDialog = f =>
                {
                    ((Option)f).CHECK_AUTOSAVE_OPTION.Checked = true;
                    ((Option)f).AcceptButton.PerformClick();
                    return true;
                };
                Harness.Get<ToolStripMenuItem>(main, "TSMI_OPTIONS_MAINFORM").PerformClick();
                Harness.OnDialog = null;
                Assert.True(Program.auto_sp_enable);
                Assert.Contains("AutoSaveComLog=1", File.ReadAllText("Config.ini"));

                Read(main, "GTPRS");
                // The closing handler is called directly, and the traffic of the GTPRS read is
                // appended to the log then.
                Harness.Call(main, "MainForm_FormClosing", null, null);
                // Turned off at once so that later tests do not append to the log.
                Program.auto_sp_enable = false;
                // The log file is named by today's date in yyyy-MM-dd form.
                string log = File.ReadAllText("Log/UartLog/" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                Assert.Contains("] +GTPRS:0101,CV200LG,", log);
            });
        }
    }
}
