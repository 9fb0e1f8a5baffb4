namespace SoltaTix
{
    partial class GTUDF
    {
        private System.ComponentModel.IContainer components = null;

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
            this.collapsableGroup1 = new CollapsableGroup();
            this.CB_GROUPID_GTUDF = new System.Windows.Forms.ComboBox();
            this.CHECK_STOCMDIDMASKALL_GTUDF = new System.Windows.Forms.CheckBox();
            this.CHECKLB_STOCMDIDMASK_GTUDF = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CHECK_OUTZIZOALL_GTUDF = new System.Windows.Forms.CheckBox();
            this.CHECKLB_OUTZIZOMASK_GTUDF = new System.Windows.Forms.CheckedListBox();
            this.CHECK_INZIZOALL_GTUDF = new System.Windows.Forms.CheckBox();
            this.CHECKLB_INZIZOMASK_GTUDF = new System.Windows.Forms.CheckedListBox();
            this.CHECK_INPUTIDALL_GTUDF = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_STOCMDACK_GTUDF = new System.Windows.Forms.ComboBox();
            this.CHECKLB_INPUTIDMASK_GTUDF = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_DEBOUNCETIME_GTUDF = new AdvanceNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MODE_GTUDF = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCETIME_GTUDF)).BeginInit();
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
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(538, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = " is used to set the input events as the acting precondition of  the stored commands.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTUDF";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_GROUPID_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECK_STOCMDIDMASKALL_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECKLB_STOCMDIDMASK_GTUDF);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CHECK_OUTZIZOALL_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECKLB_OUTZIZOMASK_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECK_INZIZOALL_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECKLB_INZIZOMASK_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECK_INPUTIDALL_GTUDF);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.CB_STOCMDACK_GTUDF);
            this.collapsableGroup1.Controls.Add(this.CHECKLB_INPUTIDMASK_GTUDF);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_DEBOUNCETIME_GTUDF);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTUDF);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 1023);
            this.collapsableGroup1.TabIndex = 6;
            // 
            // CB_GROUPID_GTUDF
            // 
            this.CB_GROUPID_GTUDF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GROUPID_GTUDF.FormattingEnabled = true;
            this.CB_GROUPID_GTUDF.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.CB_GROUPID_GTUDF.Location = new System.Drawing.Point(124, 37);
            this.CB_GROUPID_GTUDF.Name = "CB_GROUPID_GTUDF";
            this.CB_GROUPID_GTUDF.Size = new System.Drawing.Size(146, 22);
            this.CB_GROUPID_GTUDF.TabIndex = 63;
            // 
            // CHECK_STOCMDIDMASKALL_GTUDF
            // 
            this.CHECK_STOCMDIDMASKALL_GTUDF.AutoSize = true;
            this.CHECK_STOCMDIDMASKALL_GTUDF.Location = new System.Drawing.Point(658, 797);
            this.CHECK_STOCMDIDMASKALL_GTUDF.Name = "CHECK_STOCMDIDMASKALL_GTUDF";
            this.CHECK_STOCMDIDMASKALL_GTUDF.Size = new System.Drawing.Size(82, 18);
            this.CHECK_STOCMDIDMASKALL_GTUDF.TabIndex = 62;
            this.CHECK_STOCMDIDMASKALL_GTUDF.Text = "Check All";
            this.CHECK_STOCMDIDMASKALL_GTUDF.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_STOCMDIDMASK_GTUDF
            // 
            this.CHECKLB_STOCMDIDMASK_GTUDF.CheckOnClick = true;
            this.CHECKLB_STOCMDIDMASK_GTUDF.ColumnWidth = 160;
            this.CHECKLB_STOCMDIDMASK_GTUDF.FormattingEnabled = true;
            this.CHECKLB_STOCMDIDMASK_GTUDF.Items.AddRange(new object[] {
            "Stocmd ID Mask 0",
            "Stocmd ID Mask 1",
            "Stocmd ID Mask 2",
            "Stocmd ID Mask 3",
            "Stocmd ID Mask 4",
            "Stocmd ID Mask 5",
            "Stocmd ID Mask 6",
            "Stocmd ID Mask 7",
            "Stocmd ID Mask 8",
            "Stocmd ID Mask 9",
            "Stocmd ID Mask 10",
            "Stocmd ID Mask 11",
            "Stocmd ID Mask 12",
            "Stocmd ID Mask 13",
            "Stocmd ID Mask 14",
            "Stocmd ID Mask 15",
            "Stocmd ID Mask 16",
            "Stocmd ID Mask 17",
            "Stocmd ID Mask 18",
            "Stocmd ID Mask 19",
            "Stocmd ID Mask 20",
            "Stocmd ID Mask 21",
            "Stocmd ID Mask 22\t",
            "Stocmd ID Mask 23",
            "Stocmd ID Mask 24",
            "Stocmd ID Mask 25",
            "Stocmd ID Mask 26",
            "Stocmd ID Mask 27",
            "Stocmd ID Mask 28",
            "Stocmd ID Mask 29",
            "Stocmd ID Mask 30",
            "Stocmd ID Mask 31"});
            this.CHECKLB_STOCMDIDMASK_GTUDF.Location = new System.Drawing.Point(154, 797);
            this.CHECKLB_STOCMDIDMASK_GTUDF.MultiColumn = true;
            this.CHECKLB_STOCMDIDMASK_GTUDF.Name = "CHECKLB_STOCMDIDMASK_GTUDF";
            this.CHECKLB_STOCMDIDMASK_GTUDF.Size = new System.Drawing.Size(482, 208);
            this.CHECKLB_STOCMDIDMASK_GTUDF.TabIndex = 61;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 797);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 14);
            this.label11.TabIndex = 60;
            this.label11.Text = "Stocmd ID Mask：";
            // 
            // CHECK_OUTZIZOALL_GTUDF
            // 
            this.CHECK_OUTZIZOALL_GTUDF.AutoSize = true;
            this.CHECK_OUTZIZOALL_GTUDF.Location = new System.Drawing.Point(660, 649);
            this.CHECK_OUTZIZOALL_GTUDF.Name = "CHECK_OUTZIZOALL_GTUDF";
            this.CHECK_OUTZIZOALL_GTUDF.Size = new System.Drawing.Size(82, 18);
            this.CHECK_OUTZIZOALL_GTUDF.TabIndex = 55;
            this.CHECK_OUTZIZOALL_GTUDF.Text = "Check All";
            this.CHECK_OUTZIZOALL_GTUDF.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_OUTZIZOMASK_GTUDF
            // 
            this.CHECKLB_OUTZIZOMASK_GTUDF.CheckOnClick = true;
            this.CHECKLB_OUTZIZOMASK_GTUDF.ColumnWidth = 150;
            this.CHECKLB_OUTZIZOMASK_GTUDF.FormattingEnabled = true;
            this.CHECKLB_OUTZIZOMASK_GTUDF.Items.AddRange(new object[] {
            "Outside the GEO 0",
            "Outside the GEO 1",
            "Outside the GEO 2",
            "Outside the GEO 3",
            "Outside the GEO 4",
            "Outside the GEO 5",
            "Outside the GEO 6",
            "Outside the GEO 7",
            "Outside the GEO 8",
            "Outside the GEO 9",
            "Outside the GEO 10",
            "Outside the GEO 11",
            "Outside the GEO 12",
            "Outside the GEO 13",
            "Outside the GEO 14",
            "Outside the GEO 15",
            "Outside the GEO 16",
            "Outside the GEO 17",
            "Outside the GEO 18",
            "Outside the GEO 19"});
            this.CHECKLB_OUTZIZOMASK_GTUDF.Location = new System.Drawing.Point(154, 649);
            this.CHECKLB_OUTZIZOMASK_GTUDF.MultiColumn = true;
            this.CHECKLB_OUTZIZOMASK_GTUDF.Name = "CHECKLB_OUTZIZOMASK_GTUDF";
            this.CHECKLB_OUTZIZOMASK_GTUDF.Size = new System.Drawing.Size(482, 123);
            this.CHECKLB_OUTZIZOMASK_GTUDF.TabIndex = 54;
            // 
            // CHECK_INZIZOALL_GTUDF
            // 
            this.CHECK_INZIZOALL_GTUDF.AutoSize = true;
            this.CHECK_INZIZOALL_GTUDF.Location = new System.Drawing.Point(660, 501);
            this.CHECK_INZIZOALL_GTUDF.Name = "CHECK_INZIZOALL_GTUDF";
            this.CHECK_INZIZOALL_GTUDF.Size = new System.Drawing.Size(82, 18);
            this.CHECK_INZIZOALL_GTUDF.TabIndex = 53;
            this.CHECK_INZIZOALL_GTUDF.Text = "Check All";
            this.CHECK_INZIZOALL_GTUDF.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_INZIZOMASK_GTUDF
            // 
            this.CHECKLB_INZIZOMASK_GTUDF.CheckOnClick = true;
            this.CHECKLB_INZIZOMASK_GTUDF.ColumnWidth = 150;
            this.CHECKLB_INZIZOMASK_GTUDF.FormattingEnabled = true;
            this.CHECKLB_INZIZOMASK_GTUDF.Items.AddRange(new object[] {
            "Inside the GEO 0",
            "Inside the GEO 1",
            "Inside the GEO 2",
            "Inside the GEO 3",
            "Inside the GEO 4",
            "Inside the GEO 5",
            "Inside the GEO 6",
            "Inside the GEO 7",
            "Inside the GEO 8",
            "Inside the GEO 9",
            "Inside the GEO 10",
            "Inside the GEO 11",
            "Inside the GEO 12",
            "Inside the GEO 13",
            "Inside the GEO 14",
            "Inside the GEO 15",
            "Inside the GEO 16",
            "Inside the GEO 17",
            "Inside the GEO 18",
            "Inside the GEO 19"});
            this.CHECKLB_INZIZOMASK_GTUDF.Location = new System.Drawing.Point(154, 501);
            this.CHECKLB_INZIZOMASK_GTUDF.MultiColumn = true;
            this.CHECKLB_INZIZOMASK_GTUDF.Name = "CHECKLB_INZIZOMASK_GTUDF";
            this.CHECKLB_INZIZOMASK_GTUDF.Size = new System.Drawing.Size(481, 123);
            this.CHECKLB_INZIZOMASK_GTUDF.TabIndex = 52;
            // 
            // CHECK_INPUTIDALL_GTUDF
            // 
            this.CHECK_INPUTIDALL_GTUDF.AutoSize = true;
            this.CHECK_INPUTIDALL_GTUDF.Location = new System.Drawing.Point(661, 154);
            this.CHECK_INPUTIDALL_GTUDF.Name = "CHECK_INPUTIDALL_GTUDF";
            this.CHECK_INPUTIDALL_GTUDF.Size = new System.Drawing.Size(82, 18);
            this.CHECK_INPUTIDALL_GTUDF.TabIndex = 51;
            this.CHECK_INPUTIDALL_GTUDF.Text = "Check All";
            this.CHECK_INPUTIDALL_GTUDF.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 649);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 14);
            this.label10.TabIndex = 47;
            this.label10.Text = "Outzizo Mask:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 501);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 14);
            this.label9.TabIndex = 46;
            this.label9.Text = "Inzizo Mask:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(540, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 14);
            this.label8.TabIndex = 45;
            this.label8.Text = "Second";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 14);
            this.label7.TabIndex = 44;
            this.label7.Text = "Input ID Mask:";
            // 
            // CB_STOCMDACK_GTUDF
            // 
            this.CB_STOCMDACK_GTUDF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STOCMDACK_GTUDF.FormattingEnabled = true;
            this.CB_STOCMDACK_GTUDF.Items.AddRange(new object[] {
            "0: Do not send acknowledgement message when the stored command is executed",
            "1: Send acknowledgement message when the stored command is executed"});
            this.CB_STOCMDACK_GTUDF.Location = new System.Drawing.Point(122, 109);
            this.CB_STOCMDACK_GTUDF.Name = "CB_STOCMDACK_GTUDF";
            this.CB_STOCMDACK_GTUDF.Size = new System.Drawing.Size(577, 22);
            this.CB_STOCMDACK_GTUDF.TabIndex = 39;
            // 
            // CHECKLB_INPUTIDMASK_GTUDF
            // 
            this.CHECKLB_INPUTIDMASK_GTUDF.CheckOnClick = true;
            this.CHECKLB_INPUTIDMASK_GTUDF.ColumnWidth = 260;
            this.CHECKLB_INPUTIDMASK_GTUDF.FormattingEnabled = true;
            this.CHECKLB_INPUTIDMASK_GTUDF.Items.AddRange(new object[] {
            "Power on finished",
            "Ignition on",
            "Ignition off",
            "Attached to the GPRS network",
            "No attached to the GPRS network",
            "Registered on GSM network",
            "Not registered on GSM network",
            "Network roaming",
            "Network non roaming",
            "SIM card is locked",
            "GPS is turned on",
            "GPS is turned off",
            "The device is stationary",
            "The device is moving",
            "External charge inserted",
            "No external charge",
            "The device is charging",
            "The device is not charging",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "SIM card is inserted",
            "SIM card is not inserted",
            "Reserved",
            "Reserved",
            "Inside the speed range",
            "Outside the speed range",
            "Messages need to be sent",
            "No messages need to be sent"});
            this.CHECKLB_INPUTIDMASK_GTUDF.Location = new System.Drawing.Point(134, 153);
            this.CHECKLB_INPUTIDMASK_GTUDF.MultiColumn = true;
            this.CHECKLB_INPUTIDMASK_GTUDF.Name = "CHECKLB_INPUTIDMASK_GTUDF";
            this.CHECKLB_INPUTIDMASK_GTUDF.Size = new System.Drawing.Size(521, 327);
            this.CHECKLB_INPUTIDMASK_GTUDF.TabIndex = 43;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 14);
            this.label6.TabIndex = 38;
            this.label6.Text = "Stocmd ACK:";
            // 
            // NUD_DEBOUNCETIME_GTUDF
            // 
            this.NUD_DEBOUNCETIME_GTUDF.Location = new System.Drawing.Point(445, 74);
            this.NUD_DEBOUNCETIME_GTUDF.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_DEBOUNCETIME_GTUDF.Name = "NUD_DEBOUNCETIME_GTUDF";
            this.NUD_DEBOUNCETIME_GTUDF.Size = new System.Drawing.Size(84, 22);
            this.NUD_DEBOUNCETIME_GTUDF.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(336, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 14);
            this.label5.TabIndex = 36;
            this.label5.Text = "Debounce Time:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "Group ID:";
            // 
            // CB_MODE_GTUDF
            // 
            this.CB_MODE_GTUDF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTUDF.FormattingEnabled = true;
            this.CB_MODE_GTUDF.Items.AddRange(new object[] {
            "0: Disable the group",
            "1: Enable the group",
            "2: Delete the group"});
            this.CB_MODE_GTUDF.Location = new System.Drawing.Point(124, 74);
            this.CB_MODE_GTUDF.Name = "CB_MODE_GTUDF";
            this.CB_MODE_GTUDF.Size = new System.Drawing.Size(169, 22);
            this.CB_MODE_GTUDF.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "Mode:";
            // 
            // GTUDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTUDF";
            this.Size = new System.Drawing.Size(785, 1077);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCETIME_GTUDF)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox CB_MODE_GTUDF;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CB_STOCMDACK_GTUDF;
        private System.Windows.Forms.Label label6;
        public AdvanceNumericUpDown NUD_DEBOUNCETIME_GTUDF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox CHECKLB_INPUTIDMASK_GTUDF;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox CHECK_INPUTIDALL_GTUDF;
        private System.Windows.Forms.CheckedListBox CHECKLB_INZIZOMASK_GTUDF;
        private System.Windows.Forms.CheckBox CHECK_INZIZOALL_GTUDF;
        private System.Windows.Forms.CheckBox CHECK_OUTZIZOALL_GTUDF;
        private System.Windows.Forms.CheckedListBox CHECKLB_OUTZIZOMASK_GTUDF;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckedListBox CHECKLB_STOCMDIDMASK_GTUDF;
        private System.Windows.Forms.CheckBox CHECK_STOCMDIDMASKALL_GTUDF;
        private System.Windows.Forms.ComboBox CB_GROUPID_GTUDF;
    }
}
