/*
 * Runs two device upgrades from this user control: an .enc firmware image written to
 * Program.mainform.sp as length-prefixed packets, and an .apk installed through adb.exe beside the
 * application. The firmware path is a state machine held in upgrade_status. upgrade_send writes
 * the current stage's message and starts resend_timer, upgrade_DataReceived collects reply bytes
 * into receive_data and calls upgrade_receive to choose the next stage, and resend_timer_Elapsed
 * resends or fails a stage when no reply arrives. The next_status flag, shared by these three,
 * makes a stage send only once per transition. The apk path runs on a background thread, and both
 * paths report through Update_Lb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Diagnostics;
namespace SoltaTix
{
    public partial class Upgrade : Tracker_UC.UC
    {
        public delegate void StartAction(int cmd);
        /// <summary>
        /// Reply bytes for the current stage accumulate here from index 0 and are cleared only when
        /// a stage advances, or when the next read would pass 102400 bytes.
        /// </summary>
        private byte[] receive_data = new byte[102400];
        private int receive_count = 0;
        /// <summary>
        /// Gate for upgrade_send: set to true whenever the stage changes and cleared on entry, so a
        /// second call before the next transition sends nothing.
        /// </summary>
        private bool next_status = false;
        /// <summary>
        /// Fires on a thread-pool thread, because no SynchronizingObject is set. Its Interval is
        /// both the resend period and the timeout of the current stage.
        /// </summary>
        private System.Timers.Timer resend_timer;
        /// <summary>
        /// Handshake and packet replies are single characters: '3' means acknowledged at the
        /// current rate, '4' asks for 460800 baud and '2' for 230400.
        /// </summary>
        private const byte ACK = (byte)'3';
        private const byte ACK_HIBAUD = (byte)'4';
        private const byte ACK_MID = (byte)'2';
        private byte[] file_buf;
        private byte[] send_data;
        /// <summary>
        /// A block of 100 'Z' bytes that alternates with the 'U' block during the handshake. It is
        /// filled in BTN_START_MCU_Click.
        /// </summary>
        private byte[] send_data1;
        private delegate void UpdateLB(String str);
        private delegate void UpdatePGB(int value);
        private delegate void UpdatePGB1();
        private Upgrade_Status upgrade_status;
        /// <summary>
        /// Byte offset of the next packet in file_buf. It starts at 128 and equals file_buf.Length
        /// once the last packet has been sent.
        /// </summary>
        private int file_pointer;
        /// <summary>
        /// 0 means a generic "Fail", 1 means the device name was not matched in APP_VERSION, and 2
        /// means the password was rejected in APP_WAKEUP.
        /// </summary>
        private byte error_type = 0;
        /// <summary>
        /// Set during the handshake (1 gives 230400, 2 gives 460800). It is applied and reset to 0
        /// in WAIT_READY.
        /// </summary>
        private int baud_switch = 0;
        /// <summary>
        /// Prefix of the image name, up to and including "_R" and the two characters after it.
        /// APP_VERSION searches the device's reply for this text.
        /// </summary>
        private string device_name;
        private int last_pgbvalue;
        /// <summary>
        /// One hundredth of the file length. The progress bar only moves after file_pointer has
        /// advanced at least this far.
        /// </summary>
        private int pgb_interval;
        /// <summary>
        /// Counts resend_timer ticks in APP_WAKEUP, where 10 ticks is about 5 s, and in HAND_SHAKE,
        /// where 1200 ticks is about 60 s.
        /// </summary>
        private int timer_counter;
        private string apk_path = string.Empty;
        /// <summary>
        /// Temp-folder copy of apk_path. The installer works on this copy, and upgrade_app deletes
        /// it at the end.
        /// </summary>
        private string copy_apk_path = string.Empty;
        private System.Timers.Timer app_timer = new System.Timers.Timer();
        private int app_timer_counter = 0;

        /// <summary>
        /// Both Start buttons stay disabled until a file has been chosen with the matching Select
        /// button.
        /// </summary>
        public Upgrade()
            : base()
        {
            InitializeComponent();
            BTN_START_MCU.Enabled = false;
            BTN_START_APP.Enabled = false;

            resend_timer = new System.Timers.Timer();
            resend_timer.Elapsed += new System.Timers.ElapsedEventHandler(resend_timer_Elapsed);
            BTN_SELECT_MCU.Click += new EventHandler(BTN_SELECT_MCU_Click);
            BTN_START_MCU.Click += new EventHandler(BTN_START_MCU_Click);

            BTN_SELECT_APP.Click += new EventHandler(BTN_SELECT_APP_Click);
            BTN_START_APP.Click += new EventHandler(BTN_START_APP_Click);

            // Calls the native function during construction, so EncryptUA.dll must be loadable
            // here. If it is not, the constructor throws DllNotFoundException. The result goes
            // into label3, which the designer hides.
            label3.Text = quec_ua_encypt("gat",3);
        }
        /// <summary>
        /// Declares the native export with the cdecl convention. Its string return value is
        /// marshaled back into a managed string.
        /// </summary>
        [DllImport("EncryptUA.dll", EntryPoint = "quec_ua_encypt", CallingConvention = CallingConvention.Cdecl)]
        extern static string quec_ua_encypt(string s1, uint nLength);
        /// <summary>
        /// Loads the whole image into file_buf and reads the device name from it. Start is enabled
        /// only when the name passes the check.
        /// </summary>
        private void BTN_SELECT_MCU_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "ENC File|*.enc";
            if(OFD.ShowDialog() == DialogResult.OK)
            {
                TB_MCU.Text = OFD.FileName;
                FileStream fs = new FileStream(OFD.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                // The length is cast to int, so the file must fit in a single array.
                int fs_length = (int)fs.Length;
                file_buf = new byte[fs_length];
                fs.Read(file_buf, 0, fs_length);
                fs.Close();
                pgb_interval = fs_length / 100;
                PGB_UPGRADE.Maximum = fs_length;
                int p;
                // The name is the NUL-terminated text from offset 6, read for at most 64 bytes, so
                // the file must be at least 70 bytes long when no NUL appears earlier.
                for (p = 6; p < 70; p++)
                {
                    if (file_buf[p] == 0) break;
                }
                device_name = System.Text.Encoding.Default.GetString(file_buf, 6, (p - 6));

                // Rejects names with no "_R" or with fewer than two characters after it. For
                // example, "AB_R1" has IndexOf("_R") = 2 and length 5, which is below 2 + 4 = 6,
                // so it is rejected.
                if(!device_name.Contains("_R") || device_name.Length < device_name.IndexOf("_R") + 4)
                {
                    NewMessageBox MessageBox = new NewMessageBox("The firmware selected contains some errors", Program.device_name + " MessageBox", false);
                    MessageBox.ShowDialog();
                    return;
                }
                
                // For "AB_R01X", IndexOf gives 2, so the first 6 characters, "AB_R01", are kept.
                device_name = device_name.Substring(0, device_name.IndexOf("_R") + 4);
                BTN_START_MCU.Enabled = true;
            }
            
        }

        /// <summary>
        /// Resets the per-run state, locks all four buttons, attaches upgrade_DataReceived and
        /// sends the first stage, APP_WAKEUP. The handler is detached again in the STATUS_OK and
        /// STATUS_ERR branches of upgrade_send.
        /// </summary>
        private void BTN_START_MCU_Click(object sender, EventArgs e)
        {
            if(!Program.mainform.sp.IsOpen)
            {
                NewMessageBox MessageBox = new NewMessageBox("Please open the serial port first", Program.device_name + " MessageBox", false);
                MessageBox.ShowDialog();
                return;
            }
            send_data1 = new byte[100];
            for (int i = 0; i < 100; i++)
                send_data1[i] = (byte)'Z';
            error_type = 0;
            PGB_UPGRADE.Value = 0;
            PGB_UPGRADE.Maximum = file_buf.Length;
            LB_RESULT_UPGRADE.Text = "";
            BTN_START_MCU.Enabled = false;
            BTN_SELECT_MCU.Enabled = false;
            BTN_SELECT_APP.Enabled = false;
            BTN_START_APP.Enabled = false;
            // Called with 1 here and with 0 when the run ends, in both the success and the error
            // branch.
            Program.mainform.Upgrade_Action(1);
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(upgrade_DataReceived);

            upgrade_status = Upgrade_Status.APP_WAKEUP;
            next_status = true;
            receive_count = 0;
            // The first 128 bytes of the image are never sent; packets start right after them.
            file_pointer = 128;
            last_pgbvalue = 0;
            baud_switch = 0;
            upgrade_send();
        }
        /// <summary>
        /// Sends the reset command up to 3 times. After each send it polls for about 1 s (5 × 200
        /// ms) for the bootloader marker and stops early once the marker is seen. The main form's
        /// own handler is detached meanwhile, so that ReadExisting here gets the reply, and it is
        /// reattached afterwards.
        /// </summary>
        private bool mcu_reset()
        {
            Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(Program.mainform.sp_DataReceived);
            bool ret = false;
            string str = string.Empty;
            for(int i = 0; i < 3 && !ret; i++)
            {
                sp_write(Encoding.Default.GetBytes("AT+QFCT=0803\r\n"));
                for (int j = 0; j < 5; j++)
                {
                    Thread.Sleep(200);
                    str += sp_read();
                    if (str.Contains("mcu_jump_to_bootloader"))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(Program.mainform.sp_DataReceived);
            
            return ret;
        }
        /// <summary>
        /// Builds the message for upgrade_status, sets the timeout for the stage and writes the
        /// message. A failed write moves the run to STATUS_ERR, and one recursive call then reports
        /// it.
        /// </summary>
        private void upgrade_send()
        {
            if (!next_status) return;
            next_status = false;
            string at_cmd;
            switch(upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
                    Update_Lb("Waiting...");
                    // The wake-up command carries Program.password in quotes. A reply of "Password
                    // error" sets error_type to 2.
                    at_cmd = string.Format("AT+GTBSI?\"{0}\"\r\n", Program.password);
                    send_data = new byte[at_cmd.Length];
                    Encoding.Default.GetBytes(at_cmd, 0, at_cmd.Length, send_data, 0);

                    timer_counter = 0;
                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.APP_VERSION:
                    at_cmd = "AT+QFCT=0302\r\n";
                    send_data = new byte[at_cmd.Length];
                    Encoding.Default.GetBytes(at_cmd, 0, at_cmd.Length, send_data, 0);

                    resend_timer.Interval = 200;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.APP_RESET:
                    at_cmd = "AT+QFCT=0803\r\n";
                    send_data = new byte[at_cmd.Length];
                    Encoding.Default.GetBytes(at_cmd, 0, at_cmd.Length, send_data, 0);

                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    Update_Lb("Upgrading...");
                    // The handshake always starts at 115200 baud, whatever rate earlier stages
                    // used. The timer then alternates the 'U' and 'Z' blocks every 50 ms.
                    Program.mainform.sp.BaudRate = 115200;
                    send_data = new byte[100];
                    for (int i = 0; i < 100; i++)
                        send_data[i] = (byte)'U';
                    
                    resend_timer.Interval = 50;
                    resend_timer.Start();
                    break;
                // Applies the rate the device asked for during the handshake and sends nothing. It
                // then waits up to 20 s for a single reply byte.
                case Upgrade_Status.WAIT_READY:
                    if(baud_switch == 2)
                    {
                        baud_switch = 0;
                        Program.mainform.sp.BaudRate = 460800;
                    }
                    else if(baud_switch == 1)
                    {
                        baud_switch = 0;
                        Program.mainform.sp.BaudRate = 230400;
                    }
                    send_data = null;
                    resend_timer.Interval = 20000;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.SEND_PACKET:
                    // Waits 200 ms only before the first packet, at offset 128.
                    if(file_pointer == 128)
                        Thread.Sleep(200);
                    // Each packet begins with a big-endian 16-bit length, and the length bytes are
                    // sent along with the payload. For example, bytes 0x01 0x00 give 256, so 258
                    // bytes are sent and file_pointer advances by 258.
                    int packet_length = (file_buf[file_pointer]) * 256 + (file_buf[file_pointer + 1]);
                    send_data = new byte[packet_length + 2];
                    Buffer.BlockCopy(file_buf, file_pointer, send_data, 0, packet_length + 2);
                    file_pointer += packet_length + 2;
                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                // Ends the run: it sets STATUS_NONE so later calls send nothing, shows the result
                // and detaches the receive handler.
                case Upgrade_Status.STATUS_OK:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    Update_Lb("Success");
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_ERR:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    if(error_type == 1)
                        Update_Lb("The firmware selected doesn't match this device");
                    else if(error_type == 2)
                        Update_Lb("Password Error");
                    else
                        Update_Lb("Fail");
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_NONE:
                    send_data = null;
                    break;
            }
            if (send_data != null)
            {
                if (!sp_write(send_data))
                {
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    upgrade_send();
                }
            }
        }
        /// <summary>
        /// Reads what has accumulated in receive_data and decides whether the stage is complete. A
        /// state change sets next_status, which the following upgrade_send call acts on.
        /// </summary>
        private void upgrade_receive()
        {
            string str;
            switch(upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
                    string buf_str = Encoding.Default.GetString(receive_data, 0, receive_count);
                    // Both markers must be present. Data that matches neither branch is kept, and
                    // later bytes are appended to it until the timer gives up.
                    if (buf_str.Contains("OK") && buf_str.Contains("+GTBSI:"))
                    {
                        upgrade_status = Upgrade_Status.APP_VERSION;
                        next_status = true;
                    }
                    else if (buf_str.Contains("Password error"))
                    {
                        error_type = 2;
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                        next_status = true;
                    }                    
                    
                    break;
                case Upgrade_Status.APP_VERSION:
                    str = Encoding.Default.GetString(receive_data, 0, receive_count);
                    // Any reply containing the name prefix taken from the selected image counts as
                    // a match. If the 200 ms timer fires first, the run fails with error_type 1.
                    if (str.Contains(device_name))
                    {
                        upgrade_status = Upgrade_Status.APP_RESET;
                        next_status = true;
                    }
                    break;
                case Upgrade_Status.APP_RESET:
                    str = Encoding.Default.GetString(receive_data, 0, receive_count);
                    if (str.Contains("mcu_jump_to_bootloader"))
                    {
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        timer_counter = 0;
                    }
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    // Looks only at the first ack character that has at least 100 bytes after it
                    // and counts matches among those 100. For example, with 130 bytes received and
                    // a '4' at index 20, bytes 20 to 119 must all be '4' to move on and request
                    // 460800 baud. With fewer matches, the data keeps accumulating.
                    if(receive_count >= 100)
                    {
                        int count = 0;
                        for (int i = 0; i < receive_count; i++)
                        {
                            int j;
                            if (receive_data[i] == ACK && (i + 100) <= receive_count)
                            {
                                for (j = i; j < i + 100; j++)
                                {
                                    if (receive_data[j] == ACK)
                                        count++;
                                }                      
                                break;
                            }
                            if (receive_data[i] == ACK_HIBAUD && (i + 100) <= receive_count)
                            {
                                for (j = i; j < i + 100; j++)
                                {
                                    if (receive_data[j] == ACK_HIBAUD)
                                        count++;
                                }
                                baud_switch = 2;    //切换波特率至460800
                                break;
                            }
                            if (receive_data[i] == ACK_MID && (i + 100) <= receive_count)
                            {
                                for (j = i; j < i + 100; j++)
                                {
                                    if (receive_data[j] == ACK_MID)
                                        count++;
                                }
                                baud_switch = 1;    //切换波特率至230400
                                break;
                            }
                        }
                        if (count == 100)
                        {
                            upgrade_status = Upgrade_Status.WAIT_READY;
                            next_status = true;
                        }                                               
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    // Only the first byte is checked. Anything other than ACK fails the run.
                    if (receive_data[0] == ACK)
                        upgrade_status = Upgrade_Status.SEND_PACKET;
                    else
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    if (receive_data[0] == ACK)
                    {
                        // An ACK after the last packet means the whole image was accepted. The bar
                        // is set to its maximum, file_buf.Length.
                        if (file_pointer == file_buf.Length)
                        {
                            upgrade_status = Upgrade_Status.STATUS_OK;
                            last_pgbvalue = 0;
                            Update_Pgb(file_buf.Length);
                        }
                    }
                    else
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    // With a 51200-byte file, pgb_interval is 512, so the bar moves only once
                    // file_pointer is at least 512 bytes past the last update.
                    if(file_pointer - last_pgbvalue >= pgb_interval)
                    {
                        last_pgbvalue = file_pointer;
                        Update_Pgb(file_pointer);
                    }
                    break;
            }
            // On a transition, the buffer restarts at 0 so the next stage sees only its own reply.
            // The timer stops here and is started again by upgrade_send.
            if(next_status)
            {
                receive_count = 0;
                resend_timer.Stop();
            }
        }
        /// <summary>
        /// Runs when a stage's timeout expires. Only APP_WAKEUP and HAND_SHAKE retry. Every other
        /// stage fails on its first expiry, and any failure is sent straight on to upgrade_send to
        /// be reported.
        /// </summary>
        private void resend_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            switch(upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
                    timer_counter++;
                    // After 10 unanswered wake-ups, about 5 s, the run skips the version check and
                    // the reset and goes straight to the handshake.
                    if(timer_counter == 10)
                    {
                        timer_counter = 0;
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        upgrade_send();
                        receive_count = 0;
                    }
                    else
                        sp_write(send_data);
                    break;
                case Upgrade_Status.APP_VERSION:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    error_type = 1;
                    break;
                case Upgrade_Status.APP_RESET:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    timer_counter++;
                    if (timer_counter == 1200)
                    {
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                        timer_counter = 0;
                    }
                    else
                    {
                        // Even ticks send the 'U' block and odd ticks the 'Z' block.
                        if (timer_counter % 2 == 0)
                            sp_write(send_data);
                        else
                            sp_write(send_data1);
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
            }
            if (upgrade_status == Upgrade_Status.STATUS_ERR)
            {
                next_status = true;
                upgrade_send();
            }
        }
        /// <summary>
        /// Reads whatever is pending, then runs receive followed by send. Send does nothing unless
        /// receive changed the stage.
        /// </summary>
        private void upgrade_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int n = Program.mainform.sp.BytesToRead;
            // If the new bytes would not fit, everything collected so far is dropped and writing
            // restarts at index 0.
            if (receive_count + n > 102400)
                receive_count = 0;
            Program.mainform.sp.Read(receive_data, receive_count, n);
            receive_count += n;
            upgrade_receive();
            upgrade_send();
        }
        /// <summary>
        /// Any exception from Write is turned into false. upgrade_send treats that as a failed run.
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
        private string sp_read()
        {
            try
            {
                return Program.mainform.sp.ReadExisting();
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Uses a synchronous Invoke, because it is called from the timer and the receive threads
        /// as well as the UI thread.
        /// </summary>
        private void Update_Pgb(int value)
        {
            if (this.InvokeRequired)
            {
                UpdatePGB update = new UpdatePGB(Update_Pgb);
                this.Invoke(update, new object[] { value });
            }
            else
            {
                PGB_UPGRADE.Value = value;
            }
        }
        /// <summary>
        /// Advances the bar by 10 and wraps to 0 once the value passes 100, so for the apk path it
        /// cycles rather than measuring progress. For example, 90 becomes 100, and then 110 becomes
        /// 0.
        /// </summary>
        private void Update_Pgb1()
        {
            if (this.InvokeRequired)
            {
                UpdatePGB1 update = new UpdatePGB1(Update_Pgb1);
                this.Invoke(update, new object[] { });
            }
            else
            {
                int value = PGB_UPGRADE.Value + 10;
                if (value > 100)
                    value = 0;
                PGB_UPGRADE.Value = value;
            }
        }
        /// <summary>
        /// "Success" shows green, and any text containing "Fail", "doesn't match", "Error" or
        /// "Invalid" shows red; both re-enable the buttons, a Start button only once its file is
        /// chosen. Any other text shows blue and counts as in progress, so all buttons are disabled.
        /// </summary>
        private void Update_Lb(String str)
        {
            if (this.InvokeRequired)
            {
                UpdateLB update = new UpdateLB(Update_Lb);
                this.Invoke(update, new object[] { str });
            }
            else
            {
                // All buttons are re-enabled first. The final else branch then locks them again
                // for progress text such as "Waiting..." or "Upgrading...".
                LB_RESULT_UPGRADE.Text = str;
                BTN_START_MCU.Enabled = file_buf != null;
                BTN_SELECT_MCU.Enabled = true;
                BTN_START_APP.Enabled = apk_path != string.Empty;
                BTN_SELECT_APP.Enabled = true;
                if (str.Equals("Success"))
                    LB_RESULT_UPGRADE.ForeColor = System.Drawing.Color.Green;
                else if (str.Contains("Fail") || str.Contains("doesn't match") || str.Contains("Error") || str.Contains("Invalid"))
                    LB_RESULT_UPGRADE.ForeColor = System.Drawing.Color.Red;
                else
                {
                    LB_RESULT_UPGRADE.ForeColor = System.Drawing.Color.Blue;
                    BTN_START_MCU.Enabled = false;
                    BTN_SELECT_MCU.Enabled = false;
                    BTN_START_APP.Enabled = false;
                    BTN_SELECT_APP.Enabled = false;
                }              
            }
        }

        /// <summary>
        /// Stores the chosen path and enables Start. The file is not read until the upgrade starts.
        /// </summary>
        private void BTN_SELECT_APP_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "|*.apk";
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                TB_APP.Text = OFD.FileName;
                apk_path = OFD.FileName;
                BTN_START_APP.Enabled = true;
            }
        }
        /// <summary>
        /// Milliseconds since 1970-01-01 UTC, multiplied by 3, plus 1. For example, 1000 ms gives
        /// 3001.
        /// </summary>
        private UInt64 getUtc()
        {
            return (Convert.ToUInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds) * 3) + 1;
        }
        private void BTN_START_APP_Click(object sender, EventArgs e)
        {
            // Works on a copy in the temp folder, overwriting any earlier one; upgrade_app deletes
            // it when done.
            copy_apk_path = System.IO.Path.GetTempPath() + Path.GetFileName(apk_path);

            // Passing true overwrites any copy with the same file name that is already in the temp
            // folder.
            File.Copy(apk_path, System.IO.Path.GetTempPath() + Path.GetFileName(apk_path), true);

            // The command text is passed to quec_ua_encypt and the result appended. The same form
            // with 0 is sent from upgrade_app after every outcome.
            string cmd_str = "AT+ADB=1," + getUtc() + ",";
            string enc_str = quec_ua_encypt(cmd_str, (uint)cmd_str.Length);
            cmd_str += enc_str;
            // The UI thread then blocks for 1 s before the controls are reset.
            Program.mainform.SP_SendHide(cmd_str);
            Thread.Sleep(1000);
            // For the apk path, the bar runs on a 0 to 100 scale driven by app_timer, not by a
            // byte count.
            PGB_UPGRADE.Maximum = 100;
            PGB_UPGRADE.Value = 0;
            LB_RESULT_UPGRADE.Text = string.Empty;
            BTN_START_MCU.Enabled = false;
            BTN_SELECT_MCU.Enabled = false;
            BTN_START_APP.Enabled = false;
            BTN_SELECT_APP.Enabled = false;
            app_timer.Interval = 1000;
            // Removing the handler before adding it keeps exactly one subscription, no matter how
            // many times Start is clicked.
            app_timer.Elapsed -= new System.Timers.ElapsedEventHandler(app_timer_Elapsed);
            app_timer.Elapsed += new System.Timers.ElapsedEventHandler(app_timer_Elapsed);
            app_timer_counter = 0;
            app_timer.Start();
            // A background thread does the device polling and the install, so the form stays
            // responsive. It also means the thread does not keep the process alive on exit.
            new Thread(upgrade_app) { IsBackground = true }.Start();
        }
        /// <summary>
        /// Runs "adb.exe devices" from the startup folder and returns its output through str_read.
        /// The result is true when the text after " attached" contains "device". For example, a
        /// line "serial&lt;TAB&gt;device" passes, while "serial&lt;TAB&gt;offline" or an empty list
        /// fails.
        /// </summary>
        private bool check_adb(ref string str_read)
        {
            bool ret = true;
            
            /* Get the exe file path */
            string exe_path = System.Windows.Forms.Application.StartupPath + "\\adb.exe";

            /* Set the process parameters and start */
            Process p = new Process();
            p.StartInfo.FileName = exe_path;
            p.StartInfo.Arguments = "devices";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            str_read = string.Empty;
            // The do/while body runs exactly once. ReadToEnd returns only after the process closes
            // its output, and then the method waits 1 s.
            do{                
                str_read += p.StandardOutput.ReadToEnd();
                Thread.Sleep(1000);
                break;
            }while(false);            
            p.WaitForExit();
            p.Close();
            ret = str_read.Contains("List of devices attached") && str_read.Substring(str_read.IndexOf(" attached")).Contains("device");
            return ret;
        }
        private void app_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Update_Pgb1();
            app_timer_counter++;
        }
        /// <summary>
        /// Polls for a device up to 15 times with 2 s gaps, then validates the copy and installs
        /// it. Whatever the outcome, it finishes by sending the AT+ADB=0 command and deleting the
        /// temp copy.
        /// </summary>
        private void upgrade_app()
        {
            string str = string.Empty;
            string out_str = string.Empty;
            bool flag = false;
            for(int i = 0; i < 15; i++)
            {
                if (check_adb(ref str))
                {
                    flag = true;
                    break;
                }
                Thread.Sleep(2000);
            }
            
            if(!flag)
            {
                app_timer.Stop();
                MessageBox.Show("No device found!\nPlease confirm the debug cable plugged firmly and try again!");
                // flag is always false in this branch, so the label shows "Fail".
                Update_Lb(flag ? "Success" : "Fail");
            }
            else
            {
                if(flag)
                    flag = check_apk(copy_apk_path);
                if (!flag)
                {
                    app_timer.Stop();
                    Update_Lb("Invalid APK");
                }                   
                else if(flag)
                {
                    // install_apk stops app_timer itself, so the bar stays wherever it was until
                    // 100 is set on success.
                    flag = install_apk(copy_apk_path, ref out_str);
                    if(flag){
                        Update_Pgb(100);
                        Update_Lb("Success");
                    }
                    else
                    {
                        app_timer.Stop();
                        MessageBox.Show("Upgrade failed!\nPlease confirm the debug cable plugged firmly and try again!");
                        Update_Lb("Fail");
                    }                        
                }
                
            }
            
            string cmd_str = "AT+ADB=0," + getUtc() + ",";
            string enc_str = quec_ua_encypt(cmd_str, (uint)cmd_str.Length);
            cmd_str += enc_str;
            Program.mainform.SP_SendHide(cmd_str);
            Thread.Sleep(1000);
            
            // Deletes the copy made in BTN_START_APP_Click. This runs after the closing command is
            // sent, on every outcome.
            File.Delete(copy_apk_path);
        }
        /// <summary>
        /// Encodes the string as UTF-8 and decodes it back, returning the decoded text.
        /// </summary>
        private string get_uft8(string unicodeString)
        {
            UTF8Encoding utf8 = new UTF8Encoding();
            Byte[] encodedBytes = utf8.GetBytes(unicodeString);
            String decodedString = utf8.GetString(encodedBytes);
            return decodedString;
        }
        /// <summary>
        /// Runs "adb.exe install -r" on the given path. It returns true only if the standard output
        /// contains "Success", and the full output is passed back through str_read. Standard error
        /// is redirected but not read.
        /// </summary>
        private bool install_apk(string path, ref string str_read)
        {
            bool ret = true;

            /* Get the exe file path */
            string exe_path = System.Windows.Forms.Application.StartupPath + "\\adb.exe";

            /* Set the process parameters and start */
            Process p = new Process();
            p.StartInfo.FileName = exe_path;
            p.StartInfo.Arguments = string.Format("install -r \"{0}\"", path);
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            str_read = string.Empty;
            ret = false;
            do
            {
                str_read += p.StandardOutput.ReadToEnd();
                if(str_read.Contains("Success"))
                {
                    ret = true;
                    break;
                }
                ret = false;
                break;
            }while(false);
            app_timer.Stop();
            p.WaitForExit();
            p.Close();
            
            return ret;
        }
        /// <summary>
        /// Runs "adb.exe reboot" and waits for it to exit. It returns true regardless of the
        /// process's result.
        /// </summary>
        private bool adb_reboot()
        {
            bool ret = true;

            /* Get the exe file path */
            string exe_path = System.Windows.Forms.Application.StartupPath + "\\adb.exe";

            /* Set the process parameters and start */
            Process p = new Process();
            p.StartInfo.FileName = exe_path;
            p.StartInfo.Arguments = "reboot";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.WaitForExit();
            p.Close();
            return ret;
        }
        /// <summary>
        /// Runs "aapt-30.0.3.exe dump badging" on the file and writes the output to Trace. It
        /// returns true only if the output contains the fixed package identifier.
        /// </summary>
        private bool check_apk(string path)
        {
            bool ret = true;
            /* Get the exe file path */
            string exe_path = System.Windows.Forms.Application.StartupPath + "\\aapt-30.0.3.exe";

            /* Set the process parameters and start */
            Process p = new Process();
            p.StartInfo.FileName = exe_path;
            p.StartInfo.Arguments = string.Format("dump badging \"{0}\"", path);
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            string str_read = p.StandardOutput.ReadToEnd();
            Trace.WriteLine(str_read);
            ret = str_read.Contains("com.torvanor.dashcam.device");
            p.WaitForExit();
            p.Close();
            return ret;
        }
    }
}
