using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SoltaTix {
	/// <summary>
	/// GetLogForm show
	/// </summary>
	public partial class GetLogForm : Form {

		#region
		/// <summary>
		/// Initializes a new instance of the <see cref="GetLogForm"/> class.
		/// </summary>
		public GetLogForm() {
			this.InitializeComponent();

			this.PB_PICTURE.Visible = false;
			this.LB_PATH.Visible = false;
			this.BTN_EXPORT.Click += this.BTN_EXPORT_Click;
			this.BTN_REALTIME.Click += this.BTN_REALTIME_Click;
			this.BTN_OK.Click += (sender, e) => {
				this.Close();
			};
			this.LB_PATH.Click += this.LB_PATH_Click;
		}
		#endregion


		#region
		// LinkLabel_OpenPath
		private void LB_PATH_Click(object sender, EventArgs e) {
			string path = LB_PATH.Text;
			if (File.Exists(path)) {
				Process.Start("explorer.exe", string.Format("/select,{0}", path));
			}
		}

		// Export All Log
		private void BTN_EXPORT_Click(object sender, EventArgs e) {
			LB_PATH.Visible = false;

			// Staging uses the current directory, but zips go to Application.StartupPath, and
			// these two can differ. exportAll rebuilds the same staging path.
			string exportPath = Path.Combine(Environment.CurrentDirectory, "LogFolder");
			if (!Directory.Exists(exportPath)) {
				Directory.CreateDirectory(exportPath);
			}

			// Both buttons stay disabled until the worker re-enables them, so only one export runs
			// at a time.
			BTN_EXPORT.Enabled = false;
			BTN_REALTIME.Enabled = false;
			PB_PICTURE.Visible = true;
			Thread thread = new Thread(this.exportAll) { IsBackground = true };
			thread.Start();
		}

		// Export All Log
		private void exportAll() {
			string exportPath = Path.Combine(Environment.CurrentDirectory, "LogFolder");

			// Each pull runs only if the previous one exited with code 0. The first failure skips
			// the remaining pulls and the zip.
			bool succeed = this.adbExec("pull /storage/emulated/0/torvanor/log/ \"" + exportPath + "/log/\"");

			if (succeed) {
				succeed = this.adbExec("pull /storage/emulated/0/torvanor/crash/ \"" + exportPath + "/crash/\"");
			}

			if (succeed) {
				succeed = this.adbExec("pull /data/anr/ \"" + exportPath + "/anr/\"");
			}

			if (succeed) {
				succeed = this.adbExec("pull /data/system/dropbox/ \"" + exportPath + "/dropbox/\"");
			}

			if (succeed) {
				succeed = this.adbExec("pull /cache/recovery/ \"" + exportPath + "/recovery/\"");
			}

			if (succeed) {
				succeed = this.adbExec("pull /data/tombstones/ \"" + exportPath + "/tombstones/\"");
			}

			if (succeed) {
				// The 14-digit stamp is accurate to the second, so two exports within the same
				// second get the same name.
				string zipName = Application.StartupPath + "\\all_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";
				succeed = ZipHelper.CompressFolder(exportPath, zipName);

				if (succeed) {
					this.setText(LB_PATH, zipName);
					this.setVisible(LB_PATH, true);
					MessageBox.Show("Succeed to export all log" + "\r\n" + zipName);
				} else {
					MessageBox.Show("Failed to zip");
				}
			} else {
				MessageBox.Show("Failed to export all log");
			}

			// The staging folder is removed on every path, so only the zip is kept and a failed
			// export leaves nothing behind for the next one to pull into.
			Directory.Delete(exportPath, true);

			// This runs on every path, so the form returns to idle after a failure too.
			this.setVisible(PB_PICTURE, false);
			this.setEnable(BTN_EXPORT, true);
			this.setEnable(BTN_REALTIME, true);
		}

		// Export Real-time Log
		private void BTN_REALTIME_Click(object sender, EventArgs e) {
			LB_PATH.Visible = false;

			BTN_EXPORT.Enabled = false;
			BTN_REALTIME.Enabled = false;
			PB_PICTURE.Visible = true;
			Thread thread = new Thread(this.exportRealTime) { IsBackground = true };
			thread.Start();
		}

		// Export Real-time Log
		private void exportRealTime() {
			string outputPath = Application.StartupPath + "\\realtime_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";

			// A pull reports a missing device through its exit code, but logcat would just wait,
			// so the device is checked first.
			bool succeed = this.checkDevice();

			if (succeed) {
				succeed = this.adbExecRealTime("logcat -b all", outputPath);
			}

			if (succeed) {
				// The zip reuses the text file's base name, so realtime_<stamp>.txt becomes
				// realtime_<stamp>.zip.
				string zipName = Application.StartupPath + "\\" + Path.GetFileNameWithoutExtension(outputPath) + ".zip";
				succeed = ZipHelper.CompressFile(outputPath, zipName);

				if (succeed) {
					this.setText(LB_PATH, zipName);
					this.setVisible(LB_PATH, true);
					MessageBox.Show("Succeed to export realtime log" + "\r\n" + zipName);
				} else {
					MessageBox.Show("Failed to zip");
				}

				// The text file is removed whether or not zipping succeeded.
				File.Delete(outputPath);
			} else {
				MessageBox.Show("Failed to export realtime log");
			}

			this.setVisible(PB_PICTURE, false);
			this.setEnable(BTN_EXPORT, true);
			this.setEnable(BTN_REALTIME, true);
		}

		// adb execute
		private bool adbExec(string argu) {
			try {
				bool succeed = true;
				string adbPath = Application.StartupPath + "\\adb.exe";

				Process process = new Process();
				process.StartInfo.FileName = adbPath;
				process.StartInfo.Arguments = argu;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardInput = true;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.CreateNoWindow = true;
				process.Start();
				// Both pipes are drained, or a pull that writes much would block on a full pipe.
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();

				process.WaitForExit();
				succeed = process.ExitCode == 0;
				process.Close();

				return succeed;
			} catch (Exception ee) {
				MessageBox.Show(ee.ToString());
				return false;
			}
		}

		// adb execute - realtime
		private bool adbExecRealTime(string argu, string outputPath) {
			try {
				bool succeed = true;
				var sb = new StringBuilder();
				string adbPath = Application.StartupPath + "\\adb.exe";

				Process process = new Process();
				process.StartInfo.FileName = adbPath;
				process.StartInfo.Arguments = argu;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardInput = true;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.CreateNoWindow = true;

				process.OutputDataReceived += (sender, e) => {
					if (!string.IsNullOrEmpty(e.Data)) {
						lock (sb) {
							sb.AppendLine(e.Data);
						}
						Console.WriteLine(e.Data);
					}
				};
				process.Start();
				process.BeginOutputReadLine();

				// logcat never ends by itself, so the capture is a fixed five-second window while
				// the OutputDataReceived handler appends lines on another thread, under a lock.
				Thread.Sleep(5000);
				string text;
				lock (sb) {
					text = sb.ToString();
				}
				// If no line arrived within the window, no file is written and the call reports
				// failure, so exportRealTime neither zips nor deletes anything.
				if (text.Length > 0) {
					using (StreamWriter w = new StreamWriter(outputPath)) {
						w.WriteLine(text);
						w.Flush();
					}
				} else {
					succeed = false;
				}

				// The logcat process is killed, which ends its stream so that WaitForExit below can
				// return.
				if (!process.HasExited) {
					process.Kill();
				}

				process.WaitForExit();
				process.Close();

				return succeed;
			} catch (Exception ee) {
				MessageBox.Show(ee.ToString());
				return false;
			}
		}

		// adb devices
		private bool checkDevice() {
			try {
				bool boolean = true;
				string adbPath = Application.StartupPath + "\\adb.exe";

				Process process = new Process();
				process.StartInfo.FileName = adbPath;
				process.StartInfo.Arguments = "devices";
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardInput = true;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.CreateNoWindow = true;
				process.Start();

				string output = process.StandardOutput.ReadToEnd();
				Console.WriteLine(output);

				process.WaitForExit();
				process.Close();

				// The && stops Substring from running when the header is missing, where IndexOf
				// would return -1. Only text after the header is searched, so a header with no
				// device line yields false.
				boolean = output.Contains("List of devices attached")
							&& output.Substring(output.IndexOf(" attached")).Contains("device");
				return boolean;
			} catch (Exception ee) {
				MessageBox.Show(ee.ToString());
				return false;
			}
		}


		private delegate void deleSetText(Control control, string text);
		private delegate void deleSetVisible(Control control, bool isVisible);
		private delegate void deleSetEnable(Control control, bool isEnable);

		/// <summary>
		/// A call from the worker thread is marshalled to the UI thread through Invoke and waits
		/// until it is applied.
		/// </summary>
		private void setText(Control control, string text) {
			if (this.InvokeRequired) {
				deleSetText dele = this.setText;
				this.Invoke(dele, control, text);
			} else {
				control.Text = text;
			}
		}

		private void setVisible(Control control, bool isVisible) {
			if (this.InvokeRequired) {
				deleSetVisible dele = this.setVisible;
				this.Invoke(dele, control, isVisible);
			} else {
				control.Visible = isVisible;
			}
		}

		private void setEnable(Control control, bool isEnable) {
			if (this.InvokeRequired) {
				deleSetEnable dele = this.setEnable;
				this.Invoke(dele, control, isEnable);
			} else {
				control.Enabled = isEnable;
			}
		}
		#endregion
	}
}
