namespace SoltaTix
{
    partial class GTFSO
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
            this.collapsableGroup2 = new CollapsableGroup();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.CB_PATHFORMAT = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.TB_AWSKEYID = new System.Windows.Forms.TextBox();
            this.TB_AWSKEY = new System.Windows.Forms.TextBox();
            this.TB_AWSNAME = new System.Windows.Forms.TextBox();
            this.TB_AWSREGION = new System.Windows.Forms.TextBox();
            this.TB_AWSURL = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TB_AWSPATH = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_UPLOADMODE = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.CB_FTPMODE = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_USERNAME = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_FILEPATH = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_FTPNAME = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_FTPPORT = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_FILEREPORT = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FTPPORT)).BeginInit();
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
            this.label2.Location = new System.Drawing.Point(98, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(332, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to configure the server for transferring files.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTFSO";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "AWS Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.label17);
            this.collapsableGroup2.Controls.Add(this.label19);
            this.collapsableGroup2.Controls.Add(this.label21);
            this.collapsableGroup2.Controls.Add(this.TB_AWSKEYID);
            this.collapsableGroup2.Controls.Add(this.TB_AWSKEY);
            this.collapsableGroup2.Controls.Add(this.TB_AWSNAME);
            this.collapsableGroup2.Controls.Add(this.TB_AWSREGION);
            this.collapsableGroup2.Controls.Add(this.TB_AWSURL);
            this.collapsableGroup2.Controls.Add(this.label23);
            this.collapsableGroup2.Controls.Add(this.TB_AWSPATH);
            this.collapsableGroup2.Controls.Add(this.label20);
            this.collapsableGroup2.Controls.Add(this.label18);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 415);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 258);
            this.collapsableGroup2.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(542, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(238, 14);
            this.label11.TabIndex = 26;
            this.label11.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label13.Location = new System.Drawing.Point(542, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(238, 14);
            this.label13.TabIndex = 26;
            this.label13.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // CB_PATHFORMAT
            // 
            this.CB_PATHFORMAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PATHFORMAT.FormattingEnabled = true;
            this.CB_PATHFORMAT.Items.AddRange(new object[] {
            "0: Default Path",
            "1: Remove “Device Name”"});
            this.CB_PATHFORMAT.Location = new System.Drawing.Point(157, 97);
            this.CB_PATHFORMAT.Name = "CB_PATHFORMAT";
            this.CB_PATHFORMAT.Size = new System.Drawing.Size(321, 22);
            this.CB_PATHFORMAT.TabIndex = 25;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(35, 101);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 14);
            this.label24.TabIndex = 24;
            this.label24.Text = "Path Format:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label17.Location = new System.Drawing.Point(542, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(238, 14);
            this.label17.TabIndex = 26;
            this.label17.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label19.Location = new System.Drawing.Point(542, 130);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(238, 14);
            this.label19.TabIndex = 26;
            this.label19.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label21.Location = new System.Drawing.Point(542, 161);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(238, 14);
            this.label21.TabIndex = 26;
            this.label21.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // TB_AWSKEYID
            // 
            this.TB_AWSKEYID.Location = new System.Drawing.Point(158, 33);
            this.TB_AWSKEYID.MaxLength = 40;
            this.TB_AWSKEYID.Name = "TB_AWSKEYID";
            this.TB_AWSKEYID.Size = new System.Drawing.Size(381, 22);
            this.TB_AWSKEYID.TabIndex = 21;
            // 
            // TB_AWSKEY
            // 
            this.TB_AWSKEY.Location = new System.Drawing.Point(184, 64);
            this.TB_AWSKEY.MaxLength = 40;
            this.TB_AWSKEY.Name = "TB_AWSKEY";
            this.TB_AWSKEY.Size = new System.Drawing.Size(355, 22);
            this.TB_AWSKEY.TabIndex = 21;
            // 
            // TB_AWSNAME
            // 
            this.TB_AWSNAME.Location = new System.Drawing.Point(158, 95);
            this.TB_AWSNAME.MaxLength = 40;
            this.TB_AWSNAME.Name = "TB_AWSNAME";
            this.TB_AWSNAME.Size = new System.Drawing.Size(381, 22);
            this.TB_AWSNAME.TabIndex = 21;
            // 
            // TB_AWSREGION
            // 
            this.TB_AWSREGION.Location = new System.Drawing.Point(158, 126);
            this.TB_AWSREGION.MaxLength = 40;
            this.TB_AWSREGION.Name = "TB_AWSREGION";
            this.TB_AWSREGION.Size = new System.Drawing.Size(381, 22);
            this.TB_AWSREGION.TabIndex = 21;
            // 
            // TB_AWSURL
            // 
            this.TB_AWSURL.Location = new System.Drawing.Point(158, 187);
            this.TB_AWSURL.MaxLength = 1004;
            this.TB_AWSURL.Multiline = true;
            this.TB_AWSURL.Name = "TB_AWSURL";
            this.TB_AWSURL.Size = new System.Drawing.Size(531, 57);
            this.TB_AWSURL.TabIndex = 21;
            this.TB_AWSURL.Text = "s3.amazonaws.com";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(23, 191);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(133, 14);
            this.label23.TabIndex = 20;
            this.label23.Text = "AWS End Point URL:";
            // 
            // TB_AWSPATH
            // 
            this.TB_AWSPATH.Location = new System.Drawing.Point(158, 157);
            this.TB_AWSPATH.MaxLength = 60;
            this.TB_AWSPATH.Name = "TB_AWSPATH";
            this.TB_AWSPATH.Size = new System.Drawing.Size(381, 22);
            this.TB_AWSPATH.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(23, 161);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(106, 14);
            this.label20.TabIndex = 20;
            this.label20.Text = "AWS Files Path:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 14);
            this.label18.TabIndex = 20;
            this.label18.Text = "AWS Region:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 99);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 14);
            this.label14.TabIndex = 20;
            this.label14.Text = "AWS Bucket Name:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(158, 14);
            this.label12.TabIndex = 20;
            this.label12.Text = "AWS Secret Access Key:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 14);
            this.label10.TabIndex = 20;
            this.label10.Text = "AWS Access Key ID:";
            // 
            // CB_UPLOADMODE
            // 
            this.CB_UPLOADMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_UPLOADMODE.FormattingEnabled = true;
            this.CB_UPLOADMODE.Items.AddRange(new object[] {
            "0: FTP",
            "1: AWS S3"});
            this.CB_UPLOADMODE.Location = new System.Drawing.Point(157, 64);
            this.CB_UPLOADMODE.Name = "CB_UPLOADMODE";
            this.CB_UPLOADMODE.Size = new System.Drawing.Size(321, 22);
            this.CB_UPLOADMODE.TabIndex = 25;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(34, 68);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 14);
            this.label22.TabIndex = 24;
            this.label22.Text = "Upload Mode:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "FTP Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label16);
            this.collapsableGroup1.Controls.Add(this.CB_FTPMODE);
            this.collapsableGroup1.Controls.Add(this.label15);
            this.collapsableGroup1.Controls.Add(this.TB_PASSWORD);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.TB_USERNAME);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.TB_FILEPATH);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.TB_FTPNAME);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.NUD_FTPPORT);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 177);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 238);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(542, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(238, 14);
            this.label8.TabIndex = 26;
            this.label8.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label16.Location = new System.Drawing.Point(542, 174);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(238, 14);
            this.label16.TabIndex = 26;
            this.label16.Text = "* Can't accept symbol \"\\\" \"$\" and \",\"";
            // 
            // CB_FTPMODE
            // 
            this.CB_FTPMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FTPMODE.FormattingEnabled = true;
            this.CB_FTPMODE.Items.AddRange(new object[] {
            "0: FTP (Default <FTP Server Port> is 21)",
            "1: FTPES (Default <FTP Server Port> is 21)",
            "2: FTPS (Default <FTP Server Port> is 990)",
            "3: SFTP (Default <FTP Server Port> is 22)"});
            this.CB_FTPMODE.Location = new System.Drawing.Point(138, 38);
            this.CB_FTPMODE.Name = "CB_FTPMODE";
            this.CB_FTPMODE.Size = new System.Drawing.Size(321, 22);
            this.CB_FTPMODE.TabIndex = 25;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 14);
            this.label15.TabIndex = 24;
            this.label15.Text = "FTP Mode:";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.Location = new System.Drawing.Point(138, 203);
            this.TB_PASSWORD.MaxLength = 40;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Size = new System.Drawing.Size(401, 22);
            this.TB_PASSWORD.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 14);
            this.label7.TabIndex = 20;
            this.label7.Text = "FTP Password:";
            // 
            // TB_USERNAME
            // 
            this.TB_USERNAME.Location = new System.Drawing.Point(138, 170);
            this.TB_USERNAME.MaxLength = 40;
            this.TB_USERNAME.Name = "TB_USERNAME";
            this.TB_USERNAME.Size = new System.Drawing.Size(401, 22);
            this.TB_USERNAME.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 14);
            this.label6.TabIndex = 18;
            this.label6.Text = "FTP Username:";
            // 
            // TB_FILEPATH
            // 
            this.TB_FILEPATH.Location = new System.Drawing.Point(138, 137);
            this.TB_FILEPATH.MaxLength = 60;
            this.TB_FILEPATH.Name = "TB_FILEPATH";
            this.TB_FILEPATH.Size = new System.Drawing.Size(401, 22);
            this.TB_FILEPATH.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "File Path:";
            // 
            // TB_FTPNAME
            // 
            this.TB_FTPNAME.Location = new System.Drawing.Point(218, 71);
            this.TB_FTPNAME.MaxLength = 40;
            this.TB_FTPNAME.Name = "TB_FTPNAME";
            this.TB_FTPNAME.Size = new System.Drawing.Size(427, 22);
            this.TB_FTPNAME.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(188, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "FTP Server IP/Domain Name:";
            // 
            // NUD_FTPPORT
            // 
            this.NUD_FTPPORT.Location = new System.Drawing.Point(138, 104);
            this.NUD_FTPPORT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_FTPPORT.Name = "NUD_FTPPORT";
            this.NUD_FTPPORT.Size = new System.Drawing.Size(120, 22);
            this.NUD_FTPPORT.TabIndex = 13;
            this.NUD_FTPPORT.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "FTP Server Port:";
            // 
            // CB_FILEREPORT
            // 
            this.CB_FILEREPORT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FILEREPORT.FormattingEnabled = true;
            this.CB_FILEREPORT.Items.AddRange(new object[] {
            "0: Disable the report",
            "1: Enable the report"});
            this.CB_FILEREPORT.Location = new System.Drawing.Point(157, 32);
            this.CB_FILEREPORT.Name = "CB_FILEREPORT";
            this.CB_FILEREPORT.Size = new System.Drawing.Size(321, 22);
            this.CB_FILEREPORT.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 14);
            this.label9.TabIndex = 24;
            this.label9.Text = "File Report:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Basic Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.CB_FILEREPORT);
            this.collapsableGroup3.Controls.Add(this.label9);
            this.collapsableGroup3.Controls.Add(this.CB_PATHFORMAT);
            this.collapsableGroup3.Controls.Add(this.label24);
            this.collapsableGroup3.Controls.Add(this.CB_UPLOADMODE);
            this.collapsableGroup3.Controls.Add(this.label22);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 127);
            this.collapsableGroup3.TabIndex = 7;
            // 
            // GTFSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.panel1);
            this.Name = "GTFSO";
            this.Size = new System.Drawing.Size(785, 692);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FTPPORT)).EndInit();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label3;
        private AdvanceNumericUpDown NUD_FTPPORT;
        private System.Windows.Forms.TextBox TB_FTPNAME;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_PASSWORD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_USERNAME;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_FILEPATH;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CB_FTPMODE;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CB_FILEREPORT;
        private System.Windows.Forms.Label label9;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TB_AWSKEYID;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TB_AWSKEY;
        private System.Windows.Forms.TextBox TB_AWSNAME;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TB_AWSREGION;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TB_AWSPATH;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox CB_UPLOADMODE;
        private System.Windows.Forms.Label label22;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.ComboBox CB_PATHFORMAT;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TB_AWSURL;
        private System.Windows.Forms.Label label23;
    }
}
