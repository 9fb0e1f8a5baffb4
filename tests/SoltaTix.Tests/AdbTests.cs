using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using SoltaTix;
using Xunit;

namespace SoltaTix.Tests
{
    /// <summary>The adb jobs against the adb and device stand-ins on /dev/ttyUSB60.</summary>
    public class AdbTests
    {
        static string data;

        /// <summary>
        /// "__Internal" binds to the running Mono runtime itself, so these tests run only under
        /// Mono.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Connects to the device stand-in (started once, with an adb state file of its own port).
        /// </summary>
        static MainForm Connect()
        {
            if (data == null)
            {
                // Upgrade and GetLogForm run the tools from Application.StartupPath, the folder of
                // argv[0]: the test host's, unless the program's is put there.
                mono_runtime_set_main_args(1, new[] { typeof(MainForm).Assembly.Location });
                Environment.SetEnvironmentVariable("CV200LG_ADB", Path.Combine(Path.GetTempPath(), "cv200lg-adb-60.json"));
                data = Harness.Device(60);
                Harness.Connect("/dev/ttyUSB60");
            }
            // Cleared on each call, so a test sees only the messages its own steps raise.
            Harness.Messages.Clear();
            return Harness.Start();
        }

        /// <summary>
        /// Reads the whole file on each call, so a WaitFor condition sees lines appended since the
        /// last read.
        /// </summary>
        static string Log()
        {
            return File.ReadAllText(Path.Combine(data, "storage/emulated/0/torvanor/log/commands.log"));
        }

        [Fact]
        public void UpgradeInstallsTheApkAndRejectsAnotherPackage()
        {
            Harness.Run(() =>
            {
                MainForm main = Connect();
                Harness.Click(main, "Upgrade");
                Upgrade page = (Upgrade)Harness.Pages(main)["Upgrade"];
                Label result = Harness.Get<Label>(page, "LB_RESULT_UPGRADE");
                // The foreign package goes first and must end as "Invalid APK"; the device's own
                // package must end as "Success".
                foreach (string package in new[] { "org.example.other", "com.torvanor.dashcam.device" })
                {
                    // A manifest naming the package is enough for aapt to make an APK.
                    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(dir);
                    File.WriteAllText(Path.Combine(dir, "AndroidManifest.xml"), "<manifest package=\"" + package + "\"/>");
                    // Waited on, so the APK exists before the select button's file dialog is
                    // answered with it.
                    Process.Start("aapt", string.Format("package -M {0}/AndroidManifest.xml -F {0}/{1}.apk", dir, package)).WaitForExit();
                    // CloseDialogs types this name into the file dialog that BTN_SELECT_APP opens.
                    Harness.FileName = Path.Combine(dir, package + ".apk");
                    Harness.Get<Button>(page, "BTN_SELECT_APP").PerformClick();
                    Harness.Get<Button>(page, "BTN_START_APP").PerformClick();
                    Assert.True(Harness.WaitFor(() => result.Text != "", 20000));
                    Assert.Equal(package == "org.example.other" ? "Invalid APK" : "Success", result.Text);
                    // The job ends by deleting its copy of the APK.
                    Assert.True(Harness.WaitFor(() => !File.Exists(Path.GetTempPath() + package + ".apk")));
                }
                Assert.True(File.Exists(Path.Combine(data, "data/app/com.torvanor.dashcam.device.apk")));
                Assert.False(File.Exists(Path.Combine(data, "data/app/org.example.other.apk")));
                // The MCU's Start stays off until a firmware file is chosen.
                Assert.Equal(Harness.Get<byte[]>(page, "file_buf") != null, Harness.Get<Button>(page, "BTN_START_MCU").Enabled);
                // The two jobs, rejected or not, are expected to leave two AT+ADB=1 lines and two
                // AT+ADB=0 lines in the log.
                Assert.Equal(2, Log().Split('\n').Count(l => l.Contains(" AT+ADB=1,")));
                Assert.Equal(2, Log().Split('\n').Count(l => l.Contains(" AT+ADB=0,")));
            });
        }

