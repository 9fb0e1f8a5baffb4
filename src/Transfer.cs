/*
 * A WinForms user control that sends a chosen .enc firmware file over the main form's serial port
 * as a request/acknowledge exchange of AT-style commands. Clicking Start loads the whole file into
 * memory, computes its CRC-16 and starts a state machine held in trans_state. upgrade_send sends
 * the data for the current state and arms resend_timer. Serial text is buffered until it ends in
 * CRLF, then upgrade_receive checks it for the reply the current state expects and advances before
 * the next send. A timeout, a failed write or a reported CRC failure ends in File_ERR; a CRC
 * success ends in File_OK; both detach the serial handler and show the result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using ICSharpCode.SharpZipLib.Zip;

namespace SoltaTix
{
    public class Transfer : Tracker_UC.UC
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.TextBox TB_FIRMWARE_UPGRADE;
        private System.Windows.Forms.Button BTN_SELECT_UPGRADE;
        private System.Windows.Forms.Button BTN_START_UPGRADE;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private System.Windows.Forms.Label LB_RESULT_UPGRADE;

        /// <summary>
        /// Counts resend_timer ticks during File_Wakeup only; it is reset to zero after each
        /// successful send.
        /// </summary>
        int timer_counter = 0;
        int file_type = 0;
        public delegate void StartAction(int cmd);
        string file_name = String.Empty;
        int file_length = 0;
        int packet_size = 0;
        int packet_num = 0;
        /// <summary>
        /// Gate between receive and send: upgrade_send does nothing unless this is true, and it
        /// clears the flag before sending so that each accepted reply triggers exactly one send.
        /// </summary>
        bool next_status = false;
        /// <summary>
        /// Accumulates serial text across DataReceived events; it is cleared only when
        /// upgrade_receive accepts a reply, so unmatched lines keep piling up until a match
        /// arrives.
        /// </summary>
        string recv_data = "";
        ushort file_crc = 0x0000;
       
        /// <summary>
        /// Sixteen-entry lookup used by crc16, indexed by a 4-bit value so the checksum advances
        /// one nibble at a time.
        /// </summary>
        ushort[] crc_table = {
			0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50a5, 0x60c6, 0x70e7,
			0x8108, 0x9129, 0xa14a, 0xb16b, 0xc18c, 0xd1ad, 0xe1ce, 0xf1ef
		};
        byte[] file_buf;
        byte[] send_data;
        /// <summary>
        /// Offset of the next unsent byte in file_buf; it equals file_length once the last packet
        /// has gone out.
        /// </summary>
        int file_pointer = 0;

        System.Timers.Timer resend_timer;
        /// <summary>
        /// Number of bytes the progress bar must advance before it is redrawn, roughly one percent
        /// of the file.
        /// </summary>
        int pgb_interval = 0;

        /// <summary>
        /// Steps of the upload in the order upgrade_receive advances through them; File_ERR and
        /// File_OK are terminal and both move to File_NONE, after which nothing more is sent.
        /// </summary>
        enum Trans_State 
        { 
            File_Wakeup = 0, 
            File_Type = 1, 
            File_Size = 2, 
            Packet_Size=3, 
            Packet_Context=4, 
            File_CRC = 5, 
            File_ERR = 6, 
            File_OK = 7, 
            File_NONE=8 
        };
        Trans_State trans_state;
        int last_pgbvalue = 0;

        /// <summary>
        /// Start stays disabled until a file is chosen; the timer's Elapsed handler drives the
        /// retry and timeout paths.
        /// </summary>
        public Transfer()
        {
            InitializeComponent();
            
            this.BTN_START_UPGRADE.Enabled = false;
            resend_timer = new System.Timers.Timer();
            resend_timer.Elapsed += new System.Timers.ElapsedEventHandler(resend_timer_Elapsed);
            this.BTN_SELECT_UPGRADE.Click += new EventHandler(BTN_SELECT_UPGRADE_Click);
            this.BTN_START_UPGRADE.Click += new EventHandler(BTN_START_UPGRADE_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.LB_RESULT_UPGRADE = new System.Windows.Forms.Label();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_START_UPGRADE = new System.Windows.Forms.Button();
            this.TB_FIRMWARE_UPGRADE = new System.Windows.Forms.TextBox();
            this.BTN_SELECT_UPGRADE = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(155, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(324, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to transfer the BLE firmware to the device.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Bluetooth Upgrade";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.LB_RESULT_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.PGB_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_START_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.TB_FIRMWARE_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_SELECT_UPGRADE);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 269);
            this.collapsableGroup1.TabIndex = 4;
            // 
            // LB_RESULT_UPGRADE
            // 
            this.LB_RESULT_UPGRADE.AutoSize = true;
            this.LB_RESULT_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_RESULT_UPGRADE.Location = new System.Drawing.Point(131, 201);
            this.LB_RESULT_UPGRADE.Name = "LB_RESULT_UPGRADE";
            this.LB_RESULT_UPGRADE.Size = new System.Drawing.Size(0, 25);
            this.LB_RESULT_UPGRADE.TabIndex = 32;
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(132, 118);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(404, 39);
            this.PGB_UPGRADE.TabIndex = 31;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(33, 118);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(91, 39);
            this.BTN_START_UPGRADE.TabIndex = 30;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(132, 74);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(404, 22);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 29;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(33, 74);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(91, 23);
            this.BTN_SELECT_UPGRADE.TabIndex = 28;
            this.BTN_SELECT_UPGRADE.Text = "Select";
            this.BTN_SELECT_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // Transfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "Transfer";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Records the chosen path and its bare file name and enables Start; a cancelled dialog
        /// leaves the previous selection untouched.
        /// </summary>
        void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog FD = new OpenFileDialog();
            FD.Filter = "BLE Firmware|*.enc";
            FD.FilterIndex = 0;
            if (FD.ShowDialog() == DialogResult.OK)
            {
                this.TB_FIRMWARE_UPGRADE.Text = FD.FileName;
                file_type = 4;
                file_name = System.IO.Path.GetFileName(FD.FileName);
                BTN_START_UPGRADE.Enabled = true;
            }
        }

        /// <summary>
        /// Refuses to start unless the main form's serial port is open, then prepares every
        /// per-transfer field before the first send.
        /// </summary>
        void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            if (!Program.mainform.sp.IsOpen)
            {
                new NewMessageBox("Please open the serial port first", Program.device_name + " MessageBox", false).ShowDialog();
                return;
            }
            // The whole file is read into file_buf up front, so packets are later sliced from
            // memory rather than from disk.
            FileStream fs = new FileStream(TB_FIRMWARE_UPGRADE.Text, FileMode.Open, FileAccess.Read, FileShare.Read);
            file_length = (int)fs.Length;
            file_buf = new byte[file_length];
            fs.Read(file_buf, 0, file_length);
            fs.Close();
            pgb_interval = file_length / 100;
            this.PGB_UPGRADE.Maximum = file_length;
            packet_size = 512;
            // Ceiling division. For example, 1300 bytes with 512-byte packets gives 1300 / 512 = 2
            // with remainder 276, so packet_num becomes 3, and the packets are 512, 512 and 276
            // bytes.
            packet_num = file_length / packet_size;
            if ((file_length % packet_size) != 0)
                packet_num++;
            PGB_UPGRADE.Value = 0;
            PGB_UPGRADE.Maximum = file_length;
            pgb_interval = file_length / 100;
            file_pointer = 0;
            last_pgbvalue = 0;

            BTN_SELECT_UPGRADE.Enabled = false;
            BTN_START_UPGRADE.Enabled = false;
            LB_RESULT_UPGRADE.Text = "";
            trans_state = Trans_State.File_Wakeup;
            // The CRC covers the entire file and is sent only after the last packet.
            file_crc = crc16(file_buf, (uint)file_length);

            Program.mainform.Upgrade_Action(1);
            // The handler is attached before the first send so that the device's first reply is
            // not missed; it is detached again in the File_ERR and File_OK branches.
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(upgrade_DataReceived);
            next_status = true;
            upgrade_send();
        }
        private delegate void UpdatePGB(int value);
        private delegate void UpdateLB(string str);
        /// <summary>
        /// Builds the outgoing bytes for trans_state and sets a per-state timeout, writes them, and
        /// starts resend_timer on the UI thread through Invoke. A failed write switches to File_ERR
        /// and recurses once to run the failure branch.
        /// </summary>
        void upgrade_send()
        {
            string cmdstr;
            int size = 0;
            if (!next_status)
                return;
            next_status = false;
            switch (trans_state)
            {
                case Trans_State.File_Wakeup:
                    cmdstr = "AT+ESLP=0\r\n";
                    send_data = System.Text.Encoding.Default.GetBytes(cmdstr);
                    // Wakeup uses a short 200 ms interval because it is the only state that is
                    // retried. Twenty ticks give about 4 seconds before the upload fails.
                    resend_timer.Interval = 200;
                    break;
                case Trans_State.File_Type:
                    cmdstr = string.Format("AT+FTP=0,{0}$\r\n", file_type);
                    send_data = System.Text.Encoding.Default.GetBytes(cmdstr);
                    resend_timer.Interval = 1000;
                    break;
                case Trans_State.File_Size:
                    cmdstr = string.Format("AT+FTP=1,{0}$\r\n", file_length);
                    send_data = System.Text.Encoding.Default.GetBytes(cmdstr);
                    resend_timer.Interval = 10000;
                    Update_Lb("Start...");
                    break;
                case Trans_State.Packet_Size:
                    cmdstr = string.Format("AT+FTP=2,{0},{1}$\r\n", packet_num, packet_size);
                    send_data = System.Text.Encoding.Default.GetBytes(cmdstr);
                    resend_timer.Interval = 1000;
                    break;
                // Sends the next slice, which is packet_size bytes or the shorter remainder at the
                // end of the file. When file_pointer has already reached file_length, send_data
                // keeps its last value.
                case Trans_State.Packet_Context:
                    if (file_pointer < file_length)
                    {
                        size = 0;
                        if ((file_pointer + packet_size) <= file_length)
                            size = packet_size;
                        else
                            size = file_length - file_pointer;
                        send_data = new byte[size];
                        Buffer.BlockCopy(file_buf, file_pointer, send_data, 0, size);
                        file_pointer += size;
                        resend_timer.Interval = 1000;
                    }
                    break;
                case Trans_State.File_CRC:
                    // Waits two seconds before asking for the CRC check. The reply timeout then
                    // becomes 600000 ms, which is ten minutes.
                    Thread.Sleep(2000);
                    // The checksum is sent as four uppercase hexadecimal digits, zero-padded.
                    cmdstr = string.Format("AT+FTP=3,{0}$\r\n", file_crc.ToString("X4"));
                    send_data = System.Text.Encoding.Default.GetBytes(cmdstr);
                    resend_timer.Interval = 600000;
                    Update_Lb("Checking CRC...");
                    break;
                // Terminal branches clear send_data so nothing is written. They set File_NONE so
                // that later serial events or ticks are ignored, and they show the outcome.
                case Trans_State.File_ERR:
                    send_data = null;
                    trans_state = Trans_State.File_NONE;
                    Update_Lb("Fail");
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Trans_State.File_OK:
                    send_data = null;
                    trans_state = Trans_State.File_NONE;
                    Update_Lb("Success");
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Trans_State.File_NONE:
                    send_data = null;
                    break;
            }
            if (send_data != null)
            {
                if (sp_write(send_data))
                {
                    MethodInvoker method = delegate
                    {
                        resend_timer.Start();
                    };
                    this.Invoke(method);
                    timer_counter = 0;
                }
                else
                {
                    trans_state = Trans_State.File_ERR;
                    next_status = true;
                    upgrade_send();
                }
            }
        }

        /// <summary>
        /// Accepts a reply only if the buffered text contains the token expected in the current
        /// state. Only then does it advance trans_state, set next_status, clear the buffer and stop
        /// the timer, so that the following upgrade_send goes ahead.
        /// </summary>
        void upgrade_receive()
        {
            switch (trans_state)
            {
                case Trans_State.File_Wakeup:
                    if (recv_data.Contains("OK"))
                    {
                        trans_state = Trans_State.File_Type;
                        next_status = true;
                    }
                    break;
                case Trans_State.File_Type:
                    if (recv_data.Contains("+ACK:READY"))
                    {
                        trans_state = Trans_State.File_Size;
                        next_status = true;
                    }
                    break;
                case Trans_State.File_Size:
                    if (recv_data.Contains("+ACK:READY"))
                    {
                        trans_state = Trans_State.Packet_Size;
                        next_status = true;
                    }
                    break;
                case Trans_State.Packet_Size:
                    if (recv_data.Contains("+ACK:READY"))
                    {
                        trans_state = Trans_State.Packet_Context;
                        next_status = true;
                        Update_Lb("Transferring...");
                    }
                    break;
                case Trans_State.Packet_Context:
                    // Each "+ACK:READY" here acknowledges one packet. The first one arrives while
                    // the state is still Packet_Size, so the first packet goes out with
                    // file_pointer at 0.
                    if (recv_data.Contains("+ACK:READY"))
                    {
                        // The acknowledgement for the final packet moves the state to File_CRC and
                        // fills the progress bar. The send that follows then issues the CRC
                        // command instead of another packet.
                        if (file_pointer == file_length)
                        {
                            trans_state = Trans_State.File_CRC;
                            Update_Pgb(file_pointer);
                        }
                            
                        // Throttles redraws: with 1300 bytes, pgb_interval is 13, so the bar is
                        // updated at most once per 13 bytes acknowledged.
                        if (file_pointer - last_pgbvalue >= pgb_interval)
                        {
                            last_pgbvalue = file_pointer;
                            Update_Pgb(file_pointer);
                        }
                        next_status = true;
                    }
                    break;
                case Trans_State.File_CRC:
                    if (recv_data.Contains("+ACK:SUCCESS$"))
                    {
                        trans_state = Trans_State.File_OK;
                        next_status = true;
                    }
                    else if (recv_data.Contains("+ACK:FAILED$"))
                    {
                        trans_state = Trans_State.File_ERR;
                        next_status = true;
                    }
                    break;
            }
            if (next_status)
            {
                recv_data = "";
                MethodInvoker method = delegate
                {
                    resend_timer.Stop();
                };
                this.Invoke(method);
            }
        }

        /// <summary>
        /// System.Timers.Timer repeats by default, so this keeps firing until stopped. In
        /// File_Wakeup it resends the same bytes on every tick and fails on the twentieth. In any
        /// other state a single tick means the reply did not arrive in time and the upload fails.
        /// </summary>
        private void resend_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (trans_state == Trans_State.File_Wakeup)
            {
                timer_counter++;
                if (timer_counter == 20)
                {
                    timer_counter = 0;
                    trans_state = Trans_State.File_ERR;
                }
                else
                    sp_write(send_data);
            }
            else
            {
                trans_state = Trans_State.File_ERR;
            }
            if (trans_state == Trans_State.File_ERR)
            {
                resend_timer.Stop();
                next_status = true;
                upgrade_send();
            }
        }

        /// <summary>
        /// Runs on the serial port's event thread. A reply is processed only once the accumulated
        /// text ends in CRLF, so a reply split across several reads is handled as one.
        /// </summary>
        private void upgrade_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            recv_data += Program.mainform.sp.ReadExisting();
            if (recv_data.EndsWith("\r\n"))
            {
                upgrade_receive();
                upgrade_send();
            }
        }

        /// <summary>
        /// Hides any exception from the port write behind a false result, which callers treat as a
        /// transfer failure.
        /// </summary>
        private bool sp_write(byte[] data)
        {
            try
            {
                Program.mainform.sp.Write(data, 0, data.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Marshals to the UI thread when called from the serial or timer thread, then sets the
        /// bar's value.
        /// </summary>
        private void Update_Pgb(int value)
        {
            if (this.InvokeRequired)
            {
                UpdatePGB up = new UpdatePGB(Update_Pgb);
                this.Invoke(up, value);
            }
            else
            {
                PGB_UPGRADE.Value = value;
            }
        }

        /// <summary>
        /// Marshals to the UI thread when needed. "Success" and "Fail" re-enable both buttons in
        /// green or red, and any other text is shown in blue with both buttons disabled while the
        /// transfer is running.
        /// </summary>
        private void Update_Lb(string str)
        {
            if (this.InvokeRequired)
            {
                UpdateLB up = new UpdateLB(Update_Lb);
                this.Invoke(up, str);
            }
            else
            {
                LB_RESULT_UPGRADE.Text = str;
                BTN_START_UPGRADE.Enabled = true;
                BTN_SELECT_UPGRADE.Enabled = true;
                if (str.Equals("Success"))
                    LB_RESULT_UPGRADE.ForeColor = Color.Green;
                else if (str.Contains("Fail"))
                    LB_RESULT_UPGRADE.ForeColor = Color.Red;
                else
                {
                    LB_RESULT_UPGRADE.ForeColor = Color.Blue;
                    BTN_START_UPGRADE.Enabled = false;
                    BTN_SELECT_UPGRADE.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 生成CRC-16校验
        /// </summary>
        /// <param name="buf">校验数据数组</param>
        /// <param name="len">校验数据长度（除去CRC校验位）</param>
        /// <returns>CRC校验码</returns>
        ushort crc16(byte[] buf, uint len)
        {
            // CRC-16 computed four bits at a time from an initial value of zero: for each byte,
            // the high nibble is processed first and then the low nibble.
            ushort da;
            ushort crc_ta = 0x0000;
            byte temp;
            uint i = 0;

            // Processes exactly len bytes starting at index 0; a len of zero returns zero.
            while (len-- != 0)//按字节计算
            {
                // The top four bits of the running CRC are shifted out and combined with the data
                // nibble to choose the table entry that is folded back in.
                temp = (byte)(crc_ta >> 12);
                crc_ta <<= 4;
                da = crc_table[temp ^ (buf[i] >> 4)];
                crc_ta ^= da;

                temp = (byte)(crc_ta >> 12);
                crc_ta <<= 4;
                da = crc_table[temp ^ (buf[i] & 0xf)];
                crc_ta ^= da;

                i++;
            }
            return crc_ta;
        }
    }
}
