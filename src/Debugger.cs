/*
 * Shows a live adb logcat stream from an attached device in a read-only text box, and lets the
 * user send log-selection commands over a serial link by raising an event. The form holds one adb
 * child process at a time in a shared field. Each command it starts replaces the previous one, and
 * that process's stdout and stderr lines arrive on background threads and are marshalled into the
 * log view by AddLog. On load it lists devices and then starts logcat twice, the last run piping
 * through grep; pressing Enter in the keyword box restarts logcat with the new filter. When the
 * window is shown and when it closes, it raises a pair of AT commands through the event if the
 * serial link was connected at construction, and closing also stops the running adb process.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace SoltaTix
{
    /// <summary>
    /// Form that owns the log view, the feature-module checkboxes and the single adb child process;
    /// it reaches the rest of the program only through uartcommandevent.
    /// </summary>
    public class Debugger : Form
    {
        /// <summary>
        /// Signature for handlers that receive a fully built AT command string to send over the
        /// serial link.
        /// </summary>
        public delegate void UartCommandEvent(string str_send);

        private IContainer components = null;
        /// <summary>
        /// The one adb process whose output currently feeds RTB_LOG; adb_cmd and shell_cmd replace
        /// it, and FormClosing ends it.
        /// </summary>
        private Process process = null;

        /// <summary>
        /// Fixed at construction; Shown and FormClosing raise the LOGCAT commands only when it is
        /// true.
        /// </summary>
        private bool is_uart_connected = false;
        private string usbsave_string = string.Empty;

        private Panel panel1;
        private TextBox TB_FILTER;
        private Panel panel2;
        private Label label1;
        private Panel panel4;
        private RichTextBox RTB_LOG;
        private Panel panel3;
        private CheckBox CHECK_DEVICE;
        private CheckBox CHECK_TRACKAIR;
        private Label label2;
        private CheckBox CHECK_UPD;
        private CheckBox CHECK_MCU;
        private CheckBox CHECK_UPC;
        private CheckBox CHECK_SOCKET;
        private CheckBox CHECK_RECORDER;
        private Label label3;
        private Button BTN_CONFIRM;
        private CheckBox CHECK_ALL;
        private Button BTN_REFRESH;
        private Button BTN_SAVE;
        private Button BTN_CLEAR;
        private System.Timers.Timer logsave_timer;

        /// <summary>
        /// Raised by Confirm, Shown and FormClosing; each raise checks for null first, so with no
        /// subscriber nothing is sent.
        /// </summary>
        public event UartCommandEvent uartcommandevent;

        /// <summary>
        /// The connection flag also sets up the UI: when disconnected, the red warning label shows
        /// and Confirm is disabled, so BTN_CONFIRM_Click cannot fire.
        /// </summary>
        public Debugger(bool uart_connected)
        {
            this.InitializeComponent();

            is_uart_connected = uart_connected;

            this.TB_FILTER.KeyDown += TB_FILTER_KeyDown;
            this.BTN_REFRESH.Click += BTN_REFRESH_Click;
            this.BTN_CLEAR.Click += BTN_CLEAR_Click;
            this.BTN_SAVE.Click += BTN_SAVE_Click;
            this.BTN_CONFIRM.Click += BTN_CONFIRM_Click;

            if (uart_connected)
            {
                this.label3.Visible = false;
                this.BTN_CONFIRM.Enabled = true;
            }
            else
            {
                this.label3.Visible = true;
                this.BTN_CONFIRM.Enabled = false;
            }

            // 记录 USB 口的日志
            this.logsave_timer = new System.Timers.Timer();
            this.logsave_timer.Interval = 60000;
            this.logsave_timer.Elapsed += new System.Timers.ElapsedEventHandler(this.logsave_timer_Elapsed);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top bar with buttons and the keyword box, the black log view on the left and
        /// the module checkboxes on the right; Load, Shown, FormClosing and the All checkbox are
        /// wired here, the other buttons in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.BTN_SAVE = new Button();
            this.BTN_CLEAR = new Button();
            this.BTN_REFRESH = new Button();
            this.label1 = new Label();
            this.TB_FILTER = new TextBox();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.RTB_LOG = new RichTextBox();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.BTN_CONFIRM = new Button();
            this.CHECK_ALL = new CheckBox();
            this.CHECK_UPD = new CheckBox();
            this.CHECK_MCU = new CheckBox();
            this.CHECK_UPC = new CheckBox();
            this.CHECK_SOCKET = new CheckBox();
            this.CHECK_RECORDER = new CheckBox();
            this.CHECK_DEVICE = new CheckBox();
            this.CHECK_TRACKAIR = new CheckBox();
            this.label2 = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BTN_SAVE);
            this.panel1.Controls.Add(this.BTN_CLEAR);
            this.panel1.Controls.Add(this.BTN_REFRESH);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.TB_FILTER);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(709, 28);
            this.panel1.TabIndex = 0;
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new Point(594, 3);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new Size(110, 23);
            this.BTN_SAVE.TabIndex = 5;
            this.BTN_SAVE.Text = "Save Log";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.Location = new Point(481, 3);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new Size(110, 23);
            this.BTN_CLEAR.TabIndex = 5;
            this.BTN_CLEAR.Text = "Clear Log";
            this.BTN_CLEAR.UseVisualStyleBackColor = true;
            // 
            // BTN_REFRESH
            // 
            this.BTN_REFRESH.Location = new Point(3, 3);
            this.BTN_REFRESH.Name = "BTN_REFRESH";
            this.BTN_REFRESH.Size = new Size(120, 23);
            this.BTN_REFRESH.TabIndex = 4;
            this.BTN_REFRESH.Text = "Refresh Device";
            this.BTN_REFRESH.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(154, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Keyword:";
            // 
            // TB_FILTER
            // 
            this.TB_FILTER.Location = new Point(223, 3);
            this.TB_FILTER.Name = "TB_FILTER";
            this.TB_FILTER.Size = new Size(252, 22);
            this.TB_FILTER.TabIndex = 1;
            this.TB_FILTER.Text = "CV100LG_1003";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(709, 385);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.RTB_LOG);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(509, 385);
            this.panel4.TabIndex = 2;
            // 
            // RTB_LOG
            // 
            this.RTB_LOG.BackColor = Color.Black;
            this.RTB_LOG.BorderStyle = BorderStyle.None;
            this.RTB_LOG.Dock = DockStyle.Fill;
            this.RTB_LOG.ForeColor = Color.White;
            this.RTB_LOG.HideSelection = false;
            this.RTB_LOG.Location = new Point(0, 0);
            this.RTB_LOG.Name = "RTB_LOG";
            this.RTB_LOG.ReadOnly = true;
            this.RTB_LOG.Size = new Size(509, 385);
            this.RTB_LOG.TabIndex = 1;
            this.RTB_LOG.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.BTN_CONFIRM);
            this.panel3.Controls.Add(this.CHECK_ALL);
            this.panel3.Controls.Add(this.CHECK_UPD);
            this.panel3.Controls.Add(this.CHECK_MCU);
            this.panel3.Controls.Add(this.CHECK_UPC);
            this.panel3.Controls.Add(this.CHECK_SOCKET);
            this.panel3.Controls.Add(this.CHECK_RECORDER);
            this.panel3.Controls.Add(this.CHECK_DEVICE);
            this.panel3.Controls.Add(this.CHECK_TRACKAIR);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(509, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(200, 385);
            this.panel3.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(14, 341);
            this.label3.Name = "label3";
            this.label3.Size = new Size(172, 35);
            this.label3.TabIndex = 3;
            this.label3.Text = "COM is disconnected, please examine";
            // 
            // BTN_CONFIRM
            // 
            this.BTN_CONFIRM.Location = new Point(111, 301);
            this.BTN_CONFIRM.Name = "BTN_CONFIRM";
            this.BTN_CONFIRM.Size = new Size(75, 23);
            this.BTN_CONFIRM.TabIndex = 2;
            this.BTN_CONFIRM.Text = "Confirm";
            this.BTN_CONFIRM.UseVisualStyleBackColor = true;
            // 
            // CHECK_ALL
            // 
            this.CHECK_ALL.AutoSize = true;
            this.CHECK_ALL.Location = new Point(14, 303);
            this.CHECK_ALL.Name = "CHECK_ALL";
            this.CHECK_ALL.Size = new Size(40, 18);
            this.CHECK_ALL.TabIndex = 1;
            this.CHECK_ALL.Text = "All";
            this.CHECK_ALL.UseVisualStyleBackColor = true;
            this.CHECK_ALL.CheckedChanged += new EventHandler(this.CHECK_ALL_CheckedChanged);
            // 
            // CHECK_UPD
            // 
            this.CHECK_UPD.AutoSize = true;
            this.CHECK_UPD.Location = new Point(14, 141);
            this.CHECK_UPD.Name = "CHECK_UPD";
            this.CHECK_UPD.Size = new Size(52, 18);
            this.CHECK_UPD.TabIndex = 1;
            this.CHECK_UPD.Text = "UPD";
            this.CHECK_UPD.UseVisualStyleBackColor = true;
            // 
            // CHECK_MCU
            // 
            this.CHECK_MCU.AutoSize = true;
            this.CHECK_MCU.Location = new Point(111, 112);
            this.CHECK_MCU.Name = "CHECK_MCU";
            this.CHECK_MCU.Size = new Size(54, 18);
            this.CHECK_MCU.TabIndex = 1;
            this.CHECK_MCU.Text = "MCU";
            this.CHECK_MCU.UseVisualStyleBackColor = true;
            // 
            // CHECK_UPC
            // 
            this.CHECK_UPC.AutoSize = true;
            this.CHECK_UPC.Location = new Point(14, 112);
            this.CHECK_UPC.Name = "CHECK_UPC";
            this.CHECK_UPC.Size = new Size(52, 18);
            this.CHECK_UPC.TabIndex = 1;
            this.CHECK_UPC.Text = "UPC";
            this.CHECK_UPC.UseVisualStyleBackColor = true;
            // 
            // CHECK_SOCKET
            // 
            this.CHECK_SOCKET.AutoSize = true;
            this.CHECK_SOCKET.Location = new Point(111, 83);
            this.CHECK_SOCKET.Name = "CHECK_SOCKET";
            this.CHECK_SOCKET.Size = new Size(68, 18);
            this.CHECK_SOCKET.TabIndex = 1;
            this.CHECK_SOCKET.Text = "Socket";
            this.CHECK_SOCKET.UseVisualStyleBackColor = true;
            // 
            // CHECK_RECORDER
            // 
            this.CHECK_RECORDER.AutoSize = true;
            this.CHECK_RECORDER.Location = new Point(14, 83);
            this.CHECK_RECORDER.Name = "CHECK_RECORDER";
            this.CHECK_RECORDER.Size = new Size(82, 18);
            this.CHECK_RECORDER.TabIndex = 1;
            this.CHECK_RECORDER.Text = "Recorder";
            this.CHECK_RECORDER.UseVisualStyleBackColor = true;
            // 
            // CHECK_DEVICE
            // 
            this.CHECK_DEVICE.AutoSize = true;
            this.CHECK_DEVICE.Location = new Point(111, 53);
            this.CHECK_DEVICE.Name = "CHECK_DEVICE";
            this.CHECK_DEVICE.Size = new Size(67, 18);
            this.CHECK_DEVICE.TabIndex = 1;
            this.CHECK_DEVICE.Text = "Device";
            this.CHECK_DEVICE.UseVisualStyleBackColor = true;
            // 
            // CHECK_TRACKAIR
            // 
            this.CHECK_TRACKAIR.AutoSize = true;
            this.CHECK_TRACKAIR.Location = new Point(14, 53);
            this.CHECK_TRACKAIR.Name = "CHECK_TRACKAIR";
            this.CHECK_TRACKAIR.Size = new Size(75, 18);
            this.CHECK_TRACKAIR.TabIndex = 1;
            this.CHECK_TRACKAIR.Text = "TrackAir";
            this.CHECK_TRACKAIR.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Feature Module:";
            // 
            // Debugger
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(709, 413);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "Debugger";
            this.Text = "Debugger";
            this.Load += new EventHandler(this.Debugger_Load);
            this.Shown += new EventHandler(this.Debugger_Shown);
            this.FormClosing += new FormClosingEventHandler(this.Debugger_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private void save_log()
        {
            if (!System.IO.Directory.Exists(Environment.CurrentDirectory + "\\Log\\UsbLog"))
            {
                System.IO.Directory.CreateDirectory(Environment.CurrentDirectory + "\\Log\\UsbLog");
            }
            string path = Environment.CurrentDirectory + "\\Log\\UsbLog\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(new System.IO.FileStream(path, System.IO.FileMode.Append, System.IO.FileAccess.Write)))
            {
                streamWriter.Write(this.usbsave_string);
                streamWriter.Close();
            }
            this.usbsave_string = string.Empty;
        }

        private void logsave_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.usbsave_string))
            {
                this.save_log();
            }
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(new System.IO.FileStream(saveFileDialog.FileName, System.IO.FileMode.Create));
                streamWriter.Write(this.RTB_LOG.Text);
                streamWriter.Close();
                MessageBox.Show("Successfully saved");
            }
        }

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            this.RTB_LOG.Clear();
        }

        private void BTN_REFRESH_Click(object sender, EventArgs e)
        {
            this.adb_cmd("devices");
        }

        /// <summary>
        /// Builds one AT+UARTLOG=2 command from the checkboxes in this fixed code order, not screen
        /// order; with All unchecked and only Device and MCU ticked it becomes
        /// "AT+UARTLOG=2,06,09", while with All checked, or with nothing ticked, it is sent bare as
        /// "AT+UARTLOG=2".
        /// </summary>
        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            String str_send = "AT+UARTLOG=2";
            if(!this.CHECK_ALL.Checked)
            {
                if (this.CHECK_DEVICE.Checked)
                    str_send += ",06";
                if (this.CHECK_MCU.Checked)
                    str_send += ",09";
                if (this.CHECK_RECORDER.Checked)
                    str_send += ",03";
                if (this.CHECK_SOCKET.Checked)
                    str_send += ",07";
                if (this.CHECK_TRACKAIR.Checked)
                    str_send += ",01";
                if (this.CHECK_UPC.Checked)
                    str_send += ",04";
                if (this.CHECK_UPD.Checked)
                    str_send += ",05";
            }

            if (this.uartcommandevent != null)
                this.uartcommandevent(str_send);
        }

        /// <summary>
        /// Starts adb.exe from the current directory with the given arguments, hidden, with all
        /// three standard streams redirected.
        /// </summary>
        private void adb_cmd(string argu)
        {
            // Unhooks the old process so its remaining lines no longer reach the log view;
            // removing handlers with fresh delegate instances works because delegates compare
            // equal by target and method.
            if (this.process != null)
            {
                this.process.Close();
                this.process.OutputDataReceived -= new DataReceivedEventHandler(this.process_OutputDataReceived);
                this.process.ErrorDataReceived -= new DataReceivedEventHandler(this.process_ErrorDataReceived);
                this.process.Exited -= new EventHandler(this.process_Exited);
            }
            this.process = new System.Diagnostics.Process();
            this.process.StartInfo.FileName = Environment.CurrentDirectory + "\\adb.exe";
            this.process.StartInfo.Arguments = argu;
            this.process.StartInfo.CreateNoWindow = true;
            this.process.StartInfo.UseShellExecute = false;
            this.process.StartInfo.RedirectStandardInput = true;
            this.process.StartInfo.RedirectStandardOutput = true;
            this.process.StartInfo.RedirectStandardError = true;
            this.process.OutputDataReceived += new DataReceivedEventHandler(this.process_OutputDataReceived);
            this.process.ErrorDataReceived += new DataReceivedEventHandler(this.process_ErrorDataReceived);
            this.process.EnableRaisingEvents = true;
            this.process.Exited += new EventHandler(this.process_Exited);
            // BeginOutputReadLine and BeginErrorReadLine must follow Start; from then on each line
            // arrives on a thread-pool thread, which is why AddLog marshals to the UI thread.
            this.process.Start();
            this.process.BeginOutputReadLine();
            this.process.BeginErrorReadLine();
        }

        /// <summary>
        /// Same as adb_cmd but prefixed with "shell ", so the whole argument, including any pipe
        /// and grep, is handed to adb shell as one command string.
        /// </summary>
        private void shell_cmd(string argu)
        {
            if (this.process != null)
            {
                this.process.Close();
                this.process.OutputDataReceived -= new DataReceivedEventHandler(this.process_OutputDataReceived);
                this.process.ErrorDataReceived -= new DataReceivedEventHandler(this.process_ErrorDataReceived);
                this.process.Exited -= new EventHandler(this.process_Exited);
            }
            this.process = new System.Diagnostics.Process();
            this.process.StartInfo.FileName = Environment.CurrentDirectory + "\\adb.exe";
            this.process.StartInfo.Arguments = "shell " + argu;
            this.process.StartInfo.CreateNoWindow = true;
            this.process.StartInfo.UseShellExecute = false;
            this.process.StartInfo.RedirectStandardInput = true;
            this.process.StartInfo.RedirectStandardOutput = true;
            this.process.StartInfo.RedirectStandardError = true;
            this.process.OutputDataReceived += new DataReceivedEventHandler(this.process_OutputDataReceived);
            this.process.ErrorDataReceived += new DataReceivedEventHandler(this.process_ErrorDataReceived);
            this.process.EnableRaisingEvents = true;
            this.process.Exited += new EventHandler(this.process_Exited);
            this.process.Start();
            this.process.BeginOutputReadLine();
            this.process.BeginErrorReadLine();
        }

        /// <summary>
        /// The three calls run in order, and each one replaces the process of the one before, so
        /// the grep-filtered logcat is the one left feeding the view.
        /// </summary>
        private void Debugger_Load(object sender, EventArgs e)
        {
            this.adb_cmd("devices");
            this.shell_cmd("logcat -v time *:V");
            this.shell_cmd(String.Format("logcat -v time *:{0} | grep {1}", "V", "CV100LG_1003"));
        }

        /// <summary>
        /// A null Data marks the end of the stream and is skipped; every other line gets its
        /// newline back, since line-based reading strips it.
        /// </summary>
        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                this.AddLog(e.Data + "\n");
            }
        }

        /// <summary>
        /// Standard error lines go to the same view, with no marking to tell them apart from normal
        /// output.
        /// </summary>
        private void process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                this.AddLog(e.Data + "\n");
            }
        }

        private void process_Exited(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Enter restarts logcat; an empty keyword gives the unfiltered stream.
        /// </summary>
        private void TB_FILTER_KeyDown(object sender, KeyEventArgs e)
        {
            String str_shell;
            if (e.KeyCode == Keys.Return)
            {
                // For a non-empty keyword, each single quote becomes '\'' so the keyword stays one
                // quoted grep pattern, e.g. it's becomes 'it'\''s'.
                if (String.IsNullOrEmpty(this.TB_FILTER.Text))
                    str_shell = String.Format("logcat -v time *:{0}", "V");
                else
                    str_shell = String.Format("logcat -v time *:{0} | grep '{1}'", "V", this.TB_FILTER.Text.Replace("'", "'\\''"));

                this.shell_cmd(str_shell);

            }
        }

        private delegate void deleAddLog(string log);

        /// <summary>
        /// Called from process threads; when off the UI thread it re-invokes itself through Invoke,
        /// blocking the caller until the UI thread has appended the line, and any exception, such
        /// as one from a closing form, is swallowed.
        /// </summary>
        private void AddLog(string log)
        {
            try
            {
                if (this.RTB_LOG.InvokeRequired)
                {
                    deleAddLog au = new deleAddLog(this.AddLog);
                    this.RTB_LOG.Invoke(au, new object[]
                    {
                        log
                    });
                }
                else
                {
                    // Converts the text to bytes in the system default code page, then decodes
                    // those bytes as UTF-8 before appending.
                    this.RTB_LOG.AppendText(Encoding.UTF8.GetString(Encoding.Default.GetBytes(log)));
                    // Counts every line break in the whole box on each append; once the count
                    // reaches 1000 the view is emptied entirely rather than trimmed, so the
                    // display restarts from blank.
                    if (Regex.Matches(this.RTB_LOG.Text, "\n").Count >= 1000)
                    {
                        this.RTB_LOG.Clear();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies All's state to all seven module boxes, so unticking All also clears them; ticking
        /// a single box afterwards does not update All.
        /// </summary>
        private void CHECK_ALL_CheckedChanged(object sender, EventArgs e)
        {
            this.CHECK_DEVICE.Checked = this.CHECK_MCU.Checked = this.CHECK_RECORDER.Checked =
                this.CHECK_SOCKET.Checked = this.CHECK_TRACKAIR.Checked = this.CHECK_UPC.Checked =
                this.CHECK_UPD.Checked = this.CHECK_ALL.Checked;
        }

        /// <summary>
        /// Sends AT+LOGCAT=1 once the window is visible, paired with AT+LOGCAT=0 at closing under
        /// the same two checks.
        /// </summary>
        private void Debugger_Shown(object sender, EventArgs e)
        {
            if(this.uartcommandevent != null)
            {
                if(this.is_uart_connected)
                    this.uartcommandevent("AT+LOGCAT=1");
            }
        }

        private void Debugger_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.uartcommandevent != null)
            {
                if(this.is_uart_connected)
                    this.uartcommandevent("AT+LOGCAT=0");
            }
            // The running adb process ends with the window, so it writes no more into its log view.
            if (this.process != null)
            {
                this.process.OutputDataReceived -= new DataReceivedEventHandler(this.process_OutputDataReceived);
                this.process.ErrorDataReceived -= new DataReceivedEventHandler(this.process_ErrorDataReceived);
                // HasExited is checked so Kill is called only on a process still running; Close
                // then releases the process handle.
                if (!this.process.HasExited)
                    this.process.Kill();
                this.process.Close();
            }
        }
    }
}