        [Fact]
        public void GetLogExportsAllAndRealtimeLogsOrSaysItFailed()
        {
            Harness.Run(() =>
            {
                Connect();
                // Each folder gets one marker file. The last segment of each path, together with
                // "log", becomes one of the zip's top-level folders checked below.
                string[] folders = { "storage/emulated/0/torvanor/crash", "data/anr", "data/system/dropbox", "cache/recovery", "data/tombstones" };
                foreach (string folder in folders)
                    File.WriteAllText(Path.Combine(data, folder, "t.txt"), folder);
                // Enough files for a pull to write more than a pipe holds.
                for (int i = 0; i < 700; i++)
                    File.WriteAllText(Path.Combine(data, "data/anr", i.ToString().PadLeft(100, 'a')), "");
                // Each name is the loop index padded on the left with 'a' to 100 characters, so
                // the 700 names come to about 70,000 characters.
                GetLogForm form = new GetLogForm();
                form.Show();
                // Clears the messages, clicks the button, waits up to 20 seconds for the form to
                // go idle and returns the first message raised.
                Func<string, string> export = button =>
                {
                    Harness.Messages.Clear();
                    Harness.Get<Button>(form, button).PerformClick();
                    // The form is idle again once the message box is closed and both buttons are back.
                    Assert.True(Harness.WaitFor(() => Harness.Messages.Count > 0 && Harness.Get<Button>(form, "BTN_EXPORT").Enabled && Harness.Get<Button>(form, "BTN_REALTIME").Enabled, 20000));
                    return Harness.Messages[0];
                };

                Assert.StartsWith("Succeed to export all log", export("BTN_EXPORT"));
                string path = Harness.Get<Label>(form, "LB_PATH").Text;
                // The label holds the zip's full path, whose name ends in fourteen digits.
                Assert.Matches(@"all_\d{14}\.zip$", path);
                using (ZipFile zip = new ZipFile(path))
                {
                    string[] names = zip.Cast<ZipEntry>().Select(e => e.Name).ToArray();
                    Assert.Contains("log/commands.log", names);
                    // Sorted and without duplicates, the top-level folders are exactly these six:
                    // crash and log come from storage/emulated/0/torvanor, the others from the
                    // remaining marker folders.
                    Assert.Equal(new[] { "anr", "crash", "dropbox", "log", "recovery", "tombstones" }, names.Select(n => n.Split('/')[0]).Distinct().OrderBy(n => n));
                }
                // A folder named with a trailing separator gives the same entry names.
                Assert.True(ZipHelper.CompressFolder(Path.Combine(data, "storage/emulated/0/torvanor/log") + Path.DirectorySeparatorChar, path));
                using (ZipFile zip = new ZipFile(path))
                    Assert.Equal("commands.log", zip[0].Name);
                File.Delete(path);

                Assert.StartsWith("Succeed to export realtime log", export("BTN_REALTIME"));
                path = Harness.Get<Label>(form, "LB_PATH").Text;
                Assert.Matches(@"realtime_\d{14}\.zip$", path);
                using (ZipFile zip = new ZipFile(path))
                    Assert.Contains("I/uart", new StreamReader(zip.GetInputStream(zip[0])).ReadToEnd());
                File.Delete(path);

                string state = Environment.GetEnvironmentVariable("CV200LG_ADB");
                Environment.SetEnvironmentVariable("CV200LG_ADB", state + ".none");
                // Exact matches: a failed export's message carries no path or other text.
                Assert.Equal("Failed to export all log", export("BTN_EXPORT"));
                Assert.Equal("Failed to export realtime log", export("BTN_REALTIME"));
                // Restored so that later tests see the working state file.
                Environment.SetEnvironmentVariable("CV200LG_ADB", state);
                form.Close();
            });
        }

