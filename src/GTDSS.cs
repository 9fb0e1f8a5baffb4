/*
 * Edits AT+GTDSS settings for eleven event types in one user control, keeping one full command
 * string per event in commands, aligned by index with listId and the CB_EVENTID items. Every
 * control change runs CommandTextChanged, which reloads the slots from Command_Context, rebuilds
 * the selected slot with GetCommandText and joins all slots with '^' back into Command_Context.
 * Choosing another event loads its stored command into the fields through UpdateUI. ParseCmd fills
 * the slots from a device reply, matched by position, or from one local command, matched by event
 * id, and then refreshes the shown event.
 */
namespace SoltaTix
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Linq;
    using System.Drawing;
    using Tracker_UC;

    public class GTDSS : UC
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup1;
        public ComboBox CB_EVENTID;
        private System.Windows.Forms.Label label1;
        public AdvanceNumericUpDown NUD_SILENTDUR;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox CHECK_REPORTENABLE;
        private System.Windows.Forms.Label label14;
        public ComboBox CB_MODE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        public AdvanceNumericUpDown NUD_SPEED;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CHECK_RIGHTHAND;
        public ComboBox CB_LEVEL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        public AdvanceNumericUpDown NUD_DOWN;
        private System.Windows.Forms.Label label12;
        public AdvanceNumericUpDown NUD_UP;
        private System.Windows.Forms.Label label10;
        public AdvanceNumericUpDown NUD_RIGHT;
        private System.Windows.Forms.Label label9;
        public AdvanceNumericUpDown NUD_LEFT;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.IContainer components = null;
        private string command_text = "";
        /// <summary>
        /// Slot i belongs to event listId[i] and to CB_EVENTID item i, so these three must keep the
        /// same length and order.
        /// </summary>
        private string[] commands = new string[11];
        /// <summary>
        /// Maps a slot to its event id, e.g. slot 8 is event 20; Parse_from_Local uses IndexOf for
        /// the reverse lookup.
        /// </summary>
        private List<int> listId = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 20, 21, 22 };
        public GTDSS()
        {
            InitializeComponent();
            Command_Context_Changed += GTDSS_Command_Context_Changed;
            CB_EVENTID.SelectedIndexChanged += CommandTextChanged;
            CHECK_REPORTENABLE.CheckedChanged += CommandTextChanged;
            CB_MODE.SelectedIndexChanged += CommandTextChanged;
            NUD_SILENTDUR.ValueChanged += CommandTextChanged;
            NUD_SPEED.ValueChanged += CommandTextChanged;
            CB_LEVEL.SelectedIndexChanged += CommandTextChanged;
            CHECK_RIGHTHAND.CheckedChanged += CommandTextChanged;
            NUD_DOWN.ValueChanged += CommandTextChanged;
            NUD_LEFT.ValueChanged += CommandTextChanged;
            NUD_RIGHT.ValueChanged += CommandTextChanged;
            NUD_UP.ValueChanged += CommandTextChanged;
            // CB_EVENTID is still at -1 here, so the handler run from this line skips the slot
            // rebuild guarded by SelectedIndex >= 0.
            CB_LEVEL.SelectedIndex = 0;
            CB_EVENTID.SelectedIndex = 0;
            CB_MODE.SelectedIndex = 0;
            CHECK_REPORTENABLE.Checked = true;
            // Selecting each event fills its slot from the default fields; the explicit assignment
            // covers index 0, which is already selected on the first pass and so raises no
            // SelectedIndexChanged.
            for (int i = 0; i < commands.Length; i++)
            {
                CB_EVENTID.SelectedIndex = i;

                commands[i] = GetCommandText();
            }
            CHECK_RIGHTHAND.Enabled = false;
            // The index changes from 10 to 0 here, so the handler runs and loads slot 0 into the
            // fields.
            CB_EVENTID.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the decimal(int[]) values a fourth element of -2147483648 sets the sign bit, so left
        /// yaw and down pitch range from -90 to 0 with default -30, while right yaw and up pitch
        /// range from 0 to 90 with default 30; silent duration is 120 to 180, default 180.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NUD_DOWN = new SoltaTix.AdvanceNumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_UP = new SoltaTix.AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_RIGHT = new SoltaTix.AdvanceNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_LEFT = new SoltaTix.AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_SPEED = new SoltaTix.AdvanceNumericUpDown();
            this.NUD_SILENTDUR = new SoltaTix.AdvanceNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CHECK_RIGHTHAND = new System.Windows.Forms.CheckBox();
            this.CHECK_REPORTENABLE = new System.Windows.Forms.CheckBox();
            this.CB_EVENTID = new System.Windows.Forms.ComboBox();
            this.CB_LEVEL = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_MODE = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LEFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SPEED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SILENTDUR)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(104, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(447, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "is used to configure the general settings for driver status monitoring. ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "AT+GTDSS";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.groupBox1);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label14);
            this.collapsableGroup1.Controls.Add(this.NUD_SPEED);
            this.collapsableGroup1.Controls.Add(this.NUD_SILENTDUR);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CHECK_RIGHTHAND);
            this.collapsableGroup1.Controls.Add(this.CHECK_REPORTENABLE);
            this.collapsableGroup1.Controls.Add(this.CB_EVENTID);
            this.collapsableGroup1.Controls.Add(this.CB_LEVEL);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.CB_MODE);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 412);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NUD_DOWN);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.NUD_UP);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.NUD_RIGHT);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.NUD_LEFT);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(30, 256);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 138);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DMS Distract Scope";
            // 
            // NUD_DOWN
            // 
            this.NUD_DOWN.Location = new System.Drawing.Point(124, 109);
            this.NUD_DOWN.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NUD_DOWN.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_DOWN.Name = "NUD_DOWN";
            this.NUD_DOWN.Size = new System.Drawing.Size(120, 22);
            this.NUD_DOWN.TabIndex = 27;
            this.NUD_DOWN.Value = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(41, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 14);
            this.label12.TabIndex = 26;
            this.label12.Text = "Down Pitch:";
            // 
            // NUD_UP
            // 
            this.NUD_UP.Location = new System.Drawing.Point(124, 81);
            this.NUD_UP.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_UP.Name = "NUD_UP";
            this.NUD_UP.Size = new System.Drawing.Size(120, 22);
            this.NUD_UP.TabIndex = 27;
            this.NUD_UP.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 26;
            this.label10.Text = "Up Pitch:";
            // 
            // NUD_RIGHT
            // 
            this.NUD_RIGHT.Location = new System.Drawing.Point(124, 53);
            this.NUD_RIGHT.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_RIGHT.Name = "NUD_RIGHT";
            this.NUD_RIGHT.Size = new System.Drawing.Size(120, 22);
            this.NUD_RIGHT.TabIndex = 27;
            this.NUD_RIGHT.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(41, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 14);
            this.label9.TabIndex = 26;
            this.label9.Text = "Right Yaw:";
            // 
            // NUD_LEFT
            // 
            this.NUD_LEFT.Location = new System.Drawing.Point(124, 25);
            this.NUD_LEFT.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NUD_LEFT.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LEFT.Name = "NUD_LEFT";
            this.NUD_LEFT.Size = new System.Drawing.Size(120, 22);
            this.NUD_LEFT.TabIndex = 27;
            this.NUD_LEFT.Value = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(41, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 14);
            this.label8.TabIndex = 26;
            this.label8.Text = "Left Yaw:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(257, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 14);
            this.label6.TabIndex = 30;
            this.label6.Text = "km/h";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(257, 134);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 14);
            this.label14.TabIndex = 31;
            this.label14.Text = "seconds";
            // 
            // NUD_SPEED
            // 
            this.NUD_SPEED.Location = new System.Drawing.Point(132, 100);
            this.NUD_SPEED.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_SPEED.Name = "NUD_SPEED";
            this.NUD_SPEED.Size = new System.Drawing.Size(120, 22);
            this.NUD_SPEED.TabIndex = 27;
            // 
            // NUD_SILENTDUR
            // 
            this.NUD_SILENTDUR.Location = new System.Drawing.Point(132, 130);
            this.NUD_SILENTDUR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_SILENTDUR.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_SILENTDUR.Name = "NUD_SILENTDUR";
            this.NUD_SILENTDUR.Size = new System.Drawing.Size(120, 22);
            this.NUD_SILENTDUR.TabIndex = 29;
            this.NUD_SILENTDUR.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 134);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "Silent Duration:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 14);
            this.label5.TabIndex = 26;
            this.label5.Text = "Trigger Speed:";
            // 
            // CHECK_RIGHTHAND
            // 
            this.CHECK_RIGHTHAND.AutoSize = true;
            this.CHECK_RIGHTHAND.Location = new System.Drawing.Point(27, 219);
            this.CHECK_RIGHTHAND.Name = "CHECK_RIGHTHAND";
            this.CHECK_RIGHTHAND.Size = new System.Drawing.Size(185, 18);
            this.CHECK_RIGHTHAND.TabIndex = 24;
            this.CHECK_RIGHTHAND.Text = "Right Hand Drive Vehicles";
            this.CHECK_RIGHTHAND.UseVisualStyleBackColor = true;
            // 
            // CHECK_REPORTENABLE
            // 
            this.CHECK_REPORTENABLE.AutoSize = true;
            this.CHECK_REPORTENABLE.Location = new System.Drawing.Point(27, 194);
            this.CHECK_REPORTENABLE.Name = "CHECK_REPORTENABLE";
            this.CHECK_REPORTENABLE.Size = new System.Drawing.Size(115, 18);
            this.CHECK_REPORTENABLE.TabIndex = 24;
            this.CHECK_REPORTENABLE.Text = "Report Enable";
            this.CHECK_REPORTENABLE.UseVisualStyleBackColor = true;
            // 
            // CB_EVENTID
            // 
            this.CB_EVENTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_EVENTID.FormattingEnabled = true;
            this.CB_EVENTID.Items.AddRange(new object[] {
            "1: EyeClose",
            "2: Yawning",
            "3: Distraction",
            "4: Smoking",
            "5: Phone Use",
            "6: Driver abnormal",
            "7: IR blocking",
            "8: Seatbelt unfastened",
            "20: Forward collision warning",
            "21: Pedestrian collision warning",
            "22: Headway monitoring warning"});
            this.CB_EVENTID.Location = new System.Drawing.Point(105, 36);
            this.CB_EVENTID.Name = "CB_EVENTID";
            this.CB_EVENTID.Size = new System.Drawing.Size(252, 22);
            this.CB_EVENTID.TabIndex = 10;
            // 
            // CB_LEVEL
            // 
            this.CB_LEVEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LEVEL.FormattingEnabled = true;
            this.CB_LEVEL.Items.AddRange(new object[] {
            "0: High",
            "1: Medium",
            "2: Low"});
            this.CB_LEVEL.Location = new System.Drawing.Point(146, 159);
            this.CB_LEVEL.Name = "CB_LEVEL";
            this.CB_LEVEL.Size = new System.Drawing.Size(211, 22);
            this.CB_LEVEL.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "Sensitivity Level:";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0: Disable",
            "1: Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(105, 67);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Size = new System.Drawing.Size(252, 22);
            this.CB_MODE.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "Mode:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "Event ID:";
            // 
            // GTDSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTDSS";
            this.Size = new System.Drawing.Size(785, 497);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LEFT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SPEED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SILENTDUR)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Loads one slot by comma position: 2 mode, 3 trigger speed, 5 silent duration, 6 level, 8
        /// report flag, 9 right-hand flag, 10 scope; fields 4 and 7 are not read. Each assignment
        /// may run CommandTextChanged, but temp was split up front, so later fields still come from
        /// the stored string.
        /// </summary>
        private void UpdateUI(int operate_index)
        {
            string ret = commands[operate_index];
            string[] temp;

            temp = ret.Split(',');
            // The item index equals the mode value, because the items are listed as "0: …", "1:
            // …". CB_LEVEL below works the same way.
            CB_MODE.SelectedIndex = int.Parse(temp[2]);
            NUD_SPEED.Value = decimal.Parse(temp[3]);
            NUD_SILENTDUR.Value = decimal.Parse(temp[5]);
            CB_LEVEL.SelectedIndex = int.Parse(temp[6]);
            CHECK_REPORTENABLE.Checked = temp[8].Equals("1");
            CHECK_RIGHTHAND.Checked = temp[9].Equals("1");
            // Only the Distraction slot carries the scope, as "left|right|up|down", e.g.
            // "-30|30|30|-30"; for other slots the four boxes keep their values.
            if (listId[operate_index] == 3)//Distraction
            {
                string[] temp2 = temp[10].Split('|');
                NUD_LEFT.Value = decimal.Parse(temp2[0]);
                NUD_RIGHT.Value = decimal.Parse(temp2[1]);
                NUD_UP.Value = decimal.Parse(temp2[2]);
                NUD_DOWN.Value = decimal.Parse(temp2[3]);
            }
        }
        /// <summary>
        /// Sets the trigger-speed range from the number before the colon: events 3, 20, 21 and 22
        /// need at least 30, all others allow 0, and the top is 255 for every event. The text must
        /// contain a colon, since Substring(0, -1) throws.
        /// </summary>
        private void CB_EVENTID_TextChanged(object sender, EventArgs e)
        {
            switch (CB_EVENTID.Text.Substring(0, CB_EVENTID.Text.IndexOf(":")))
            {
                case "1":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "2":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "3":
                    NUD_SPEED.Minimum = 30;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "20":
                    NUD_SPEED.Minimum = 30;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "21":
                    NUD_SPEED.Minimum = 30;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "22":
                    NUD_SPEED.Minimum = 30;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "4":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "5":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "6":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "7":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
                case "8":
                    NUD_SPEED.Minimum = 0;
                    NUD_SPEED.Maximum = 255;
                    break;
            }
        }

        private void GTDSS_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTDSS", Command_Context, Command_Index);
        }
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Entries are reloaded from Command_Context first, which MainForm.Update_Password may
            // have rewritten.
            if (!String.IsNullOrEmpty(Command_Context))
                Command_Context.Split('^').CopyTo(commands, 0);
            if (sender.Equals(CB_EVENTID))
            {

                // Detached while the speed range changes: if a new minimum clamps the value and
                // raises ValueChanged, a nested run would rebuild the new event's slot from the
                // old event's fields before UpdateUI reads it.
                NUD_SILENTDUR.ValueChanged -= CommandTextChanged;
                NUD_SPEED.ValueChanged -= CommandTextChanged;
                // Both start disabled and are re-enabled only for events 8 and 3;
                // groupBox1.Enabled also decides whether GetCommandText writes the scope field.
                CHECK_RIGHTHAND.Enabled = false;
                groupBox1.Enabled = false;
                switch (CB_EVENTID.Text.Substring(0, CB_EVENTID.Text.IndexOf(":")))
                {
                    case "1":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "2":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "3":
                        NUD_SPEED.Minimum = 30;
                        NUD_SPEED.Maximum = 255;
                        groupBox1.Enabled = true;
                        break;
                    case "20":
                        NUD_SPEED.Minimum = 30;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "21":
                        NUD_SPEED.Minimum = 30;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "22":
                        NUD_SPEED.Minimum = 30;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "4":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "5":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "6":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "7":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        break;
                    case "8":
                        NUD_SPEED.Minimum = 0;
                        NUD_SPEED.Maximum = 255;
                        CHECK_RIGHTHAND.Enabled = true;
                        break;
                }
                NUD_SILENTDUR.ValueChanged += CommandTextChanged;
                NUD_SPEED.ValueChanged += CommandTextChanged;
                Command_Index = CB_EVENTID.SelectedIndex;
                // The slot is empty only during the first selections in the constructor. Until then
                // the fields keep their current values.
                if (!String.IsNullOrEmpty(commands[CB_EVENTID.SelectedIndex]))
                    UpdateUI(CB_EVENTID.SelectedIndex);
            }
            else if (sender.Equals(NUD_SPEED))
            {
                // Speeds 1 to 29 are snapped: exactly 1, as one step up from 0 gives, jumps to 30,
                // and 2 to 29, e.g. one step down from 30, fall to 0. Each reassignment raises
                // ValueChanged again and then passes; events with minimum 30 never get here.
                if (NUD_SPEED.Value == 1)
                    NUD_SPEED.Value = 30;
                else if(NUD_SPEED.Value<30)
                    NUD_SPEED.Value = 0;
            }
            // Skipped while no event is selected; otherwise all 11 slots are joined, a null or
            // empty slot adding nothing between separators.
            if (CB_EVENTID.SelectedIndex >= 0)
            {
                commands[CB_EVENTID.SelectedIndex] = GetCommandText();
                command_text = "";
                for (int i = 0; i < commands.Length; i++)
                {
                    command_text += commands[i];
                    if (i != commands.Length - 1) command_text += "^";
                }
            }
            // Runs even when the guard was skipped, so before the first event is chosen
            // Command_Context becomes the empty command_text.
            Command_Context = command_text;
        }
        /// <summary>
        /// Builds 13 comma-separated values plus the FFFF$ tail; sens_spd, range and both reserved
        /// fields are always empty. With the defaults for event 1 it gives
        /// "AT+GTDSS=&lt;password&gt;,1,0,0,,180,0,,1,0,,,,FFFF$". The event id is read from
        /// listId, so CB_EVENTID must have a selection.
        /// </summary>
        private string GetCommandText()
        {
            //AT+GTDSS=<password>,<event_id>,<mode>,<trg_speed>,<sens_spd>,<sil_dur>,<pp_level>,<range>,[<report_en>,[<righthand_drive>[,<distracting_param>[,<reserved_1>[,<reserved_2>]]]]]
            return string.Format("AT+GTDSS={0},"//password
                            +"{1},"//event_id
                            +"{2},"//mode
                            +"{3},"//trg_speed
                            +"{4},"//sens_spd
                            +"{5},"//sil_dur
                            +"{6},"//pp_level
                            +"{7},"//range
                            +"{8},"//report_en
                            +"{9},"//righthand_drive
                            +"{10},"//distracting_param
                            +"{11},"//reserved_1
                            +"{12},FFFF$",//reserved_2
                            Program.password,
                            listId[CB_EVENTID.SelectedIndex],
                            CB_MODE.SelectedIndex,
                            NUD_SPEED.Value,
                            "",
                            NUD_SILENTDUR.Value,
                            CB_LEVEL.SelectedIndex,
                            "",
                            CHECK_REPORTENABLE.Checked ? 1 : 0,
                            CHECK_RIGHTHAND.Checked ? 1 : 0,
                            groupBox1.Enabled ? string.Format("{0}|{1}|{2}|{3}", NUD_LEFT.Value, NUD_RIGHT.Value, NUD_UP.Value, NUD_DOWN.Value) : "",
                            "",
                            "");

        }

        /// <summary>
        /// Input starting with "LocalCommand," updates one slot, anything else is a device reply;
        /// an exception in either path is reported through Throw_ParseException and gives false.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                    Parse_from_Local(ret);
                else
                    Parse_from_Device(ret);
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        /// <summary>
        /// The i-th "+GTDSS:" line goes to slot i by position, not by its event id; fewer than 11
        /// lines or fewer than 14 fields per line throws, which ParseCmd reports. Fields 2 to 13
        /// are copied as text behind the current password and are parsed only when UpdateUI loads
        /// the shown slot.
        /// </summary>
        public void Parse_from_Device(string ret)
        {
            string[] rets;
            rets = ret.Split('\n').Where(s => s.StartsWith("+GTDSS:")).ToArray();


            for (int i = 0; i < commands.Length; i++)
            {
                string[] strs = rets[i].Split(',');
                commands[i] = string.Format("AT+GTDSS={0},"
                +"{1},"//event_id
                +"{2},"//mode
                +"{3},"//trg_speed
                +"{4},"//sens_spd
                +"{5},"//sil_dur
                +"{6},"//pp_level
                +"{7},"//range
                +"{8},"//report_en
                +"{9},"//righthand_drive
                +"{10},"//distracting_param
                +"{11},"//reserved_1
                +"{12},FFFF$",//reserved_2
                Program.password,
                strs[2],
                strs[3],
                strs[4],
                strs[5],
                strs[6],
                strs[7],
                strs[8],
                strs[9],
                strs[10],
                strs[11],
                strs[12],
                strs[13]);
            }

            command_text = "";
            for (int i = 0; i < commands.Length; i++)
            {
                command_text += commands[i];
                if (i != commands.Length - 1) command_text += "^";
            }
            Command_Context = command_text;
            UpdateUI(CB_EVENTID.SelectedIndex);
        }
        /// <summary>
        /// Expects "LocalCommand,AT+GTDSS=&lt;password&gt;,&lt;event_id&gt;,...", so field 2 is the
        /// event id; event 20 goes to slot 8. An id not in listId gives index -1 and throws, which
        /// ParseCmd reports.
        /// </summary>
        public void Parse_from_Local(string ret)
        {
            string[] recData = ret.Split(',');
            int event_id = int.Parse(recData[2]);
            commands[listId.IndexOf(event_id)] = ret.Replace("LocalCommand,", "");
            command_text = "";
            for (int i = 0; i < commands.Length; i++)
            {
                command_text += commands[i];
                if (i != commands.Length - 1) command_text += "^";
            }
            Command_Context = command_text;
            // The fields are refreshed only when the updated slot is the one on screen.
            if (listId.IndexOf(event_id) == CB_EVENTID.SelectedIndex)
                UpdateUI(CB_EVENTID.SelectedIndex);
        }
    }
}
