namespace SoltaTix
{
    partial class GTHRM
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
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_CRD_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECK_CRDALL_GTHRM = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_EXPAND_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECK_EXPANDALL_GTHRM = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_DAT_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECK_DATALL_GTHRM = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_INFORMATION_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECK_INFORMATIONALL_GTHRM = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_EVENT_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECK_EVENTALL_GTHRM = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_RESPONSE_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECK_RESPONSEALL_GTHRM = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_HBD_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.CHECKLB_ACK_GTHRM = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(800, 50);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(102, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "is used to configure mask for HEX report";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "AT+GTHRM";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Mask Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.groupBox6);
            this.collapsableGroup1.Controls.Add(this.groupBox5);
            this.collapsableGroup1.Controls.Add(this.groupBox8);
            this.collapsableGroup1.Controls.Add(this.groupBox4);
            this.collapsableGroup1.Controls.Add(this.groupBox3);
            this.collapsableGroup1.Controls.Add(this.groupBox2);
            this.collapsableGroup1.Controls.Add(this.groupBox1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(800, 1131);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.CHECKLB_CRD_GTHRM);
            this.groupBox6.Controls.Add(this.CHECK_CRDALL_GTHRM);
            this.groupBox6.Location = new System.Drawing.Point(15, 1002);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(770, 109);
            this.groupBox6.TabIndex = 17;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "CRD Mask";
            // 
            // CHECKLB_CRD_GTHRM
            // 
            this.CHECKLB_CRD_GTHRM.CheckOnClick = true;
            this.CHECKLB_CRD_GTHRM.ColumnWidth = 140;
            this.CHECKLB_CRD_GTHRM.FormattingEnabled = true;
            this.CHECKLB_CRD_GTHRM.Items.AddRange(new object[] {
            "Length",
            "Device Name",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Send Time",
            "Count Number"});
            this.CHECKLB_CRD_GTHRM.Location = new System.Drawing.Point(22, 25);
            this.CHECKLB_CRD_GTHRM.MultiColumn = true;
            this.CHECKLB_CRD_GTHRM.Name = "CHECKLB_CRD_GTHRM";
            this.CHECKLB_CRD_GTHRM.Size = new System.Drawing.Size(601, 72);
            this.CHECKLB_CRD_GTHRM.TabIndex = 2;
            // 
            // CHECK_CRDALL_GTHRM
            // 
            this.CHECK_CRDALL_GTHRM.AutoSize = true;
            this.CHECK_CRDALL_GTHRM.Location = new System.Drawing.Point(649, 29);
            this.CHECK_CRDALL_GTHRM.Name = "CHECK_CRDALL_GTHRM";
            this.CHECK_CRDALL_GTHRM.Size = new System.Drawing.Size(82, 18);
            this.CHECK_CRDALL_GTHRM.TabIndex = 1;
            this.CHECK_CRDALL_GTHRM.Text = "Check All";
            this.CHECK_CRDALL_GTHRM.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.CHECKLB_EXPAND_GTHRM);
            this.groupBox5.Controls.Add(this.CHECK_EXPANDALL_GTHRM);
            this.groupBox5.Location = new System.Drawing.Point(16, 763);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(768, 122);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Expand Information Mask";
            // 
            // CHECKLB_EXPAND_GTHRM
            // 
            this.CHECKLB_EXPAND_GTHRM.CheckOnClick = true;
            this.CHECKLB_EXPAND_GTHRM.ColumnWidth = 140;
            this.CHECKLB_EXPAND_GTHRM.FormattingEnabled = true;
            this.CHECKLB_EXPAND_GTHRM.Items.AddRange(new object[] {
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "+RESP:GTSCS",
            "Reserved",
            "Reserved",
            "Reserved"});
            this.CHECKLB_EXPAND_GTHRM.Location = new System.Drawing.Point(22, 30);
            this.CHECKLB_EXPAND_GTHRM.MultiColumn = true;
            this.CHECKLB_EXPAND_GTHRM.Name = "CHECKLB_EXPAND_GTHRM";
            this.CHECKLB_EXPAND_GTHRM.Size = new System.Drawing.Size(605, 72);
            this.CHECKLB_EXPAND_GTHRM.TabIndex = 2;
            // 
            // CHECK_EXPANDALL_GTHRM
            // 
            this.CHECK_EXPANDALL_GTHRM.AutoSize = true;
            this.CHECK_EXPANDALL_GTHRM.Location = new System.Drawing.Point(649, 32);
            this.CHECK_EXPANDALL_GTHRM.Name = "CHECK_EXPANDALL_GTHRM";
            this.CHECK_EXPANDALL_GTHRM.Size = new System.Drawing.Size(82, 18);
            this.CHECK_EXPANDALL_GTHRM.TabIndex = 1;
            this.CHECK_EXPANDALL_GTHRM.Text = "Check All";
            this.CHECK_EXPANDALL_GTHRM.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.CHECKLB_DAT_GTHRM);
            this.groupBox8.Controls.Add(this.CHECK_DATALL_GTHRM);
            this.groupBox8.Location = new System.Drawing.Point(16, 886);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(770, 109);
            this.groupBox8.TabIndex = 15;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "DAT Mask";
            // 
            // CHECKLB_DAT_GTHRM
            // 
            this.CHECKLB_DAT_GTHRM.CheckOnClick = true;
            this.CHECKLB_DAT_GTHRM.ColumnWidth = 140;
            this.CHECKLB_DAT_GTHRM.FormattingEnabled = true;
            this.CHECKLB_DAT_GTHRM.Items.AddRange(new object[] {
            "Length",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Device Name",
            "Send Time",
            "Count Number"});
            this.CHECKLB_DAT_GTHRM.Location = new System.Drawing.Point(22, 25);
            this.CHECKLB_DAT_GTHRM.MultiColumn = true;
            this.CHECKLB_DAT_GTHRM.Name = "CHECKLB_DAT_GTHRM";
            this.CHECKLB_DAT_GTHRM.Size = new System.Drawing.Size(601, 72);
            this.CHECKLB_DAT_GTHRM.TabIndex = 2;
            // 
            // CHECK_DATALL_GTHRM
            // 
            this.CHECK_DATALL_GTHRM.AutoSize = true;
            this.CHECK_DATALL_GTHRM.Location = new System.Drawing.Point(649, 29);
            this.CHECK_DATALL_GTHRM.Name = "CHECK_DATALL_GTHRM";
            this.CHECK_DATALL_GTHRM.Size = new System.Drawing.Size(82, 18);
            this.CHECK_DATALL_GTHRM.TabIndex = 1;
            this.CHECK_DATALL_GTHRM.Text = "Check All";
            this.CHECK_DATALL_GTHRM.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.CHECKLB_INFORMATION_GTHRM);
            this.groupBox4.Controls.Add(this.CHECK_INFORMATIONALL_GTHRM);
            this.groupBox4.Location = new System.Drawing.Point(16, 636);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(768, 122);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Information Mask";
            // 
            // CHECKLB_INFORMATION_GTHRM
            // 
            this.CHECKLB_INFORMATION_GTHRM.CheckOnClick = true;
            this.CHECKLB_INFORMATION_GTHRM.ColumnWidth = 140;
            this.CHECKLB_INFORMATION_GTHRM.FormattingEnabled = true;
            this.CHECKLB_INFORMATION_GTHRM.Items.AddRange(new object[] {
            "Length",
            "Device Name",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Send Time",
            "Count Number",
            "INF Expansion Mask",
            "+RESP:GTVER",
            "Reserved",
            "+RESP:GTGPS",
            "+RESP:GTBAT",
            "+RESP:GTCID",
            "+RESP:GTCSQ",
            "+RESP:GTTMZ",
            "+RESP:GTGIR"});
            this.CHECKLB_INFORMATION_GTHRM.Location = new System.Drawing.Point(22, 33);
            this.CHECKLB_INFORMATION_GTHRM.MultiColumn = true;
            this.CHECKLB_INFORMATION_GTHRM.Name = "CHECKLB_INFORMATION_GTHRM";
            this.CHECKLB_INFORMATION_GTHRM.Size = new System.Drawing.Size(607, 72);
            this.CHECKLB_INFORMATION_GTHRM.TabIndex = 2;
            // 
            // CHECK_INFORMATIONALL_GTHRM
            // 
            this.CHECK_INFORMATIONALL_GTHRM.AutoSize = true;
            this.CHECK_INFORMATIONALL_GTHRM.Location = new System.Drawing.Point(649, 32);
            this.CHECK_INFORMATIONALL_GTHRM.Name = "CHECK_INFORMATIONALL_GTHRM";
            this.CHECK_INFORMATIONALL_GTHRM.Size = new System.Drawing.Size(82, 18);
            this.CHECK_INFORMATIONALL_GTHRM.TabIndex = 1;
            this.CHECK_INFORMATIONALL_GTHRM.Text = "Check All";
            this.CHECK_INFORMATIONALL_GTHRM.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.CHECKLB_EVENT_GTHRM);
            this.groupBox3.Controls.Add(this.CHECK_EVENTALL_GTHRM);
            this.groupBox3.Location = new System.Drawing.Point(17, 392);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(767, 234);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Event Mask";
            // 
            // CHECKLB_EVENT_GTHRM
            // 
            this.CHECKLB_EVENT_GTHRM.CheckOnClick = true;
            this.CHECKLB_EVENT_GTHRM.ColumnWidth = 220;
            this.CHECKLB_EVENT_GTHRM.FormattingEnabled = true;
            this.CHECKLB_EVENT_GTHRM.Items.AddRange(new object[] {
            "Speed",
            "Azimuth",
            "Altitude",
            "Network Data",
            "Send Time",
            "Count Number",
            "Device Name",
            "Length",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Battery Level",
            "External Power Voltage",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Motion Status",
            "Satellites Information",
            "Current Mileage",
            "Total Mileage",
            "Current Hour Meter Count",
            "Total Hour Meter Count",
            "Reserved",
            "CAN Data",
            "EIO100 IO Status"});
            this.CHECKLB_EVENT_GTHRM.Location = new System.Drawing.Point(14, 26);
            this.CHECKLB_EVENT_GTHRM.MultiColumn = true;
            this.CHECKLB_EVENT_GTHRM.Name = "CHECKLB_EVENT_GTHRM";
            this.CHECKLB_EVENT_GTHRM.Size = new System.Drawing.Size(667, 191);
            this.CHECKLB_EVENT_GTHRM.TabIndex = 3;
            // 
            // CHECK_EVENTALL_GTHRM
            // 
            this.CHECK_EVENTALL_GTHRM.AutoSize = true;
            this.CHECK_EVENTALL_GTHRM.Location = new System.Drawing.Point(684, 26);
            this.CHECK_EVENTALL_GTHRM.Name = "CHECK_EVENTALL_GTHRM";
            this.CHECK_EVENTALL_GTHRM.Size = new System.Drawing.Size(82, 18);
            this.CHECK_EVENTALL_GTHRM.TabIndex = 1;
            this.CHECK_EVENTALL_GTHRM.Text = "Check All";
            this.CHECK_EVENTALL_GTHRM.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.CHECKLB_RESPONSE_GTHRM);
            this.groupBox2.Controls.Add(this.CHECK_RESPONSEALL_GTHRM);
            this.groupBox2.Location = new System.Drawing.Point(16, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 235);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Response Mask";
            // 
            // CHECKLB_RESPONSE_GTHRM
            // 
            this.CHECKLB_RESPONSE_GTHRM.CheckOnClick = true;
            this.CHECKLB_RESPONSE_GTHRM.ColumnWidth = 220;
            this.CHECKLB_RESPONSE_GTHRM.FormattingEnabled = true;
            this.CHECKLB_RESPONSE_GTHRM.Items.AddRange(new object[] {
            "Speed",
            "Azimuth",
            "Altitude",
            "Network Data",
            "Send Time",
            "Count Number",
            "Device Name",
            "Length",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Battery Level",
            "External Power Voltage",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Motion Status",
            "Satellites Information",
            "Current Mileage",
            "Total Mileage",
            "Current Hour Meter Count",
            "Total Hour Meter Count",
            "Reserved",
            "CAN Data",
            "EIO100 IO Status"});
            this.CHECKLB_RESPONSE_GTHRM.Location = new System.Drawing.Point(14, 27);
            this.CHECKLB_RESPONSE_GTHRM.MultiColumn = true;
            this.CHECKLB_RESPONSE_GTHRM.Name = "CHECKLB_RESPONSE_GTHRM";
            this.CHECKLB_RESPONSE_GTHRM.Size = new System.Drawing.Size(667, 191);
            this.CHECKLB_RESPONSE_GTHRM.TabIndex = 2;
            // 
            // CHECK_RESPONSEALL_GTHRM
            // 
            this.CHECK_RESPONSEALL_GTHRM.AutoSize = true;
            this.CHECK_RESPONSEALL_GTHRM.Location = new System.Drawing.Point(684, 27);
            this.CHECK_RESPONSEALL_GTHRM.Name = "CHECK_RESPONSEALL_GTHRM";
            this.CHECK_RESPONSEALL_GTHRM.Size = new System.Drawing.Size(82, 18);
            this.CHECK_RESPONSEALL_GTHRM.TabIndex = 1;
            this.CHECK_RESPONSEALL_GTHRM.Text = "Check All";
            this.CHECK_RESPONSEALL_GTHRM.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.CHECKLB_HBD_GTHRM);
            this.groupBox1.Controls.Add(this.CHECKLB_ACK_GTHRM);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(14, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 113);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // CHECKLB_HBD_GTHRM
            // 
            this.CHECKLB_HBD_GTHRM.CheckOnClick = true;
            this.CHECKLB_HBD_GTHRM.ColumnWidth = 130;
            this.CHECKLB_HBD_GTHRM.FormattingEnabled = true;
            this.CHECKLB_HBD_GTHRM.Items.AddRange(new object[] {
            "Length",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Device Name",
            "Send Time",
            "Count Number",
            "UID"});
            this.CHECKLB_HBD_GTHRM.Location = new System.Drawing.Point(451, 21);
            this.CHECKLB_HBD_GTHRM.MultiColumn = true;
            this.CHECKLB_HBD_GTHRM.Name = "CHECKLB_HBD_GTHRM";
            this.CHECKLB_HBD_GTHRM.Size = new System.Drawing.Size(274, 72);
            this.CHECKLB_HBD_GTHRM.TabIndex = 5;
            // 
            // CHECKLB_ACK_GTHRM
            // 
            this.CHECKLB_ACK_GTHRM.CheckOnClick = true;
            this.CHECKLB_ACK_GTHRM.ColumnWidth = 130;
            this.CHECKLB_ACK_GTHRM.FormattingEnabled = true;
            this.CHECKLB_ACK_GTHRM.Items.AddRange(new object[] {
            "Length",
            "Device Type",
            "Protocol Version",
            "Firmware Version",
            "Device Name",
            "Send Time",
            "Count Number"});
            this.CHECKLB_ACK_GTHRM.Location = new System.Drawing.Point(84, 21);
            this.CHECKLB_ACK_GTHRM.MultiColumn = true;
            this.CHECKLB_ACK_GTHRM.Name = "CHECKLB_ACK_GTHRM";
            this.CHECKLB_ACK_GTHRM.Size = new System.Drawing.Size(274, 72);
            this.CHECKLB_ACK_GTHRM.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "HBD Mask:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "ACK Mask:";
            // 
            // GTHRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTHRM";
            this.Size = new System.Drawing.Size(800, 1197);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox CHECK_DATALL_GTHRM;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox CHECK_INFORMATIONALL_GTHRM;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CHECK_EVENTALL_GTHRM;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox CHECK_RESPONSEALL_GTHRM;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox CHECK_EXPANDALL_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_HBD_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_ACK_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_RESPONSE_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_INFORMATION_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_EVENT_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_EXPAND_GTHRM;
        private System.Windows.Forms.CheckedListBox CHECKLB_DAT_GTHRM;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckedListBox CHECKLB_CRD_GTHRM;
        private System.Windows.Forms.CheckBox CHECK_CRDALL_GTHRM;
    }
}