        [Fact]
        public void DebuggerShowsFiltersSavesAndClearsTheLogAndSendsTheModules()
        {
            Harness.Run(() =>
            {
                MainForm main = Connect();
                // Ctrl+D handled by ProcessCmdKey opens the Debugger and stores it in
                // main.debugger.
                Harness.Call(main, "ProcessCmdKey", new Message(), Keys.Control | Keys.D);
                Debugger debugger = main.debugger;
                RichTextBox view = Harness.Get<RichTextBox>(debugger, "RTB_LOG");
                TextBox filter = Harness.Get<TextBox>(debugger, "TB_FILTER");
                // Opening the Debugger is expected to send AT+LOGCAT=1 to the device.
                Assert.True(Harness.WaitFor(() => Log().Contains(" AT+LOGCAT=1\n")));
                // Mono now and then loses the output of an adb started while an earlier one is still
                // read, so a step is taken again every few seconds until what it shows has come in.
                Action enter = () => Harness.Call(debugger, "TB_FILTER_KeyDown", filter, new KeyEventArgs(Keys.Return));
                // Takes the step at once and again whenever more than 3 seconds pass without the
                // condition showing. Under WaitFor's 15-second default, that makes about five
                // tries, at roughly 0, 3, 6, 9 and 12 seconds.
                Func<Action, Func<bool>, bool> until = (step, shown) =>
                {
                    Stopwatch since = Stopwatch.StartNew();
                    step();
                    return Harness.WaitFor(() =>
                    {
                        if (since.ElapsedMilliseconds > 3000)
                        {
                            step();
                            since.Restart();
                        }
                        return shown();
                    });
                };

                // An empty filter followed by Return shows the whole log.
                filter.Text = "";
                // The whole log, once the tail of the opening logcat has come in too.
                Assert.True(until(enter, () => view.Text.Contains("AT+LOGCAT=1") && view.Text.Contains("AT+QFVER")));
                Assert.Contains("I/uart", view.Text);
                Harness.Get<Button>(debugger, "BTN_CLEAR").PerformClick();
                Assert.Equal("", view.Text);
                // With LOGCAT as the filter, only matching lines show, so the AT+QFVER line is
                // absent.
                filter.Text = "LOGCAT";
                Assert.True(until(enter, () => view.Text.Contains("AT+LOGCAT=1")));
                Assert.DoesNotContain("AT+QFVER", view.Text);

                Harness.Get<CheckBox>(debugger, "CHECK_DEVICE").Checked = true;
                Harness.Get<CheckBox>(debugger, "CHECK_MCU").Checked = true;
                Harness.Get<Button>(debugger, "BTN_CONFIRM").PerformClick();
                // The two checked modules go out together as this one AT+UARTLOG command.
                Assert.True(Harness.WaitFor(() => Log().Contains(" AT+UARTLOG=2,06,09\n")));

                Harness.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
                Harness.Get<Button>(debugger, "BTN_SAVE").PerformClick();
                // Save writes the view's text unchanged to the file the dialog is answered with.
                Assert.Equal(view.Text, File.ReadAllText(Harness.FileName));
                Assert.Contains("Successfully saved", Harness.Messages);

                Assert.True(until(Harness.Get<Button>(debugger, "BTN_REFRESH").PerformClick, () => view.Text.Contains("860200041234563\tdevice")));

                // A logcat that streams on, as a real one does, ends with the window.
                Environment.SetEnvironmentVariable("CV200LG_LOGCAT_FOLLOW", "1");
                filter.Text = "";
                enter();
                // Reset straight after Return, so only the logcat started by that one Return keeps
                // streaming.
                Environment.SetEnvironmentVariable("CV200LG_LOGCAT_FOLLOW", null);
                // The Id is read while the window is still open, for the check that the process
                // ends after closing.
                int logcat = Harness.Get<Process>(debugger, "process").Id;
                debugger.Close();
                // Closing the window sends AT+LOGCAT=0, clears main.debugger and ends the
                // streaming logcat.
                Assert.True(Harness.WaitFor(() => Log().Contains(" AT+LOGCAT=0\n")));
                Assert.Null(main.debugger);
                Assert.True(Harness.WaitFor(() => Process.GetProcesses().All(p => p.Id != logcat)));
            });
        }
    }
}
