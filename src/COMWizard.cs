/*
 * Runs a serial-port connection wizard dialog. The user picks a port and a password and presses
 * Try to Connect, and the form walks the device through a fixed chain of AT command steps, listing
 * each result; OK then saves the working port, baud rate and password into Program's static
 * settings. Send_Oper sends the command for conn_state and arms resend_timer. Replies arrive on
 * the serial thread in sp_DataReceived, are buffered until they end with CRLF, and are passed by
 * safe_oper to the UI thread, where Recv_Oper matches them and advances conn_state before
 * Send_Oper runs again. resend_timer_Elapsed handles steps that got no reply, and pgb_timer counts
 * down the 60-second wake-up window. The port is the program-wide Program.mainform.sp, and the
 * form listens to its DataReceived only from Load until FormClosing.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace SoltaTix
{
    public class COMWizard : Form
    {
        private Label label1;
        private ComboBox CB_COM_COMWIZARD;
        private Button BTN_TRY_COMWIZARD;
        private Label label2;
        private TextBox TB_PASSWORD_COMWIZARD;
        private Button BTN_OK_COMWIZARD;
        private Button BTN_CANCEL_COMWIZARD;
        private ListView LV_INFO_COMWIZARD;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private PictureBox pictureBox1;
        private Button BTN_GOTODEFAULT_COMWIZARD;
        private PictureBox PB_WAITTING;
        private Label label3;
        /// <summary>
        /// Delegate types used to re-enter Add_ItemInfo, Set_Result, safe_oper and safe_counter on
        /// the UI thread through Invoke or BeginInvoke.
        /// </summary>
        private delegate void AddItemInfo(string item, string result);
        private delegate void SetResult(bool ret);
        private delegate void Safe_Oper(object obj);
        private delegate void Safe_Counter(string str);
        /// <summary>
        /// Set when the wake-up window runs out (second_counter reaching -1) or when a send fails;
        /// the wake-up timeout reads it to give up, and each Try resets it to false.
        /// </summary>
        private bool stop_trying = false;
        /// <summary>
        /// Seconds left in the wake-up window, shown in label3; each Try resets it to 60.
        /// </summary>
        private int second_counter = 60;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks the events: the COM list refreshes on DropDown, the four
        /// buttons get click handlers, and Load, Shown and FormClosing are attached to the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(COMWizard));
            this.label1 = new System.Windows.Forms.Label();
            this.CB_COM_COMWIZARD = new System.Windows.Forms.ComboBox();
            this.BTN_TRY_COMWIZARD = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_PASSWORD_COMWIZARD = new System.Windows.Forms.TextBox();
            this.BTN_OK_COMWIZARD = new System.Windows.Forms.Button();
            this.BTN_CANCEL_COMWIZARD = new System.Windows.Forms.Button();
            this.LV_INFO_COMWIZARD = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BTN_GOTODEFAULT_COMWIZARD = new System.Windows.Forms.Button();
            this.PB_WAITTING = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_WAITTING)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM:";
            // 
            // CB_COM_COMWIZARD
            // 
            this.CB_COM_COMWIZARD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COM_COMWIZARD.FormattingEnabled = true;
            this.CB_COM_COMWIZARD.Location = new System.Drawing.Point(100, 115);
            this.CB_COM_COMWIZARD.Name = "CB_COM_COMWIZARD";
            this.CB_COM_COMWIZARD.Size = new System.Drawing.Size(159, 22);
            this.CB_COM_COMWIZARD.TabIndex = 1;
            this.CB_COM_COMWIZARD.DropDown += new System.EventHandler(this.CB_COM_COMWIZARD_DropDown);
            // 
            // BTN_TRY_COMWIZARD
            // 
            this.BTN_TRY_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_TRY_COMWIZARD.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_TRY_COMWIZARD.Location = new System.Drawing.Point(23, 291);
            this.BTN_TRY_COMWIZARD.Name = "BTN_TRY_COMWIZARD";
            this.BTN_TRY_COMWIZARD.Size = new System.Drawing.Size(231, 33);
            this.BTN_TRY_COMWIZARD.TabIndex = 2;
            this.BTN_TRY_COMWIZARD.Text = "Try to Connect";
            this.BTN_TRY_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_TRY_COMWIZARD.Click += new System.EventHandler(this.BTN_TRY_COMWIZARD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Password:";
            // 
            // TB_PASSWORD_COMWIZARD
            // 
            this.TB_PASSWORD_COMWIZARD.Location = new System.Drawing.Point(100, 155);
            this.TB_PASSWORD_COMWIZARD.Name = "TB_PASSWORD_COMWIZARD";
            this.TB_PASSWORD_COMWIZARD.Size = new System.Drawing.Size(159, 22);
            this.TB_PASSWORD_COMWIZARD.TabIndex = 4;
            // 
            // BTN_OK_COMWIZARD
            // 
            this.BTN_OK_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK_COMWIZARD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK_COMWIZARD.Location = new System.Drawing.Point(438, 291);
            this.BTN_OK_COMWIZARD.Name = "BTN_OK_COMWIZARD";
            this.BTN_OK_COMWIZARD.Size = new System.Drawing.Size(100, 33);
            this.BTN_OK_COMWIZARD.TabIndex = 5;
            this.BTN_OK_COMWIZARD.Text = "OK";
            this.BTN_OK_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_OK_COMWIZARD.Click += new System.EventHandler(this.BTN_OK_COMWIZARD_Click);
            // 
            // BTN_CANCEL_COMWIZARD
            // 
            this.BTN_CANCEL_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL_COMWIZARD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CANCEL_COMWIZARD.Location = new System.Drawing.Point(552, 291);
            this.BTN_CANCEL_COMWIZARD.Name = "BTN_CANCEL_COMWIZARD";
            this.BTN_CANCEL_COMWIZARD.Size = new System.Drawing.Size(100, 33);
            this.BTN_CANCEL_COMWIZARD.TabIndex = 6;
            this.BTN_CANCEL_COMWIZARD.Text = "Cancel";
            this.BTN_CANCEL_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_CANCEL_COMWIZARD.Click += new System.EventHandler(this.BTN_CANCEL_COMWIZARD_Click);
            // 
            // LV_INFO_COMWIZARD
            // 
            this.LV_INFO_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_INFO_COMWIZARD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.LV_INFO_COMWIZARD.Location = new System.Drawing.Point(287, 14);
            this.LV_INFO_COMWIZARD.Name = "LV_INFO_COMWIZARD";
            this.LV_INFO_COMWIZARD.Size = new System.Drawing.Size(366, 271);
            this.LV_INFO_COMWIZARD.TabIndex = 8;
            this.LV_INFO_COMWIZARD.UseCompatibleStateImageBehavior = false;
            this.LV_INFO_COMWIZARD.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 142;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Result";
            this.columnHeader2.Width = 220;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(51, 14);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 83);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // BTN_GOTODEFAULT_COMWIZARD
            // 
            this.BTN_GOTODEFAULT_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GOTODEFAULT_COMWIZARD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_GOTODEFAULT_COMWIZARD.Location = new System.Drawing.Point(286, 291);
            this.BTN_GOTODEFAULT_COMWIZARD.Name = "BTN_GOTODEFAULT_COMWIZARD";
            this.BTN_GOTODEFAULT_COMWIZARD.Size = new System.Drawing.Size(138, 33);
            this.BTN_GOTODEFAULT_COMWIZARD.TabIndex = 10;
            this.BTN_GOTODEFAULT_COMWIZARD.Text = "Goto Default";
            this.BTN_GOTODEFAULT_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_GOTODEFAULT_COMWIZARD.Click += new System.EventHandler(this.BTN_GOTODEFAULT_COMWIZARD_Click);
            // 
            // PB_WAITTING
            // 
            this.PB_WAITTING.Image = ((System.Drawing.Image)(resources.GetObject("PB_WAITTING.Image")));
            this.PB_WAITTING.Location = new System.Drawing.Point(7, 211);
            this.PB_WAITTING.Name = "PB_WAITTING";
            this.PB_WAITTING.Size = new System.Drawing.Size(40, 40);
            this.PB_WAITTING.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_WAITTING.TabIndex = 11;
            this.PB_WAITTING.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(53, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(201, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "Connecting within 60 seconds!";
            // 
            // COMWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 332);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PB_WAITTING);
            this.Controls.Add(this.BTN_GOTODEFAULT_COMWIZARD);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LV_INFO_COMWIZARD);
            this.Controls.Add(this.BTN_CANCEL_COMWIZARD);
            this.Controls.Add(this.BTN_OK_COMWIZARD);
            this.Controls.Add(this.TB_PASSWORD_COMWIZARD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTN_TRY_COMWIZARD);
            this.Controls.Add(this.CB_COM_COMWIZARD);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COMWizard";
            this.Load += new System.EventHandler(this.COMWizard_Load);
            this.Shown += new System.EventHandler(this.COMWizard_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.COMWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_WAITTING)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components = null;
        /// <summary>
        /// Per-step reply timeout; Send_Oper sets its interval for each step, and its handler runs
        /// on the UI thread.
        /// </summary>
        private System.Timers.Timer resend_timer;
        /// <summary>
        /// One-second countdown tick for the wake-up window; it has no SynchronizingObject, so its
        /// handler runs on a thread-pool thread.
        /// </summary>
        private System.Timers.Timer pgb_timer;
        private CONN_STATE conn_state;
        /// <summary>
        /// Command of the current step; it is null once OK or ERR is reached, which makes Recv_Oper
        /// ignore any further input.
        /// </summary>
        private string send_string;
        /// <summary>
        /// Serial text received since the current step's command was sent; Send_Oper empties it for
        /// each new step, but a resend of the same step does not.
        /// </summary>
        private string recv_string;
        /// <summary>
        /// Set by Recv_Oper or the timeout handler when conn_state has moved on; Send_Oper sends
        /// nothing unless it is set, and clears it.
        /// </summary>
        private bool do_next;
        /// <summary>
        /// Timeout ticks within the current step: wake-up switches baud rate on the 20th and BLEMAC
        /// gives up on the 5th. Send_Oper zeroes it after each successful first send of a step.
        /// </summary>
        private int timer_counter;
        /// <summary>
        /// When the current step started; ticks signalled at or before this time belong to an
        /// earlier step.
        /// </summary>
        private DateTime step_time;

        public COMWizard()
        {
            this.InitializeComponent();
            resend_timer = new System.Timers.Timer();
            // Elapsed is marshalled onto this form's UI thread, so timeout handling never runs at
            // the same time as safe_oper's reply handling. AutoReset keeps its default of true, so
            // the timer keeps ticking until it is stopped.
            resend_timer.SynchronizingObject = this;
            resend_timer.Elapsed += new System.Timers.ElapsedEventHandler(resend_timer_Elapsed);
            pgb_timer = new System.Timers.Timer();
            pgb_timer.Interval = 1000;
            pgb_timer.Elapsed += new System.Timers.ElapsedEventHandler(pgb_timer_Elapsed);
        }

        /// <summary>
        /// Re-reads the system's port names on Load and on each drop-down. The previous choice is
        /// kept if that port still exists; otherwise the first port is picked. With no ports,
        /// nothing is selected and the text is empty.
        /// </summary>
        private void Add_ComItem()
        {
            string[] inputports = SerialPort.GetPortNames();
            string selected = CB_COM_COMWIZARD.Text;
            CB_COM_COMWIZARD.Items.Clear();
            CB_COM_COMWIZARD.Items.AddRange(inputports);
            if (CB_COM_COMWIZARD.Items.Contains(selected))
                CB_COM_COMWIZARD.SelectedItem = selected;
            else if (inputports.Length > 0)
                CB_COM_COMWIZARD.SelectedIndex = 0;
        }

        /// <summary>
        /// Called on the UI thread; from another thread BeginInvoke queues the row without waiting
        /// for the UI.
        /// </summary>
        private void Add_ItemInfo(string item, string result)
        {
            if (LV_INFO_COMWIZARD.InvokeRequired)
            {
                AddItemInfo d = new AddItemInfo(Add_ItemInfo);
                LV_INFO_COMWIZARD.BeginInvoke(d, new object[] { item, result });
            }
            else
                LV_INFO_COMWIZARD.Items.Add(new ListViewItem(new string[] { item, result }));
        }

        private void COMWizard_Load(object sender, EventArgs e)
        {
            // Replies for the wizard come through the program-wide port; FormClosing removes this
            // handler again.
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            PB_WAITTING.Visible = false;
            label3.Visible = false;
            BTN_OK_COMWIZARD.Visible = false;
            Add_ComItem();
            // A previously saved password and port are restored, but the port is selected only if
            // it appears in the current list.
            if (!String.IsNullOrEmpty(Program.password))
                TB_PASSWORD_COMWIZARD.Text = Program.password;
            if (!String.IsNullOrEmpty(Program.portname))
            {
                if(CB_COM_COMWIZARD.Items.Contains(Program.portname))
                    CB_COM_COMWIZARD.SelectedItem = Program.portname;
            }
        }

        private void COMWizard_Shown(object sender, EventArgs e)
        {
        }

        private void COMWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in Load.
            Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            resend_timer.Stop();
            pgb_timer.Stop();
        }

        /// <summary>
        /// Runs on a pool thread once a second. Trace from 60: the first tick shows 59 and the 60th
        /// shows 0. The 61st drives the count to -1, stops the timer and sets stop_trying, which
        /// the next wake-up timeout turns into a failure.
        /// </summary>
        private void pgb_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // When a send failure has already set stop_trying, this stops further ticks, though
            // the current tick still counts down.
            if (stop_trying)
                pgb_timer.Stop();
            second_counter -= 1;
            if (second_counter >= 0)
                safe_counter(String.Format("Connecting within {0} seconds", second_counter));
            else
            {
                pgb_timer.Stop();
                stop_trying = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread, as the reply handling does (resend_timer's SynchronizingObject),
        /// each time resend_timer elapses, which means the current step got no complete reply
        /// within its interval. Outside wake-up, a timeout records "Fail" for that step (BLEMAC
        /// after its fifth) and moves on, so one silent query does not abort the sequence.
        /// </summary>
        private void resend_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Drops stale ticks under the step_time rule in Send_Oper, so a late tick cannot mark
            // Fail on a step that has just begun.
            if (e.SignalTime <= step_time)
                return;
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    // Wake-up keeps retrying until stop_trying shows the 60-second window has
                    // expired. It then ends the sequence as an error, instead of skipping ahead as
                    // the later steps do.
                    if (stop_trying)
                    {
                        stop_trying = false;
                        conn_state = CONN_STATE.STATE_ERR;
                        Add_ItemInfo("Device Wake Up", "Fail");
                        safe_counter("Failed, check the COM connection");
                    }
                    else
                    {
                        // At 100 ms per tick, 19 resends are followed by a baud change on the 20th
                        // tick. Each rate is tried for about two seconds in the order 9600,
                        // 115200, 19200, then back to 9600, and any other rate falls back to 9600.
                        timer_counter += 1;
                        if (timer_counter == 20)
                        {
                            timer_counter = 0;
                            if (Program.mainform.sp.BaudRate == 9600)
                                Program.mainform.sp.BaudRate = 115200;
                            else if (Program.mainform.sp.BaudRate == 115200)
                                Program.mainform.sp.BaudRate = 19200;
                            else
                                Program.mainform.sp.BaudRate = 9600;
                        }
                        else
                        {
                            // A send failure ends the wizard: both timers stop, and the tail below
                            // routes ERR through Send_Oper to Set_Result(false).
                            if (!Program.mainform.SP_Send(send_string))
                            {
                                pgb_timer.Stop();
                                resend_timer.Stop();
                                stop_trying = true;
                                conn_state = CONN_STATE.STATE_ERR;
                                Add_ItemInfo("Device Wake Up", "Fail");
                                safe_counter("Failed, check the COM connection");
                            }
                        }
                    }
                    break;
                // For a query step, a timeout marks the step Fail and moves to the next query,
                // which the tail below sends.
                case CONN_STATE.STATE_SOFTVER:
                    conn_state = CONN_STATE.STATE_HARDVER;
                    Add_ItemInfo("MCU Version", "Fail");
                    break;
                case CONN_STATE.STATE_HARDVER:
                    conn_state = CONN_STATE.STATE_PROTOCOLVER;
                    Add_ItemInfo("Hardware Version", "Fail");
                    break;
                case CONN_STATE.STATE_PROTOCOLVER:
                    conn_state = CONN_STATE.STATE_MTKVER;
                    Add_ItemInfo("Protocol Version", "Fail");
                    break;
                case CONN_STATE.STATE_MTKVER:
                    conn_state = CONN_STATE.STATE_IMEI;
                    Add_ItemInfo("Firmware Version", "Fail");
                    break;
                case CONN_STATE.STATE_IMEI:
                    conn_state = CONN_STATE.STATE_BLEMAC;
                    Add_ItemInfo("IMEI", "Fail");
                    break;
                case CONN_STATE.STATE_BLEMAC:
                    // BLEMAC waits 15 s per try. Ticks 1 to 4 resend the same command and tick 5
                    // gives up, so the step can last up to 75 s.
                    timer_counter += 1;
                    if (timer_counter == 5)
                    {
                        conn_state = CONN_STATE.STATE_BSI;
                        Add_ItemInfo("BLEMAC", "Fail");
                    }
                    else
                    {
                        if (!Program.mainform.SP_Send(send_string))
                        {
                            pgb_timer.Stop();
                            resend_timer.Stop();
                            stop_trying = true;
                            conn_state = CONN_STATE.STATE_ERR;
                            Add_ItemInfo("BLEMAC", "Fail");
                            safe_counter("Failed, check the COM connection");
                        }
                        else
                            return; // a resend keeps the step and its timer, and its count
                    }
                    break;
                // A missing password reply is recorded, but the device is still sent to sleep.
                case CONN_STATE.STATE_BSI:
                    conn_state = CONN_STATE.STATE_SLEEP;
                    Add_ItemInfo("Check Password", "Fail");
                    break;
                // Sleep is the last step; if it times out, the whole result is a failure even when
                // every query before it succeeded.
                case CONN_STATE.STATE_SLEEP:
                    conn_state = CONN_STATE.STATE_ERR;
                    Add_ItemInfo("Device Sleep", "Fail");
                    break;
                default:
                    conn_state = CONN_STATE.STATE_ERR;
                    break;
            }
            // Every case that left wake-up moves on through Send_Oper, including ERR, which
            // reaches Set_Result(false). A wake-up resend or baud switch stays on the running
            // timer instead.
            if (conn_state != CONN_STATE.STATE_WAKEUP)
            {
                do_next = true;
                Send_Oper();
            }
        }

        /// <summary>
        /// Starts the step named by conn_state, but only when do_next was set: it chooses the
        /// command and its timeout, clears the reply buffer and sends. OK and ERR send nothing and
        /// report the outcome. It is called after each reply check, after each timeout that
        /// advanced the step, and once by Try to Connect.
        /// </summary>
        private void Send_Oper()
        {
            if (!do_next)
                return;
            // Stopped before switching so a tick cannot fire against the old step while the new
            // one is being set up; a tick already queued is older than step_time.
            resend_timer.Stop();
            step_time = DateTime.Now;
            do_next = false;
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    send_string = "AT+ESLP=0";
                    // Wake-up uses a short 100 ms tick because it is repeated until the device
                    // answers; the query steps wait 3 s, BLEMAC 15 s and the password check 5 s.
                    resend_timer.Interval = 100;
                    break;
                case CONN_STATE.STATE_SOFTVER:
                    send_string = "AT+MCUCMD=1";
                    resend_timer.Interval = 3000;
                    break;
                case CONN_STATE.STATE_HARDVER:
                    send_string = "AT+MCUCMD=17";
                    resend_timer.Interval = 3000;
                    break;
                case CONN_STATE.STATE_PROTOCOLVER:
                    send_string = "AT+IDVER";
                    resend_timer.Interval = 3000;
                    break;
                case CONN_STATE.STATE_MTKVER:
                    send_string = "AT+QFVER";
                    resend_timer.Interval = 3000;
                    break;
                case CONN_STATE.STATE_IMEI:
                    send_string = "AT+QFCT=0217";
                    resend_timer.Interval = 3000;
                    break;
                case CONN_STATE.STATE_BLEMAC:
                    send_string = "AT+QFCT=0219";
                    resend_timer.Interval = 15000;
                    break;
                case CONN_STATE.STATE_BSI:
                    // The password is read from the text box when this step starts and is placed
                    // between double quotes.
                    send_string = String.Format("AT+GTBSI?\"{0}\"", TB_PASSWORD_COMWIZARD.Text);
                    resend_timer.Interval = 5000;
                    break;
                case CONN_STATE.STATE_SLEEP:
                    send_string = "AT+ESLP=1";
                    resend_timer.Interval = 3000;
                    break;
                case CONN_STATE.STATE_OK:
                    Set_Result(true);
                    pgb_timer.Stop();
                    send_string = null;
                    break;
                case CONN_STATE.STATE_ERR:
                    Set_Result(false);
                    pgb_timer.Stop();
                    send_string = null;
                    break;
                default:
                    break;
            }
            if (!string.IsNullOrEmpty(send_string))
            {
                recv_string = "";
                if (Program.mainform.SP_Send(send_string))
                {
                    // The count restarts for the new step only after a successful send.
                    timer_counter = 0;
                    resend_timer.Start();
                }
                else
                {
                    // A failed send goes straight to ERR and recurses once; ERR sends nothing, so
                    // there is no further recursion.
                    pgb_timer.Stop();
                    resend_timer.Stop();
                    stop_trying = true;
                    conn_state = CONN_STATE.STATE_ERR;
                    safe_counter("Failed, check the COM connection");
                    do_next = true;
                    Send_Oper();
                }
            }
        }

        /// <summary>
        /// Reached from the UI thread. On failure label3 stays visible with the
        /// last message, and "Goto Default" is offered.
        /// </summary>
        private void Set_Result(bool ret)
        {
            if (BTN_TRY_COMWIZARD.InvokeRequired)
            {
                SetResult d = new SetResult(Set_Result);
                BTN_TRY_COMWIZARD.BeginInvoke(d, new object[]{ret});
            }
            else
            {
                // Success offers OK and hides Goto Default; in both outcomes Try to Connect is
                // re-enabled for another attempt.
                if (ret)
                {
                    BTN_TRY_COMWIZARD.Enabled = true;
                    PB_WAITTING.Visible = false;
                    BTN_OK_COMWIZARD.Visible = true;
                    BTN_GOTODEFAULT_COMWIZARD.Visible = false;
                    label3.Visible = false;
                }
                else
                {
                    BTN_TRY_COMWIZARD.Enabled = true;
                    PB_WAITTING.Visible = false;
                    BTN_OK_COMWIZARD.Visible = false;
                    BTN_GOTODEFAULT_COMWIZARD.Visible = true;
                }
            }
        }

        /// <summary>
        /// Checks the buffered reply against what the current step expects. With no match nothing
        /// changes, and the buffer keeps growing until a later chunk completes it or the step times
        /// out. Most checks look for a marker and then a terminator after its first occurrence:
        /// AT+ESLP=0 CRLF OK CRLF passes wake-up, while AT+ESLP=0 CRLF alone keeps waiting.
        /// </summary>
        private void Recv_Oper()
        {
            // Before the first Try and after OK or ERR no step is active, so input is ignored.
            if (string.IsNullOrEmpty(send_string))
                return;
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    if (recv_string.Contains(send_string) && (recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK")))
                    {
                        conn_state = CONN_STATE.STATE_SOFTVER;
                        do_next = true;
                        Add_ItemInfo("Device Wake Up", "Success");
                    }
                    break;
                case CONN_STATE.STATE_SOFTVER:
                    // The MCU and protocol replies need only a line end after their marker, not an
                    // OK.
                    if (recv_string.Contains("_MCU_R") && (recv_string.Substring(recv_string.IndexOf("_MCU_R")).Contains("\r\n")))
                    {
                        // Parsed values go into Program's static fields for the rest of the
                        // program; the main form's Get_ helpers are given the whole buffer.
                        Program.mcu_version = Program.mainform.Get_FirmVer(recv_string);
                        conn_state = CONN_STATE.STATE_HARDVER;
                        do_next = true;
                        Add_ItemInfo("MCU Version", Program.mcu_version);
                    }
                    break;
                case CONN_STATE.STATE_HARDVER:
                    if (recv_string.Contains(send_string) && (recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK")))
                    {
                        Program.hardware_version = Program.mainform.Get_HardVer(recv_string);
                        conn_state = CONN_STATE.STATE_PROTOCOLVER;
                        do_next = true;
                        Add_ItemInfo("Hardware Version", Program.hardware_version);
                    }
                    break;
                case CONN_STATE.STATE_PROTOCOLVER:
                    if (recv_string.Contains("Protocol_Version:") && (recv_string.Substring(recv_string.IndexOf("Protocol_Version:")).Contains("\r\n")))
                    {
                        Program.protocol_version = Program.mainform.Get_ProtVer(recv_string);
                        conn_state = CONN_STATE.STATE_MTKVER;
                        do_next = true;
                        Add_ItemInfo("Protocol Version", Program.protocol_version);
                    }
                    break;
                case CONN_STATE.STATE_MTKVER:
                    if (recv_string.Contains("+VER") && (recv_string.Substring(recv_string.IndexOf("+VER")).Contains("OK")))
                    {
                        // This one reply yields two rows, firmware and platform.
                        Program.firmware_version = Program.mainform.Get_MTKVer(recv_string);
                        Program.paltform_version = Program.mainform.Get_PlatformVer(recv_string);
                        conn_state = CONN_STATE.STATE_IMEI;
                        do_next = true;
                        Add_ItemInfo("Firmware Version", Program.firmware_version);
                        Add_ItemInfo("Platform Version", Program.paltform_version);
                    }
                    break;
                case CONN_STATE.STATE_IMEI:
                    if (recv_string.Contains(send_string) && (recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK")))
                    {
                        Program.device_imei = Program.mainform.Get_IMEI(recv_string);
                        conn_state = CONN_STATE.STATE_BLEMAC;
                        do_next = true;
                        Add_ItemInfo("IMEI", Program.device_imei);
                    }
                    break;
                case CONN_STATE.STATE_BLEMAC:
                    if (recv_string.Contains("pBLEMAC") && (recv_string.Substring(recv_string.IndexOf("pBLEMAC")).Contains("OK")))
                    {
                        Program.device_blemac = Program.mainform.Get_BLEMAC(recv_string);
                        conn_state = CONN_STATE.STATE_BSI;
                        do_next = true;
                        Add_ItemInfo("BLEMAC", Program.device_blemac);
                    }
                    break;
                case CONN_STATE.STATE_BSI:
                    if (recv_string.Contains(send_string) && (recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK")))
                    {
                        conn_state = CONN_STATE.STATE_SLEEP;
                        do_next = true;
                        Add_ItemInfo("Check Password", "Success");
                    }
                    else if (recv_string.Contains("Password error"))
                    {
                        conn_state = CONN_STATE.STATE_SLEEP;
                        do_next = true;
                        Add_ItemInfo("Check Password", "Password Error");
                    }
                    break;
                case CONN_STATE.STATE_SLEEP:
                    if (recv_string.Contains(send_string) && (recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK")))
                    {
                        conn_state = CONN_STATE.STATE_OK;
                        do_next = true;
                        Add_ItemInfo("Deivce Sleep", "Success");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called on the serial thread; Invoke waits until the UI thread has checked the reply and
        /// sent any next command. Exceptions from either call are discarded.
        /// </summary>
        private void safe_oper(object obj)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    Safe_Oper d = new Safe_Oper(safe_oper);
                    this.Invoke(d, new object[] { obj });
                }
                else
                {
                    Recv_Oper();
                    Send_Oper();
                }
            }
            catch { }
        }

        /// <summary>
        /// Updates the status label from any thread; Invoke blocks the calling pool thread until
        /// the UI thread has set the text.
        /// </summary>
        private void safe_counter(string str)
        {
            if (label3.InvokeRequired)
            {
                Safe_Counter d = new Safe_Counter(safe_counter);
                label3.Invoke(d, new object[] { str });
            }
            else
            {
                
                label3.Text = str;
            }
        }

        /// <summary>
        /// Appends what arrived and hands off only when the buffer ends in CRLF. A reply split as
        /// AT+ESLP=0 CR and then LF OK CRLF is therefore checked only once the second part lands.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            recv_string += Program.mainform.sp.ReadExisting();
            if (!(recv_string.EndsWith("\r\n")))
                return;
            safe_oper(null);
        }

        private void CB_COM_COMWIZARD_DropDown(object sender, EventArgs e)
        {
            Add_ComItem();
        }

        /// <summary>
        /// Resets the run state before opening the port, so a retry starts at wake-up with 9600
        /// baud and a fresh 60-second window.
        /// </summary>
        private void BTN_TRY_COMWIZARD_Click(object sender, EventArgs e)
        {
            LV_INFO_COMWIZARD.Items.Clear();
            conn_state = CONN_STATE.STATE_WAKEUP;
            do_next = true;
            timer_counter = 0;
            second_counter = 60;
            stop_trying = false;
            try
            {
                // Any exception from closing, renaming or opening the port lands in the catch,
                // which shows a message and leaves the buttons and timers untouched.
                if (Program.mainform.sp.IsOpen)
                    Program.mainform.sp.Close();
                Program.mainform.sp.PortName = CB_COM_COMWIZARD.Text;
                Program.mainform.sp.BaudRate = 9600;
                Program.mainform.sp.Open();

                Send_Oper();

                BTN_OK_COMWIZARD.Visible = false;
                BTN_GOTODEFAULT_COMWIZARD.Visible = false;
                BTN_TRY_COMWIZARD.Enabled = false;
                PB_WAITTING.Visible = true;
                label3.Visible = true;
                pgb_timer.Start();
            }
            catch
            {
                new NewMessageBox("Failed to operate serial port", "MessageBox", false).ShowDialog();
            }
        }

        /// <summary>
        /// Only visible after a successful run. The saved baud rate is the one in effect when the
        /// device woke, for example 115200 if it answered after the first baud switch.
        /// </summary>
        private void BTN_OK_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = false;
            Program.portname = Program.mainform.sp.PortName;
            Program.baudrate = Program.mainform.sp.BaudRate;
            Program.password = TB_PASSWORD_COMWIZARD.Text;
            Program.uart_connected = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Also returns DialogResult.OK, so callers can tell a cancel from a success only through
        /// Program.uart_connected and use_default_device.
        /// </summary>
        private void BTN_CANCEL_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = true;
            Program.uart_connected = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Shown after a failed run. It keeps the typed port and password for later, but not the
        /// baud rate, and falls back to the default device.
        /// </summary>
        private void BTN_GOTODEFAULT_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = true;
            Program.portname = CB_COM_COMWIZARD.Text;
            Program.password = TB_PASSWORD_COMWIZARD.Text;
            Program.uart_connected = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

    }
}
