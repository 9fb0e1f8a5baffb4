/*
 * Builds the AT+GTCFG global-configuration command from a scrollable form and loads the form back
 * from a comma-separated reply. The constructor routes almost every input's change event to
 * CommandTextChanged, which keeps three bit-mask fields in step with the check lists and the GSM
 * report combo box, then rebuilds the command with GetCommandText into Command_Context. The
 * handler subscribed to Command_Context_Changed passes that text to the main form's send box.
 * ParseCmd works in reverse: setting the controls fires the same handlers, so the masks and
 * command text stay consistent with what was loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
    public class GTCFG : UC
    {
        #region WindowsFormsDesigner自动生成代码区 -- 由WindowsFormsDesigner创建并修改
        private Panel panel1;
        private Label label16;
        private Label label15;
        private CollapsableGroup collapsableGroup1;
        /// <summary>
        /// Limited to 20 characters. An empty value is sent as an empty field, and ParseCmd only
        /// forwards a non-empty value to the main form.
        /// </summary>
        public TextBox TB_NEWPASSWORD_GTCFG;
        public TextBox TB_DEVICENAME_GTCFG;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup2;
        public CheckBox CHECK_ODOENABLE_GTCFG;
        /// <summary>
        /// Holds one decimal place, from 0 to 4294967.
        /// </summary>
        public AdvanceNumericUpDown NUD_ODOINIMILEAGE_GTCFG;
        private Label label3;
        private CollapsableGroup collapsableGroup3;
        private CollapsableGroup collapsableGroup4;
        public ComboBox CB_GSMREPORT_GTCFG;
        private Label label17;
        private Label label8;
        private Label label7;
        private CollapsableGroup collapsableGroup5;
        public CheckBox CHECK_GSMALL_GTCFG;
        private CheckBox CHECK_EVENTALL_GTCFG;
        public CheckBox CHECK_COMPOSITIONALL_GTCFG;
        private CheckedListBox CHECKLB_COMPOSITION_GTCFG;
        private CheckedListBox CHECKLB_EVENT_GTCFG;
        private CheckedListBox CHECKLB_GSM_GTCFG;
        public ComboBox CB_POWERMODE_GTCFG;
        private Label label35;
        public CheckBox CHECK_LEDON_GTCFG;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        public CheckBox CHECK_INFOREPORT_GTCFG;
        /// <summary>
        /// Whole minutes from 0 to 30. It becomes command argument 20 and is read back from reply
        /// field 21.
        /// </summary>
        private AdvanceNumericUpDown NUD_GNSSLOSTTIME_GTCFG;
        /// <summary>
        /// Seconds from 30 to 86400, with 300 as the default.
        /// </summary>
        private AdvanceNumericUpDown NUD_INFOREPORTINTERVAL_GTCFG;
        private Label label20;
        public ComboBox CB_LOCATIONCALL_GTCFG;
        private Label label4;
        private Label label14;
        /// <summary>
        /// Read-only on screen. It is still sent as argument 5 and filled from reply field 6.
        /// </summary>
        public AdvanceNumericUpDown NUD_TOTALMILEAGE;
        private Label label13;
        public ComboBox CB_RTOSN;
        private Label label5;
        /// <summary>
        /// Bit i stands for item i of CHECKLB_COMPOSITION_GTCFG, so only bits 0–6 are used.
        /// </summary>
        public byte composition_mask;
        /// <summary>
        /// Bit i stands for item i of CHECKLB_EVENT_GTCFG. Its 16 items fill all 16 bits.
        /// </summary>
        public ushort event_mask;
        /// <summary>
        /// Bits 0–3 follow the four CHECKLB_GSM_GTCFG items. Bits 14–15 carry the
        /// CB_GSMREPORT_GTCFG index.
        /// </summary>
        public ushort gsm_mask;
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Layout only. Every group and panel1 is docked Top, and the last control added to
        /// Controls is placed highest. Adding panel1 last therefore puts it at y=0, followed by
        /// collapsableGroup1 at 50, collapsableGroup2 at 141, and so on, matching the Location
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.collapsableGroup5 = new SoltaTix.CollapsableGroup();
            this.NUD_GNSSLOSTTIME_GTCFG = new SoltaTix.AdvanceNumericUpDown();
            this.NUD_INFOREPORTINTERVAL_GTCFG = new SoltaTix.AdvanceNumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CHECK_INFOREPORT_GTCFG = new System.Windows.Forms.CheckBox();
            this.collapsableGroup4 = new SoltaTix.CollapsableGroup();
            this.CHECKLB_GSM_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECKLB_EVENT_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CB_RTOSN = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CHECKLB_COMPOSITION_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECK_GSMALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.CHECK_EVENTALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.CHECK_COMPOSITIONALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.CB_GSMREPORT_GTCFG = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new SoltaTix.CollapsableGroup();
            this.CB_LOCATIONCALL_GTCFG = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_POWERMODE_GTCFG = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.CHECK_LEDON_GTCFG = new System.Windows.Forms.CheckBox();
            this.collapsableGroup2 = new SoltaTix.CollapsableGroup();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_ODOINIMILEAGE_GTCFG = new SoltaTix.AdvanceNumericUpDown();
            this.CHECK_ODOENABLE_GTCFG = new System.Windows.Forms.CheckBox();
            this.NUD_TOTALMILEAGE = new SoltaTix.AdvanceNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.TB_NEWPASSWORD_GTCFG = new System.Windows.Forms.TextBox();
            this.TB_DEVICENAME_GTCFG = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSLOSTTIME_GTCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INFOREPORTINTERVAL_GTCFG)).BeginInit();
            this.collapsableGroup4.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ODOINIMILEAGE_GTCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOTALMILEAGE)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(99, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(376, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "is used to configure the global parameters for the terminal";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "AT+GTCFG";
            // 
            // collapsableGroup5
            // 
            this.collapsableGroup5.Caption = "Operational States Information";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.NUD_GNSSLOSTTIME_GTCFG);
            this.collapsableGroup5.Controls.Add(this.NUD_INFOREPORTINTERVAL_GTCFG);
            this.collapsableGroup5.Controls.Add(this.label12);
            this.collapsableGroup5.Controls.Add(this.label11);
            this.collapsableGroup5.Controls.Add(this.label10);
            this.collapsableGroup5.Controls.Add(this.label9);
            this.collapsableGroup5.Controls.Add(this.CHECK_INFOREPORT_GTCFG);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(0, 867);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(785, 100);
            this.collapsableGroup5.TabIndex = 17;
            // 
            // NUD_GNSSLOSTTIME_GTCFG
            // 
            this.NUD_GNSSLOSTTIME_GTCFG.Location = new System.Drawing.Point(147, 66);
            this.NUD_GNSSLOSTTIME_GTCFG.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_GNSSLOSTTIME_GTCFG.Name = "NUD_GNSSLOSTTIME_GTCFG";
            this.NUD_GNSSLOSTTIME_GTCFG.Size = new System.Drawing.Size(99, 22);
            this.NUD_GNSSLOSTTIME_GTCFG.TabIndex = 75;
            // 
            // NUD_INFOREPORTINTERVAL_GTCFG
            // 
            this.NUD_INFOREPORTINTERVAL_GTCFG.Location = new System.Drawing.Point(346, 35);
            this.NUD_INFOREPORTINTERVAL_GTCFG.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_INFOREPORTINTERVAL_GTCFG.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_INFOREPORTINTERVAL_GTCFG.Name = "NUD_INFOREPORTINTERVAL_GTCFG";
            this.NUD_INFOREPORTINTERVAL_GTCFG.Size = new System.Drawing.Size(116, 22);
            this.NUD_INFOREPORTINTERVAL_GTCFG.TabIndex = 74;
            this.NUD_INFOREPORTINTERVAL_GTCFG.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(251, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 14);
            this.label12.TabIndex = 66;
            this.label12.Text = "minutes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 14);
            this.label11.TabIndex = 65;
            this.label11.Text = "GNSS Lost Time:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(467, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 14);
            this.label10.TabIndex = 64;
            this.label10.Text = "seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(203, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 14);
            this.label9.TabIndex = 63;
            this.label9.Text = "OSI Report Interval:";
            // 
            // CHECK_INFOREPORT_GTCFG
            // 
            this.CHECK_INFOREPORT_GTCFG.AutoSize = true;
            this.CHECK_INFOREPORT_GTCFG.Location = new System.Drawing.Point(30, 37);
            this.CHECK_INFOREPORT_GTCFG.Name = "CHECK_INFOREPORT_GTCFG";
            this.CHECK_INFOREPORT_GTCFG.Size = new System.Drawing.Size(142, 18);
            this.CHECK_INFOREPORT_GTCFG.TabIndex = 62;
            this.CHECK_INFOREPORT_GTCFG.Text = "OSI Report Enable";
            this.CHECK_INFOREPORT_GTCFG.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Mask Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.CHECKLB_GSM_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECKLB_EVENT_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CB_RTOSN);
            this.collapsableGroup4.Controls.Add(this.label5);
            this.collapsableGroup4.Controls.Add(this.CHECKLB_COMPOSITION_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_GSMALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_EVENTALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_COMPOSITIONALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CB_GSMREPORT_GTCFG);
            this.collapsableGroup4.Controls.Add(this.label17);
            this.collapsableGroup4.Controls.Add(this.label8);
            this.collapsableGroup4.Controls.Add(this.label7);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 408);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(785, 459);
            this.collapsableGroup4.TabIndex = 16;
            // 
            // CHECKLB_GSM_GTCFG
            // 
            this.CHECKLB_GSM_GTCFG.CheckOnClick = true;
            this.CHECKLB_GSM_GTCFG.ColumnWidth = 150;
            this.CHECKLB_GSM_GTCFG.FormattingEnabled = true;
            this.CHECKLB_GSM_GTCFG.Items.AddRange(new object[] {
            "+RESP:GTRTL",
            "+RESP:GTLBC",
            "+RESP:GTFRI",
            "+RESP:GTSOS"});
            this.CHECKLB_GSM_GTCFG.Location = new System.Drawing.Point(126, 324);
            this.CHECKLB_GSM_GTCFG.MultiColumn = true;
            this.CHECKLB_GSM_GTCFG.Name = "CHECKLB_GSM_GTCFG";
            this.CHECKLB_GSM_GTCFG.Size = new System.Drawing.Size(296, 89);
            this.CHECKLB_GSM_GTCFG.TabIndex = 36;
            // 
            // CHECKLB_EVENT_GTCFG
            // 
            this.CHECKLB_EVENT_GTCFG.CheckOnClick = true;
            this.CHECKLB_EVENT_GTCFG.ColumnWidth = 240;
            this.CHECKLB_EVENT_GTCFG.FormattingEnabled = true;
            this.CHECKLB_EVENT_GTCFG.Items.AddRange(new object[] {
            "+RESP:GTPNA",
            "+RESP:GTPFA",
            "+RESP:GTMPN",
            "+RESP:GTMPF",
            "+RESP:GTDSA",
            "+RESP:GTBPL",
            "+RESP:GTBTC",
            "+RESP:GTSTC",
            "+RESP:GTSTT",
            "+RESP:GTWFS",
            "+RESP:GTPDP",
            "+RESP:GTRTL",
            "+RESP:GTIGN/GTIGF/GTVGN/GTVGF",
            "+RESP:GTIGL",
            "+RESP:GTBTN",
            "+RESP:GTPSG"});
            this.CHECKLB_EVENT_GTCFG.Location = new System.Drawing.Point(123, 137);
            this.CHECKLB_EVENT_GTCFG.MultiColumn = true;
            this.CHECKLB_EVENT_GTCFG.Name = "CHECKLB_EVENT_GTCFG";
            this.CHECKLB_EVENT_GTCFG.Size = new System.Drawing.Size(509, 140);
            this.CHECKLB_EVENT_GTCFG.TabIndex = 35;
            // 
            // CB_RTOSN
            // 
            this.CB_RTOSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RTOSN.FormattingEnabled = true;
            this.CB_RTOSN.Items.AddRange(new object[] {
            "0: Disable",
            "1: Enable"});
            this.CB_RTOSN.Location = new System.Drawing.Point(172, 422);
            this.CB_RTOSN.Name = "CB_RTOSN";
            this.CB_RTOSN.Size = new System.Drawing.Size(182, 22);
            this.CB_RTOSN.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 426);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "RTO Serial Number:";
            // 
            // CHECKLB_COMPOSITION_GTCFG
            // 
            this.CHECKLB_COMPOSITION_GTCFG.CheckOnClick = true;
            this.CHECKLB_COMPOSITION_GTCFG.ColumnWidth = 170;
            this.CHECKLB_COMPOSITION_GTCFG.FormattingEnabled = true;
            this.CHECKLB_COMPOSITION_GTCFG.Items.AddRange(new object[] {
            "Speed",
            "Azimuth",
            "Altitude",
            "Cell Info Network Data",
            "Mileage",
            "Send Time",
            "Device Name"});
            this.CHECKLB_COMPOSITION_GTCFG.Location = new System.Drawing.Point(160, 42);
            this.CHECKLB_COMPOSITION_GTCFG.MultiColumn = true;
            this.CHECKLB_COMPOSITION_GTCFG.Name = "CHECKLB_COMPOSITION_GTCFG";
            this.CHECKLB_COMPOSITION_GTCFG.Size = new System.Drawing.Size(371, 72);
            this.CHECKLB_COMPOSITION_GTCFG.TabIndex = 34;
            // 
            // CHECK_GSMALL_GTCFG
            // 
            this.CHECK_GSMALL_GTCFG.AutoSize = true;
            this.CHECK_GSMALL_GTCFG.Location = new System.Drawing.Point(429, 324);
            this.CHECK_GSMALL_GTCFG.Name = "CHECK_GSMALL_GTCFG";
            this.CHECK_GSMALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_GSMALL_GTCFG.TabIndex = 33;
            this.CHECK_GSMALL_GTCFG.Text = "Check All";
            this.CHECK_GSMALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CHECK_EVENTALL_GTCFG
            // 
            this.CHECK_EVENTALL_GTCFG.AutoSize = true;
            this.CHECK_EVENTALL_GTCFG.Location = new System.Drawing.Point(638, 137);
            this.CHECK_EVENTALL_GTCFG.Name = "CHECK_EVENTALL_GTCFG";
            this.CHECK_EVENTALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_EVENTALL_GTCFG.TabIndex = 32;
            this.CHECK_EVENTALL_GTCFG.Text = "Check All";
            this.CHECK_EVENTALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CHECK_COMPOSITIONALL_GTCFG
            // 
            this.CHECK_COMPOSITIONALL_GTCFG.AutoSize = true;
            this.CHECK_COMPOSITIONALL_GTCFG.Location = new System.Drawing.Point(537, 42);
            this.CHECK_COMPOSITIONALL_GTCFG.Name = "CHECK_COMPOSITIONALL_GTCFG";
            this.CHECK_COMPOSITIONALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_COMPOSITIONALL_GTCFG.TabIndex = 31;
            this.CHECK_COMPOSITIONALL_GTCFG.Text = "Check All";
            this.CHECK_COMPOSITIONALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CB_GSMREPORT_GTCFG
            // 
            this.CB_GSMREPORT_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GSMREPORT_GTCFG.FormattingEnabled = true;
            this.CB_GSMREPORT_GTCFG.Items.AddRange(new object[] {
            "0: Do not allow the cell information report",
            "1: Allow the cell information report after failing to get GNSS position",
            "2",
            "3"});
            this.CB_GSMREPORT_GTCFG.Location = new System.Drawing.Point(124, 292);
            this.CB_GSMREPORT_GTCFG.Name = "CB_GSMREPORT_GTCFG";
            this.CB_GSMREPORT_GTCFG.Size = new System.Drawing.Size(547, 22);
            this.CB_GSMREPORT_GTCFG.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 296);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 14);
            this.label17.TabIndex = 28;
            this.label17.Text = "GSM Report:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "Event Mask:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "Composition Mask:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Device Working Status Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.CB_LOCATIONCALL_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label4);
            this.collapsableGroup3.Controls.Add(this.CB_POWERMODE_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label35);
            this.collapsableGroup3.Controls.Add(this.CHECK_LEDON_GTCFG);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 270);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 138);
            this.collapsableGroup3.TabIndex = 15;
            // 
            // CB_LOCATIONCALL_GTCFG
            // 
            this.CB_LOCATIONCALL_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LOCATIONCALL_GTCFG.FormattingEnabled = true;
            this.CB_LOCATIONCALL_GTCFG.Items.AddRange(new object[] {
            "0: Just hang up the call",
            "1: Hang up the call and report the current position via +RESP:GTLBC",
            "2: Hang up the call and report the current position with a Google Maps link thro" +
                "ugh SMS to the phone number of the incoming call",
            "3: Hang up the call and report the current position via +RESP:GTLBC, and simultan" +
                "eously send a Google Maps link through SMS to the phone number of the incoming " +
                "call",
            "4: Just answer the call"});
            this.CB_LOCATIONCALL_GTCFG.Location = new System.Drawing.Point(199, 65);
            this.CB_LOCATIONCALL_GTCFG.Name = "CB_LOCATIONCALL_GTCFG";
            this.CB_LOCATIONCALL_GTCFG.Size = new System.Drawing.Size(1094, 22);
            this.CB_LOCATIONCALL_GTCFG.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "Incoming Control:";
            // 
            // CB_POWERMODE_GTCFG
            // 
            this.CB_POWERMODE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_POWERMODE_GTCFG.FormattingEnabled = true;
            this.CB_POWERMODE_GTCFG.Items.AddRange(new object[] {
            "1: GPS deep saving mode",
            "2: GPS low saving mode"});
            this.CB_POWERMODE_GTCFG.Location = new System.Drawing.Point(199, 32);
            this.CB_POWERMODE_GTCFG.Name = "CB_POWERMODE_GTCFG";
            this.CB_POWERMODE_GTCFG.Size = new System.Drawing.Size(394, 22);
            this.CB_POWERMODE_GTCFG.TabIndex = 19;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(31, 36);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(136, 14);
            this.label35.TabIndex = 16;
            this.label35.Text = "Power Saving Mode:";
            // 
            // CHECK_LEDON_GTCFG
            // 
            this.CHECK_LEDON_GTCFG.AutoSize = true;
            this.CHECK_LEDON_GTCFG.Checked = true;
            this.CHECK_LEDON_GTCFG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK_LEDON_GTCFG.Location = new System.Drawing.Point(31, 104);
            this.CHECK_LEDON_GTCFG.Name = "CHECK_LEDON_GTCFG";
            this.CHECK_LEDON_GTCFG.Size = new System.Drawing.Size(72, 18);
            this.CHECK_LEDON_GTCFG.TabIndex = 15;
            this.CHECK_LEDON_GTCFG.Text = "LED On";
            this.CHECK_LEDON_GTCFG.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Odometer Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label20);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.NUD_ODOINIMILEAGE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.CHECK_ODOENABLE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.NUD_TOTALMILEAGE);
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.label3);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 141);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 129);
            this.collapsableGroup2.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(363, 68);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 14);
            this.label20.TabIndex = 6;
            this.label20.Text = "Km";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(363, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 14);
            this.label14.TabIndex = 6;
            this.label14.Text = "Km";
            // 
            // NUD_ODOINIMILEAGE_GTCFG
            // 
            this.NUD_ODOINIMILEAGE_GTCFG.DecimalPlaces = 1;
            this.NUD_ODOINIMILEAGE_GTCFG.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ODOINIMILEAGE_GTCFG.Location = new System.Drawing.Point(172, 64);
            this.NUD_ODOINIMILEAGE_GTCFG.Maximum = new decimal(new int[] {
            4294967,
            0,
            0,
            0});
            this.NUD_ODOINIMILEAGE_GTCFG.Name = "NUD_ODOINIMILEAGE_GTCFG";
            this.NUD_ODOINIMILEAGE_GTCFG.Size = new System.Drawing.Size(182, 22);
            this.NUD_ODOINIMILEAGE_GTCFG.TabIndex = 4;
            // 
            // CHECK_ODOENABLE_GTCFG
            // 
            this.CHECK_ODOENABLE_GTCFG.AutoSize = true;
            this.CHECK_ODOENABLE_GTCFG.Location = new System.Drawing.Point(28, 35);
            this.CHECK_ODOENABLE_GTCFG.Name = "CHECK_ODOENABLE_GTCFG";
            this.CHECK_ODOENABLE_GTCFG.Size = new System.Drawing.Size(102, 18);
            this.CHECK_ODOENABLE_GTCFG.TabIndex = 5;
            this.CHECK_ODOENABLE_GTCFG.Text = "ODO Enable";
            this.CHECK_ODOENABLE_GTCFG.UseVisualStyleBackColor = true;
            // 
            // NUD_TOTALMILEAGE
            // 
            this.NUD_TOTALMILEAGE.DecimalPlaces = 1;
            this.NUD_TOTALMILEAGE.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_TOTALMILEAGE.Location = new System.Drawing.Point(172, 94);
            this.NUD_TOTALMILEAGE.Maximum = new decimal(new int[] {
            4294967,
            0,
            0,
            0});
            this.NUD_TOTALMILEAGE.Name = "NUD_TOTALMILEAGE";
            this.NUD_TOTALMILEAGE.ReadOnly = true;
            this.NUD_TOTALMILEAGE.Size = new System.Drawing.Size(182, 22);
            this.NUD_TOTALMILEAGE.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 14);
            this.label13.TabIndex = 3;
            this.label13.Text = "Total Mileage:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "ODO Initial Mileage:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Device Basic Information";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.TB_NEWPASSWORD_GTCFG);
            this.collapsableGroup1.Controls.Add(this.TB_DEVICENAME_GTCFG);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 91);
            this.collapsableGroup1.TabIndex = 13;
            // 
            // TB_NEWPASSWORD_GTCFG
            // 
            this.TB_NEWPASSWORD_GTCFG.Location = new System.Drawing.Point(155, 61);
            this.TB_NEWPASSWORD_GTCFG.MaxLength = 20;
            this.TB_NEWPASSWORD_GTCFG.Name = "TB_NEWPASSWORD_GTCFG";
            this.TB_NEWPASSWORD_GTCFG.Size = new System.Drawing.Size(197, 22);
            this.TB_NEWPASSWORD_GTCFG.TabIndex = 7;
            // 
            // TB_DEVICENAME_GTCFG
            // 
            this.TB_DEVICENAME_GTCFG.Location = new System.Drawing.Point(155, 32);
            this.TB_DEVICENAME_GTCFG.MaxLength = 20;
            this.TB_DEVICENAME_GTCFG.Name = "TB_DEVICENAME_GTCFG";
            this.TB_DEVICENAME_GTCFG.Size = new System.Drawing.Size(197, 22);
            this.TB_DEVICENAME_GTCFG.TabIndex = 6;
            this.TB_DEVICENAME_GTCFG.Text = "cv200";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "New Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Device Name:";
            // 
            // GTCFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup5);
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTCFG";
            this.Size = new System.Drawing.Size(785, 1007);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSLOSTTIME_GTCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INFOREPORTINTERVAL_GTCFG)).EndInit();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ODOINIMILEAGE_GTCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOTALMILEAGE)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        public GTCFG()
        {
            // Handlers are attached before the defaults are set so the default selections flow
            // through CommandTextChanged. The three "Check All" boxes check every list item, and
            // each ItemCheck sets a mask bit. This leaves composition_mask = 0x7F, event_mask =
            // 0xFFFF and gsm_mask = 0x000F.
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTCFG_Command_Context_Changed);
            TB_DEVICENAME_GTCFG.TextChanged += new EventHandler(CommandTextChanged);
            TB_NEWPASSWORD_GTCFG.TextChanged += new EventHandler(CommandTextChanged);
            CB_POWERMODE_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_GSMREPORT_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_LOCATIONCALL_GTCFG.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CHECK_LEDON_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_COMPOSITIONALL_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_EVENTALL_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_ODOENABLE_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_GSMALL_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_INFOREPORT_GTCFG.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECKLB_COMPOSITION_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_EVENT_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_GSM_GTCFG.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            NUD_INFOREPORTINTERVAL_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_GNSSLOSTTIME_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_ODOINIMILEAGE_GTCFG.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOTALMILEAGE.ValueChanged += new EventHandler(CommandTextChanged);
            CB_RTOSN.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            CB_RTOSN.SelectedIndex = 0;
            CB_POWERMODE_GTCFG.SelectedIndex = 0;
            CB_GSMREPORT_GTCFG.SelectedIndex = 0;
            CB_LOCATIONCALL_GTCFG.SelectedIndex = 0;
            CHECK_COMPOSITIONALL_GTCFG.Checked = true;
            CHECK_EVENTALL_GTCFG.Checked = true;
            CHECK_GSMALL_GTCFG.Checked = true;
            // Sets the initial text explicitly, so the form shows a complete command as soon as it
            // is created.
            Command_Context = GetCommandText();
        }
        private void GTCFG_Command_Context_Changed(object sender, EventArgs e)
        {
            // Sends the current command text and this control's Command_Index to the main form
            // under the "GTCFG" key.
            Program.mainform.Fill_SendBox("GTCFG", Command_Context, Command_Index);
        }

        /// <summary>
        /// Serves both plain change events and ItemCheck events, because ItemCheckEventArgs derives
        /// from EventArgs. The sender picks the branch. Senders not listed here skip straight to
        /// rebuilding the text.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CHECKLB_COMPOSITION_GTCFG))
            {
                // ItemCheck fires before the item's state changes, so the mask must follow
                // NewValue rather than the list's current checked state.
                ItemCheckEventArgs te = (ItemCheckEventArgs)e;
                if (te.NewValue == CheckState.Checked)
                    composition_mask |= (byte)(1 << te.Index);
                else
                    composition_mask &= (byte)(~(1 << te.Index));
            }
            else if (sender.Equals(CHECKLB_EVENT_GTCFG))
            {
                ItemCheckEventArgs te = (ItemCheckEventArgs)e;
                if (te.NewValue == CheckState.Checked)
                    event_mask |= (ushort)(1 << te.Index);
                else
                    event_mask &= (ushort)(~(1 << te.Index));
            }
            else if (sender.Equals(CHECKLB_GSM_GTCFG))
            {
                ItemCheckEventArgs te = (ItemCheckEventArgs)e;
                if (te.NewValue == CheckState.Checked)
                    gsm_mask |= (ushort)(1 << te.Index);
                else
                    gsm_mask &= (ushort)(~(1 << te.Index));
            }
            else if (sender.Equals(CB_GSMREPORT_GTCFG))
            {
                // Clears only bits 14–15 before setting them from the combo index, so the four
                // list bits survive. For example, with 0x000F and index 3 the result is 0xC00F.
                gsm_mask &= 0x3FFF;
                switch (CB_GSMREPORT_GTCFG.SelectedIndex)
                {
                    case 0: break;
                    case 1: gsm_mask |= 0x4000; break;
                    case 2: gsm_mask |= 0x8000; break;
                    case 3: gsm_mask |= 0xC000; break;
                }
            }
            else if (sender.Equals(CHECK_COMPOSITIONALL_GTCFG))
            {
                // Each SetItemChecked can raise ItemCheck, re-entering this method through the
                // list branch. That is how the mask gets updated here; this branch never touches a
                // mask directly.
                if (CHECK_COMPOSITIONALL_GTCFG.Checked)
                {
                    for (int i = 0; i < CHECKLB_COMPOSITION_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_COMPOSITION_GTCFG.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_COMPOSITION_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_COMPOSITION_GTCFG.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_EVENTALL_GTCFG))
            {
                if (CHECK_EVENTALL_GTCFG.Checked)
                {
                    for (int i = 0; i < CHECKLB_EVENT_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_EVENT_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_GSMALL_GTCFG))
            {
                if (CHECK_GSMALL_GTCFG.Checked)
                {
                    for (int i = 0; i < CHECKLB_GSM_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_GSM_GTCFG.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_GSM_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_GSM_GTCFG.SetItemChecked(i, false);
                    }
                }
            }
            Command_Context = GetCommandText();
        }

        private String GetCommandText()
        {
            // Builds 22 comma-separated arguments followed by a fixed "FFFF$" tail. Argument k is
            // read back from reply field k+1 in ParseCmd. The blank strings keep unused positions
            // as empty fields.
            return String.Format("AT+GTCFG={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                Program.password,
                TB_NEWPASSWORD_GTCFG.Text,
                TB_DEVICENAME_GTCFG.Text,
                CHECK_ODOENABLE_GTCFG.Checked ? 1 : 0,
                NUD_ODOINIMILEAGE_GTCFG.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                NUD_TOTALMILEAGE.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                CB_RTOSN.SelectedIndex,
                composition_mask.ToString("X4"),
                CB_POWERMODE_GTCFG.SelectedIndex + 1,
                "",
                event_mask.ToString("X4"),
                "",
                CHECK_LEDON_GTCFG.Checked ? 1 : 0,
                CHECK_INFOREPORT_GTCFG.Checked ? 1 : 0,
                NUD_INFOREPORTINTERVAL_GTCFG.Value,
                CB_LOCATIONCALL_GTCFG.SelectedIndex,
                "",
                "",
                "",
                gsm_mask.ToString("X4"),
                NUD_GNSSLOSTTIME_GTCFG.Value,
                ""
                );
        }

        /// <summary>
        /// Returns true after loading or after handling the password check, and false after
        /// reporting any exception. Controls set before a failing field keep their new values.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                // This exact string is a request, not a reply. The only action is to pass a
                // non-empty new password to the main form. Nothing is parsed.
                if (ret.Equals("CHECK IF PASSWORD IS CHANGED OR NOT"))
                {
                    if (!String.IsNullOrEmpty(TB_NEWPASSWORD_GTCFG.Text))
                        Program.mainform.Update_Password(TB_NEWPASSWORD_GTCFG.Text);
                    return true;
                }
                // split[0] and split[1] are never read. Reply field k+1 matches command argument
                // k. Any missing field throws IndexOutOfRangeException, which the catch block
                // below reports.
                String[] split = ret.Split(',');
                TB_NEWPASSWORD_GTCFG.Text = split[2];
                TB_DEVICENAME_GTCFG.Text = split[3];
                CHECK_ODOENABLE_GTCFG.Checked = split[4].Equals("1") ? true : false;
                NUD_ODOINIMILEAGE_GTCFG.Value = Decimal.Parse(split[5], System.Globalization.CultureInfo.InvariantCulture);
                NUD_TOTALMILEAGE.Value = Decimal.Parse(split[6], System.Globalization.CultureInfo.InvariantCulture);
                CB_RTOSN.SelectedIndex = Int32.Parse(split[7]);
                // Parsed as hexadecimal. Values above 0xFF throw OverflowException, which is
                // caught below.
                composition_mask = Convert.ToByte(split[8], 16);
                // temp walks bit 0, 1, 2 and so on, one bit per list item. For example, a mask of
                // 0x05 checks Speed and Altitude (items 0 and 2) and unchecks the rest.
                uint temp = 1;
                for (int i = 0; i < CHECKLB_COMPOSITION_GTCFG.Items.Count; i++)
                {
                    if ((composition_mask & temp) == temp)
                        CHECKLB_COMPOSITION_GTCFG.SetItemChecked(i, true);
                    else
                        CHECKLB_COMPOSITION_GTCFG.SetItemChecked(i, false);
                    temp <<= 1;
                }
                // A reply value of 1 or 2 selects index 0 or 1.
                CB_POWERMODE_GTCFG.SelectedIndex = Int32.Parse(split[9]) - 1;
                event_mask = Convert.ToUInt16(split[11], 16);
                temp = 1;
                for (int i = 0; i < CHECKLB_EVENT_GTCFG.Items.Count; i++)
                {
                    if ((event_mask & temp) == temp)
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, true);
                    else
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, false);
                    temp <<= 1;
                }
                CHECK_LEDON_GTCFG.Checked = split[13].Equals("1");
                CHECK_INFOREPORT_GTCFG.Checked = split[14].Equals("1");
                // Assigning a value outside the control's Minimum–Maximum range throws, and the
                // catch block reports it.
                NUD_INFOREPORTINTERVAL_GTCFG.Value = Decimal.Parse(split[15]);
                CB_LOCATIONCALL_GTCFG.SelectedIndex = Int32.Parse(split[16]);
                gsm_mask = Convert.ToUInt16(split[20], 16);
                temp = 1;
                for (int i = 0; i < CHECKLB_GSM_GTCFG.Items.Count; i++)
                {
                    if ((gsm_mask & temp) == temp)
                        CHECKLB_GSM_GTCFG.SetItemChecked(i, true);
                    else
                        CHECKLB_GSM_GTCFG.SetItemChecked(i, false);
                    temp <<= 1;
                }
                // The two high bits cover all four combo indexes. Setting the index re-enters
                // CommandTextChanged, which rewrites the same two bits.
                switch (gsm_mask & 0xC000)
                {
                    case 0x0000:
                        CB_GSMREPORT_GTCFG.SelectedIndex = 0;
                        break;
                    case 0x4000:
                        CB_GSMREPORT_GTCFG.SelectedIndex = 1;
                        break;
                    case 0x8000:
                        CB_GSMREPORT_GTCFG.SelectedIndex = 2;
                        break;
                    case 0xC000:
                        CB_GSMREPORT_GTCFG.SelectedIndex = 3;
                        break;
                }
                NUD_GNSSLOSTTIME_GTCFG.Value = Decimal.Parse(split[21]);
                return true;
            }
            catch (Exception ex)
            {
                // Hands the exception message to the main form instead of letting the exception
                // propagate.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
