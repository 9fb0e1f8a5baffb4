namespace SoltaTix
{
    partial class GTCAN
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new SoltaTix.CollapsableGroup();
            this.CHECK_CANEXPMASKALL_GTCAN = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CHECKLB_CANREPORTEXPMASK_GTCAN = new System.Windows.Forms.CheckedListBox();
            this.CHECK_CANREPORTMASKALL_GTCAN = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CHECKLB_CANREPORTMASK_GTCAN = new System.Windows.Forms.CheckedListBox();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.NUD_CANINTERVALIGF = new SoltaTix.AdvanceNumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_CANINTERVAL_GTCAN = new SoltaTix.AdvanceNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_COMMTYPE = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_ADDITIONALEVENT_GTCAN = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_MODE_GTCAN = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.CHECK_ELECTRICALL = new System.Windows.Forms.CheckBox();
            this.CHECKLB_ELECTRICMASK = new System.Windows.Forms.CheckedListBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CANINTERVALIGF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CANINTERVAL_GTCAN)).BeginInit();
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
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(104, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(620, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to set the CANBUS configuration to report +RESP:GTCAN with CANBUS device " +
                "information.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "AT+GTCAN";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Mask Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CHECK_ELECTRICALL);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Controls.Add(this.CHECK_CANEXPMASKALL_GTCAN);
            this.collapsableGroup2.Controls.Add(this.label9);
            this.collapsableGroup2.Controls.Add(this.CHECKLB_ELECTRICMASK);
            this.collapsableGroup2.Controls.Add(this.CHECKLB_CANREPORTEXPMASK_GTCAN);
            this.collapsableGroup2.Controls.Add(this.CHECK_CANREPORTMASKALL_GTCAN);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Controls.Add(this.CHECKLB_CANREPORTMASK_GTCAN);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 235);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 727);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // CHECK_CANEXPMASKALL_GTCAN
            // 
            this.CHECK_CANEXPMASKALL_GTCAN.AutoSize = true;
            this.CHECK_CANEXPMASKALL_GTCAN.Location = new System.Drawing.Point(630, 282);
            this.CHECK_CANEXPMASKALL_GTCAN.Name = "CHECK_CANEXPMASKALL_GTCAN";
            this.CHECK_CANEXPMASKALL_GTCAN.Size = new System.Drawing.Size(82, 18);
            this.CHECK_CANEXPMASKALL_GTCAN.TabIndex = 54;
            this.CHECK_CANEXPMASKALL_GTCAN.Text = "Check All";
            this.CHECK_CANEXPMASKALL_GTCAN.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 283);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(189, 14);
            this.label9.TabIndex = 53;
            this.label9.Text = "CAN Report Expansion Mask:";
            // 
            // CHECKLB_CANREPORTEXPMASK_GTCAN
            // 
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.CheckOnClick = true;
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.ColumnWidth = 300;
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.FormattingEnabled = true;
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.Items.AddRange(new object[] {
            "Ad-Blue Level",
            "Axle Weight 1st",
            "Axle Weight 3rd",
            "Axle Weight 4th",
            "Tachograph Overspeed Signal",
            "Tachograph Vehicle Motion Signal",
            "Tachograph Driving Direction",
            "Analog Input Value",
            "Engine Braking Factor",
            "Pedal Braking Factor",
            "Total Accelerator Kick-downs",
            "Total Effective Engine Speed Time",
            "Total Cruise Control Time",
            "Total Accelerator Kick-down Time",
            "Total Brake Applications",
            "Tachograph Driver 1 Card Number",
            "Tachograph Driver 2 Card Number",
            "Tachograph Driver 1 Name",
            "Tachograph Driver 2 Name",
            "Registration Number",
            "Expansion Information",
            "Rapid Brakings",
            "Rapid Accelerations",
            "Engine Torque"});
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.Location = new System.Drawing.Point(21, 308);
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.MultiColumn = true;
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.Name = "CHECKLB_CANREPORTEXPMASK_GTCAN";
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.Size = new System.Drawing.Size(726, 208);
            this.CHECKLB_CANREPORTEXPMASK_GTCAN.TabIndex = 52;
            // 
            // CHECK_CANREPORTMASKALL_GTCAN
            // 
            this.CHECK_CANREPORTMASKALL_GTCAN.AutoSize = true;
            this.CHECK_CANREPORTMASKALL_GTCAN.Location = new System.Drawing.Point(631, 31);
            this.CHECK_CANREPORTMASKALL_GTCAN.Name = "CHECK_CANREPORTMASKALL_GTCAN";
            this.CHECK_CANREPORTMASKALL_GTCAN.Size = new System.Drawing.Size(82, 18);
            this.CHECK_CANREPORTMASKALL_GTCAN.TabIndex = 51;
            this.CHECK_CANREPORTMASKALL_GTCAN.Text = "Check All";
            this.CHECK_CANREPORTMASKALL_GTCAN.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 14);
            this.label10.TabIndex = 50;
            this.label10.Text = "CAN Report Mask:";
            // 
            // CHECKLB_CANREPORTMASK_GTCAN
            // 
            this.CHECKLB_CANREPORTMASK_GTCAN.CheckOnClick = true;
            this.CHECKLB_CANREPORTMASK_GTCAN.ColumnWidth = 250;
            this.CHECKLB_CANREPORTMASK_GTCAN.FormattingEnabled = true;
            this.CHECKLB_CANREPORTMASK_GTCAN.Items.AddRange(new object[] {
            "VIN",
            "Ignition Key",
            "Total Distance",
            "Total Fuel Used",
            "Vehicle Speed",
            "Engine RPM",
            "Engine Temperature",
            "Fuel Consumption",
            "Fuel Level",
            "Range",
            "Accelerator Pedal Pressure",
            "Total Engine Hours",
            "Total Driving Time",
            "Total Engine Idle Time",
            "Total Idle Fuel Used",
            "Axle Weight",
            "Tachograph Information",
            "Detailed Information/Indicators",
            "Lights",
            "Doors",
            "Total Vehicle Overspeed Time",
            "Total Vehicle Engine Overspeed Time",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Electric Report Mask",
            "CAN Report Expansion Mask",
            "GNSS Information",
            "GSM Information"});
            this.CHECKLB_CANREPORTMASK_GTCAN.Location = new System.Drawing.Point(22, 57);
            this.CHECKLB_CANREPORTMASK_GTCAN.MultiColumn = true;
            this.CHECKLB_CANREPORTMASK_GTCAN.Name = "CHECKLB_CANREPORTMASK_GTCAN";
            this.CHECKLB_CANREPORTMASK_GTCAN.Size = new System.Drawing.Size(760, 208);
            this.CHECKLB_CANREPORTMASK_GTCAN.TabIndex = 49;
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.NUD_CANINTERVALIGF);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.NUD_CANINTERVAL_GTCAN);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.CB_COMMTYPE);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CB_ADDITIONALEVENT_GTCAN);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTCAN);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 185);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // NUD_CANINTERVALIGF
            // 
            this.NUD_CANINTERVALIGF.Location = new System.Drawing.Point(189, 91);
            this.NUD_CANINTERVALIGF.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CANINTERVALIGF.Name = "NUD_CANINTERVALIGF";
            this.NUD_CANINTERVALIGF.Size = new System.Drawing.Size(120, 22);
            this.NUD_CANINTERVALIGF.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 53;
            this.label2.Text = "Seconds";
            // 
            // NUD_CANINTERVAL_GTCAN
            // 
            this.NUD_CANINTERVAL_GTCAN.Location = new System.Drawing.Point(189, 63);
            this.NUD_CANINTERVAL_GTCAN.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CANINTERVAL_GTCAN.Name = "NUD_CANINTERVAL_GTCAN";
            this.NUD_CANINTERVAL_GTCAN.Size = new System.Drawing.Size(120, 22);
            this.NUD_CANINTERVAL_GTCAN.TabIndex = 54;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 14);
            this.label6.TabIndex = 53;
            this.label6.Text = "Seconds";
            // 
            // CB_COMMTYPE
            // 
            this.CB_COMMTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COMMTYPE.FormattingEnabled = true;
            this.CB_COMMTYPE.Items.AddRange(new object[] {
            "0: Communication with the second serial port",
            "1: Communication with BLE"});
            this.CB_COMMTYPE.Location = new System.Drawing.Point(189, 151);
            this.CB_COMMTYPE.Name = "CB_COMMTYPE";
            this.CB_COMMTYPE.Size = new System.Drawing.Size(455, 22);
            this.CB_COMMTYPE.TabIndex = 52;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(141, 14);
            this.label11.TabIndex = 51;
            this.label11.Text = "Communication Type:";
            // 
            // CB_ADDITIONALEVENT_GTCAN
            // 
            this.CB_ADDITIONALEVENT_GTCAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ADDITIONALEVENT_GTCAN.FormattingEnabled = true;
            this.CB_ADDITIONALEVENT_GTCAN.Items.AddRange(new object[] {
            "0: Ignore all additional events",
            "1: By ignition on/off event"});
            this.CB_ADDITIONALEVENT_GTCAN.Location = new System.Drawing.Point(189, 121);
            this.CB_ADDITIONALEVENT_GTCAN.Name = "CB_ADDITIONALEVENT_GTCAN";
            this.CB_ADDITIONALEVENT_GTCAN.Size = new System.Drawing.Size(244, 22);
            this.CB_ADDITIONALEVENT_GTCAN.TabIndex = 52;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 14);
            this.label7.TabIndex = 51;
            this.label7.Text = "Additional Event:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 14);
            this.label1.TabIndex = 49;
            this.label1.Text = "CAN Report Interval IGF:";
            // 
            // CB_MODE_GTCAN
            // 
            this.CB_MODE_GTCAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTCAN.FormattingEnabled = true;
            this.CB_MODE_GTCAN.Items.AddRange(new object[] {
            "0: Disable this function",
            "1: Enable this function"});
            this.CB_MODE_GTCAN.Location = new System.Drawing.Point(189, 32);
            this.CB_MODE_GTCAN.Name = "CB_MODE_GTCAN";
            this.CB_MODE_GTCAN.Size = new System.Drawing.Size(190, 22);
            this.CB_MODE_GTCAN.TabIndex = 55;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 14);
            this.label3.TabIndex = 49;
            this.label3.Text = "CAN Report Interval:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 14);
            this.label8.TabIndex = 54;
            this.label8.Text = "Mode:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 527);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(133, 14);
            this.label12.TabIndex = 53;
            this.label12.Text = "Electric Report Mask";
            // 
            // CHECK_ELECTRICALL
            // 
            this.CHECK_ELECTRICALL.AutoSize = true;
            this.CHECK_ELECTRICALL.Location = new System.Drawing.Point(630, 526);
            this.CHECK_ELECTRICALL.Name = "CHECK_ELECTRICALL";
            this.CHECK_ELECTRICALL.Size = new System.Drawing.Size(82, 18);
            this.CHECK_ELECTRICALL.TabIndex = 54;
            this.CHECK_ELECTRICALL.Text = "Check All";
            this.CHECK_ELECTRICALL.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_ELECTRICMASK
            // 
            this.CHECKLB_ELECTRICMASK.CheckOnClick = true;
            this.CHECKLB_ELECTRICMASK.ColumnWidth = 300;
            this.CHECKLB_ELECTRICMASK.FormattingEnabled = true;
            this.CHECKLB_ELECTRICMASK.Items.AddRange(new object[] {
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Battery Level",
            "Reserved",
            "Reserved",
            "Battery Charging Current",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Battery Charging Remaining Time"});
            this.CHECKLB_ELECTRICMASK.Location = new System.Drawing.Point(22, 550);
            this.CHECKLB_ELECTRICMASK.MultiColumn = true;
            this.CHECKLB_ELECTRICMASK.Name = "CHECKLB_ELECTRICMASK";
            this.CHECKLB_ELECTRICMASK.Size = new System.Drawing.Size(726, 157);
            this.CHECKLB_ELECTRICMASK.TabIndex = 52;
            // 
            // GTCAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTCAN";
            this.Size = new System.Drawing.Size(785, 978);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CANINTERVALIGF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CANINTERVAL_GTCAN)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private CollapsableGroup collapsableGroup1;
        private AdvanceNumericUpDown NUD_CANINTERVAL_GTCAN;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox CB_ADDITIONALEVENT_GTCAN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CB_MODE_GTCAN;
        private System.Windows.Forms.Label label8;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.CheckBox CHECK_CANEXPMASKALL_GTCAN;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox CHECKLB_CANREPORTEXPMASK_GTCAN;
        private System.Windows.Forms.CheckBox CHECK_CANREPORTMASKALL_GTCAN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckedListBox CHECKLB_CANREPORTMASK_GTCAN;
        private AdvanceNumericUpDown NUD_CANINTERVALIGF;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox CB_COMMTYPE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CHECK_ELECTRICALL;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckedListBox CHECKLB_ELECTRICMASK;
    }
}
