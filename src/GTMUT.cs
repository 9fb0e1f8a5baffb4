/*
 * Builds the serial-port configuration command "AT+GTMUT=..." from a set of drop-down lists, and
 * fills those lists back in from a comma-separated reply string. The constructor hooks every
 * combo's SelectedIndexChanged to CommandTextChanged, sets default selections, then builds the
 * first command text. Each later change rebuilds Command_Context through GetCommandText, and the
 * handler subscribed to Command_Context_Changed hands that text to the main form's send box.
 * ParseCmd works in the other direction, turning reply fields into combo indices and then
 * rebuilding the text. The fields mode_idx and parameter1 carry the device mode number and the
 * mode-specific extra field between these methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SoltaTix
{   
    public class GTMUT : Tracker_UC.UC
    {

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the working-mode controls: mode, baudrate, parity, sleep, stop bits and wakeup
        /// input ID.
        /// </summary>
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox CB_SLEEPMODE_GTMUT;
        public System.Windows.Forms.ComboBox CB_PARITYBIT_GTMUT;
        public System.Windows.Forms.ComboBox CB_BAURRATE_GTMUT;
        public System.Windows.Forms.ComboBox CB_WORKINGMODE_GTMUT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds the hex convert mode setting and is shown only while working mode position 1 is
        /// selected.
        /// </summary>
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox CB_STOPBITS_GTMUT;
        public System.Windows.Forms.ComboBox CB_INTPUTIDOFWAKE_GTMUT;
        public System.Windows.Forms.ComboBox CB_HEXCONVERTMODE_GTMUT;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Holds the fuel sensor type setting and is shown only while working mode position 2 is
        /// selected.
        /// </summary>
        private CollapsableGroup collapsableGroup3;
        public System.Windows.Forms.ComboBox CB_DITITAL_GTMUT;
        private System.Windows.Forms.Label label8;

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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new SoltaTix.CollapsableGroup();
            this.CB_HEXCONVERTMODE_GTMUT = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.CB_INTPUTIDOFWAKE_GTMUT = new System.Windows.Forms.ComboBox();
            this.CB_STOPBITS_GTMUT = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CB_SLEEPMODE_GTMUT = new System.Windows.Forms.ComboBox();
            this.CB_PARITYBIT_GTMUT = new System.Windows.Forms.ComboBox();
            this.CB_BAURRATE_GTMUT = new System.Windows.Forms.ComboBox();
            this.CB_WORKINGMODE_GTMUT = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new SoltaTix.CollapsableGroup();
            this.CB_DITITAL_GTMUT = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(514, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "is used to configure the parameters of the serial port to support data exchange.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTMUT";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Special Mode Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CB_HEXCONVERTMODE_GTMUT);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 252);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 73);
            this.collapsableGroup2.TabIndex = 6;
            this.collapsableGroup2.Visible = false;
            // 
            // CB_HEXCONVERTMODE_GTMUT
            // 
            this.CB_HEXCONVERTMODE_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HEXCONVERTMODE_GTMUT.FormattingEnabled = true;
            this.CB_HEXCONVERTMODE_GTMUT.Items.AddRange(new object[] {
            "0: Disable",
            "1: Enable"});
            this.CB_HEXCONVERTMODE_GTMUT.Location = new System.Drawing.Point(202, 33);
            this.CB_HEXCONVERTMODE_GTMUT.Name = "CB_HEXCONVERTMODE_GTMUT";
            this.CB_HEXCONVERTMODE_GTMUT.Size = new System.Drawing.Size(244, 22);
            this.CB_HEXCONVERTMODE_GTMUT.TabIndex = 48;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(37, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 14);
            this.label10.TabIndex = 47;
            this.label10.Text = "Hex Convert Mode:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_INTPUTIDOFWAKE_GTMUT);
            this.collapsableGroup1.Controls.Add(this.CB_STOPBITS_GTMUT);
            this.collapsableGroup1.Controls.Add(this.label12);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.CB_SLEEPMODE_GTMUT);
            this.collapsableGroup1.Controls.Add(this.CB_PARITYBIT_GTMUT);
            this.collapsableGroup1.Controls.Add(this.CB_BAURRATE_GTMUT);
            this.collapsableGroup1.Controls.Add(this.CB_WORKINGMODE_GTMUT);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 202);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // CB_INTPUTIDOFWAKE_GTMUT
            // 
            this.CB_INTPUTIDOFWAKE_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INTPUTIDOFWAKE_GTMUT.FormattingEnabled = true;
            this.CB_INTPUTIDOFWAKE_GTMUT.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_INTPUTIDOFWAKE_GTMUT.Location = new System.Drawing.Point(177, 165);
            this.CB_INTPUTIDOFWAKE_GTMUT.Name = "CB_INTPUTIDOFWAKE_GTMUT";
            this.CB_INTPUTIDOFWAKE_GTMUT.Size = new System.Drawing.Size(121, 22);
            this.CB_INTPUTIDOFWAKE_GTMUT.TabIndex = 49;
            // 
            // CB_STOPBITS_GTMUT
            // 
            this.CB_STOPBITS_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STOPBITS_GTMUT.FormattingEnabled = true;
            this.CB_STOPBITS_GTMUT.Items.AddRange(new object[] {
            "1 Stop Bits",
            "2 Stop Bits",
            "1.5 Stop Bits"});
            this.CB_STOPBITS_GTMUT.Location = new System.Drawing.Point(423, 102);
            this.CB_STOPBITS_GTMUT.Name = "CB_STOPBITS_GTMUT";
            this.CB_STOPBITS_GTMUT.Size = new System.Drawing.Size(121, 22);
            this.CB_STOPBITS_GTMUT.TabIndex = 48;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 169);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(136, 14);
            this.label12.TabIndex = 46;
            this.label12.Text = "Input ID of Wakeup:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(351, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 14);
            this.label9.TabIndex = 39;
            this.label9.Text = "Stop Bits:";
            // 
            // CB_SLEEPMODE_GTMUT
            // 
            this.CB_SLEEPMODE_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SLEEPMODE_GTMUT.FormattingEnabled = true;
            this.CB_SLEEPMODE_GTMUT.Items.AddRange(new object[] {
            "Disable the device sleep mode",
            "Enable the device sleep mode"});
            this.CB_SLEEPMODE_GTMUT.Location = new System.Drawing.Point(177, 133);
            this.CB_SLEEPMODE_GTMUT.Name = "CB_SLEEPMODE_GTMUT";
            this.CB_SLEEPMODE_GTMUT.Size = new System.Drawing.Size(364, 22);
            this.CB_SLEEPMODE_GTMUT.TabIndex = 36;
            // 
            // CB_PARITYBIT_GTMUT
            // 
            this.CB_PARITYBIT_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PARITYBIT_GTMUT.FormattingEnabled = true;
            this.CB_PARITYBIT_GTMUT.Items.AddRange(new object[] {
            "None Parity",
            "Odd Parity",
            "Even Parity",
            "Space Parity",
            "Mark Parity"});
            this.CB_PARITYBIT_GTMUT.Location = new System.Drawing.Point(177, 102);
            this.CB_PARITYBIT_GTMUT.Name = "CB_PARITYBIT_GTMUT";
            this.CB_PARITYBIT_GTMUT.Size = new System.Drawing.Size(121, 22);
            this.CB_PARITYBIT_GTMUT.TabIndex = 35;
            // 
            // CB_BAURRATE_GTMUT
            // 
            this.CB_BAURRATE_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BAURRATE_GTMUT.FormattingEnabled = true;
            this.CB_BAURRATE_GTMUT.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400 ",
            "19200",
            "28800",
            "33900",
            "38400",
            "57600",
            "115200"});
            this.CB_BAURRATE_GTMUT.Location = new System.Drawing.Point(177, 70);
            this.CB_BAURRATE_GTMUT.Name = "CB_BAURRATE_GTMUT";
            this.CB_BAURRATE_GTMUT.Size = new System.Drawing.Size(121, 22);
            this.CB_BAURRATE_GTMUT.TabIndex = 34;
            // 
            // CB_WORKINGMODE_GTMUT
            // 
            this.CB_WORKINGMODE_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_WORKINGMODE_GTMUT.FormattingEnabled = true;
            this.CB_WORKINGMODE_GTMUT.Items.AddRange(new object[] {
            "0: Disable UART",
            "1: Use UART to transfer data via AT+GTDAT and other protocol commands",
            "4: Used for digital fuel sensor",
            "17"});
            this.CB_WORKINGMODE_GTMUT.Location = new System.Drawing.Point(177, 38);
            this.CB_WORKINGMODE_GTMUT.Name = "CB_WORKINGMODE_GTMUT";
            this.CB_WORKINGMODE_GTMUT.Size = new System.Drawing.Size(535, 22);
            this.CB_WORKINGMODE_GTMUT.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 14);
            this.label6.TabIndex = 31;
            this.label6.Text = "Sleep Enable:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "Parity Bit:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "Baudrate Index:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 14);
            this.label3.TabIndex = 28;
            this.label3.Text = "Working Mode:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Special Mode Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.CB_DITITAL_GTMUT);
            this.collapsableGroup3.Controls.Add(this.label8);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 325);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 69);
            this.collapsableGroup3.TabIndex = 7;
            this.collapsableGroup3.Visible = false;
            // 
            // CB_DITITAL_GTMUT
            // 
            this.CB_DITITAL_GTMUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DITITAL_GTMUT.FormattingEnabled = true;
            this.CB_DITITAL_GTMUT.Items.AddRange(new object[] {
            "2: DUT-E",
            "4:UFSxxx"});
            this.CB_DITITAL_GTMUT.Location = new System.Drawing.Point(201, 31);
            this.CB_DITITAL_GTMUT.Name = "CB_DITITAL_GTMUT";
            this.CB_DITITAL_GTMUT.Size = new System.Drawing.Size(244, 22);
            this.CB_DITITAL_GTMUT.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(163, 14);
            this.label8.TabIndex = 49;
            this.label8.Text = "Digital Fuel Sensor Type:";
            // 
            // GTMUT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTMUT";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Command handling

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the device mode number that is written into the command (0, 1, 4 or 17), not the
        /// combo position.
        /// </summary>
        int mode_idx = 0;
        public GTMUT()
        {
            InitializeComponent();
            this.Command_Context_Changed += new System.EventHandler(GTMUT_Command_Context_Changed);
            CB_BAURRATE_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_PARITYBIT_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_SLEEPMODE_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_WORKINGMODE_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_HEXCONVERTMODE_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_INTPUTIDOFWAKE_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_STOPBITS_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);
            CB_DITITAL_GTMUT.SelectedIndexChanged += new System.EventHandler(CommandTextChanged);

            // Each assignment raises CommandTextChanged, so parameter1 and mode_idx are updated as
            // the defaults are set; index 4 of the baudrate list is "9600".
            CB_STOPBITS_GTMUT.SelectedIndex = 0;
            CB_WORKINGMODE_GTMUT.SelectedIndex = 0;
            CB_BAURRATE_GTMUT.SelectedIndex = 4;
            CB_PARITYBIT_GTMUT.SelectedIndex = 0;
            CB_SLEEPMODE_GTMUT.SelectedIndex = 0;
            CB_HEXCONVERTMODE_GTMUT.SelectedIndex = 0;
            CB_INTPUTIDOFWAKE_GTMUT.SelectedIndex = 0;
            CB_DITITAL_GTMUT.SelectedIndex = 0;

            // Builds the command text once all the defaults are in place.
            this.Command_Context = GetCommandText();
        }
        
        private void GTMUT_Command_Context_Changed(object sender, System.EventArgs e)
        {
            // Passes the tag "GTMUT", the current command text and Command_Index to the main form.
            Program.mainform.Fill_SendBox("GTMUT", Command_Context, Command_Index);
        }

        /// <summary>
        /// Holds the mode-specific ninth field: hex convert mode for mode 1, sensor type digit for
        /// mode 4, empty otherwise.
        /// </summary>
        private string parameter1;
        private void CommandTextChanged(object sender, System.EventArgs e)
        {
            // A working mode change shows only the group for the new mode and takes parameter1
            // from that group's current selection.
            if(sender.Equals(CB_WORKINGMODE_GTMUT))
            {
                this.collapsableGroup2.Visible = false;
                this.collapsableGroup3.Visible = false;
                if (CB_WORKINGMODE_GTMUT.SelectedIndex == 1)
                {
                    parameter1 = CB_HEXCONVERTMODE_GTMUT.SelectedIndex.ToString();
                    this.collapsableGroup2.Visible = true;
                }
                else if (CB_WORKINGMODE_GTMUT.SelectedIndex == 2)
                {
                    // Takes the leading character of the item text, so "4:UFSxxx" gives "4".
                    parameter1 = CB_DITITAL_GTMUT.Text.Substring(0, 1);
                    this.collapsableGroup3.Visible = true;
                }
                else 
                {
                    parameter1 = "";
                    this.collapsableGroup2.Visible = false;
                }
                // Combo position 2 stands for device mode 4 and position 3 for mode 17.
                // Positions 0 and 1 pass through unchanged.
                if (CB_WORKINGMODE_GTMUT.SelectedIndex == 2)
                    mode_idx = 4;
                else if (CB_WORKINGMODE_GTMUT.SelectedIndex == 3)
                    mode_idx = 17;
                else
                    mode_idx = CB_WORKINGMODE_GTMUT.SelectedIndex;
            }
            else if (sender.Equals(CB_HEXCONVERTMODE_GTMUT))
           {
                parameter1 = CB_HEXCONVERTMODE_GTMUT.SelectedIndex.ToString();
            }
            else if (sender.Equals(CB_DITITAL_GTMUT))
            {
                parameter1 = CB_DITITAL_GTMUT.Text.Substring(0, 1);
            }

            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Field order: password, mode number, 1-based baudrate index, fixed "8", 1-based stop
            // bits index, parity, sleep, wakeup ID, parameter1, an empty field, then "FFFF$". With
            // the defaults, the baudrate field is 5 and the stop bits field is 1.
            return string.Format("AT+GTMUT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},FFFF$",
                                Program.password,
                                mode_idx.ToString(),
                                1 + CB_BAURRATE_GTMUT.SelectedIndex,
                                "8",
                                1 + CB_STOPBITS_GTMUT.SelectedIndex,
                                CB_PARITYBIT_GTMUT.SelectedIndex.ToString(),
                                CB_SLEEPMODE_GTMUT.SelectedIndex.ToString(),
                                CB_INTPUTIDOFWAKE_GTMUT.SelectedIndex.ToString(),
                                parameter1,
                                "");
        }

        public override bool ParseCmd(string ret)
        {
            string[] buf;
            try
            {
                buf = ret.Split(',');

                // Reply fields sit one position later than in the command built by GetCommandText:
                // mode at buf[2], baudrate at buf[3], stop bits at buf[5]; buf[4] is not read.
                mode_idx = int.Parse(buf[2]);
                // Mode values other than 0, 1, 4 and 17 leave the working mode combo unchanged.
                if (mode_idx < 2)
                    CB_WORKINGMODE_GTMUT.SelectedIndex = mode_idx;
                else if(mode_idx ==4)
                    CB_WORKINGMODE_GTMUT.SelectedIndex = 2;
                else if(mode_idx ==17)
                    CB_WORKINGMODE_GTMUT.SelectedIndex = 3;
                // Converts the 1-based reply values back to positions, so "5" selects index 4. An
                // out-of-range value throws and is caught below.
                CB_BAURRATE_GTMUT.SelectedIndex = int.Parse(buf[3]) - 1;
                CB_STOPBITS_GTMUT.SelectedIndex = int.Parse(buf[5])-1;
                CB_PARITYBIT_GTMUT.SelectedIndex = int.Parse(buf[6]);
                CB_SLEEPMODE_GTMUT.SelectedIndex = int.Parse(buf[7]);
                CB_INTPUTIDOFWAKE_GTMUT.SelectedIndex = int.Parse(buf[8]);

                this.collapsableGroup2.Visible = false;
                this.collapsableGroup3.Visible = false;
                if (CB_WORKINGMODE_GTMUT.SelectedIndex == 1)
                {
                    CB_HEXCONVERTMODE_GTMUT.SelectedIndex = int.Parse(buf[9]);
                    parameter1 = buf[9];
                    this.collapsableGroup2.Visible = true;
                }
                else if (CB_WORKINGMODE_GTMUT.SelectedIndex == 2)
                {
                    // Maps the sensor type to a list position: 2 gives (2-2)/2 = 0 ("2: DUT-E"),
                    // and 4 gives (4-2)/2 = 1 ("4:UFSxxx").
                    CB_DITITAL_GTMUT.SelectedIndex = (int.Parse(buf[9])-2)/2;
                    this.collapsableGroup3.Visible = true;
                }
                else
                {
                    parameter1 = "";
                    this.collapsableGroup2.Visible = false;
                }
                // Rebuilds the command text from the parsed selections so that the send box
                // matches the reply.
                Command_Context = GetCommandText();

                return true;
            }
            catch (Exception ex)
            {
                // A missing field, a non-numeric field or an out-of-range index ends up here;
                // combos set before the failure keep their new values.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
        #endregion

    }
}
