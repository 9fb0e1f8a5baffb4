namespace SoltaTix
{
    partial class GTTMP
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.NUD_SENDINTERVAL_GTTMP = new SoltaTix.AdvanceNumericUpDown();
            this.NUD_VALIDITY_GTTMP = new SoltaTix.AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_HIGHTEMPER_GTTMP = new SoltaTix.AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_LOWTEMPER_GTTMP = new SoltaTix.AdvanceNumericUpDown();
            this.CB_MODE_GTTMP = new System.Windows.Forms.ComboBox();
            this.TB_SENSORID_GTTMP = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_ALARMID_GTTMP = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label15 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTSTATUS_GTTMP = new System.Windows.Forms.CheckBox();
            this.NUD_TOGGLETIMES_GTTMP = new SoltaTix.AdvanceNumericUpDown();
            this.NUD_DURATION_GTTMP = new SoltaTix.AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTTMP = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTTMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY_GTTMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMPER_GTTMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMPER_GTTMP)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTTMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTTMP)).BeginInit();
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
            this.label2.Location = new System.Drawing.Point(100, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(382, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = " is used to configure the parameters for Temperature Alarm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTTMP";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label17);
            this.collapsableGroup1.Controls.Add(this.label16);
            this.collapsableGroup1.Controls.Add(this.NUD_SENDINTERVAL_GTTMP);
            this.collapsableGroup1.Controls.Add(this.NUD_VALIDITY_GTTMP);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_HIGHTEMPER_GTTMP);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_LOWTEMPER_GTTMP);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTTMP);
            this.collapsableGroup1.Controls.Add(this.TB_SENSORID_GTTMP);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.CB_ALARMID_GTTMP);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 169);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // NUD_SENDINTERVAL_GTTMP
            // 
            this.NUD_SENDINTERVAL_GTTMP.Location = new System.Drawing.Point(466, 130);
            this.NUD_SENDINTERVAL_GTTMP.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL_GTTMP.Name = "NUD_SENDINTERVAL_GTTMP";
            this.NUD_SENDINTERVAL_GTTMP.Size = new System.Drawing.Size(106, 22);
            this.NUD_SENDINTERVAL_GTTMP.TabIndex = 31;
            this.NUD_SENDINTERVAL_GTTMP.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_VALIDITY_GTTMP
            // 
            this.NUD_VALIDITY_GTTMP.Location = new System.Drawing.Point(466, 100);
            this.NUD_VALIDITY_GTTMP.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_VALIDITY_GTTMP.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_VALIDITY_GTTMP.Name = "NUD_VALIDITY_GTTMP";
            this.NUD_VALIDITY_GTTMP.Size = new System.Drawing.Size(106, 22);
            this.NUD_VALIDITY_GTTMP.TabIndex = 30;
            this.NUD_VALIDITY_GTTMP.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(360, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 14);
            this.label10.TabIndex = 29;
            this.label10.Text = "Send Interval:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(359, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "Validity:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(273, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 14);
            this.label9.TabIndex = 27;
            this.label9.Text = "℃";
            // 
            // NUD_HIGHTEMPER_GTTMP
            // 
            this.NUD_HIGHTEMPER_GTTMP.Location = new System.Drawing.Point(162, 131);
            this.NUD_HIGHTEMPER_GTTMP.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.NUD_HIGHTEMPER_GTTMP.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.NUD_HIGHTEMPER_GTTMP.Name = "NUD_HIGHTEMPER_GTTMP";
            this.NUD_HIGHTEMPER_GTTMP.Size = new System.Drawing.Size(106, 22);
            this.NUD_HIGHTEMPER_GTTMP.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(273, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "℃";
            // 
            // NUD_LOWTEMPER_GTTMP
            // 
            this.NUD_LOWTEMPER_GTTMP.Location = new System.Drawing.Point(162, 100);
            this.NUD_LOWTEMPER_GTTMP.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.NUD_LOWTEMPER_GTTMP.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            -2147483648});
            this.NUD_LOWTEMPER_GTTMP.Name = "NUD_LOWTEMPER_GTTMP";
            this.NUD_LOWTEMPER_GTTMP.Size = new System.Drawing.Size(105, 22);
            this.NUD_LOWTEMPER_GTTMP.TabIndex = 24;
            // 
            // CB_MODE_GTTMP
            // 
            this.CB_MODE_GTTMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTTMP.FormattingEnabled = true;
            this.CB_MODE_GTTMP.Items.AddRange(new object[] {
            "Disable temperature alarm",
            "Enable when the current temperature is within the temperature range",
            "Enable when the current temperature is outside the temperature range",
            "Enable and only one time if the current temperature is within or outside the temp" +
                "erature range"});
            this.CB_MODE_GTTMP.Location = new System.Drawing.Point(104, 69);
            this.CB_MODE_GTTMP.Name = "CB_MODE_GTTMP";
            this.CB_MODE_GTTMP.Size = new System.Drawing.Size(659, 22);
            this.CB_MODE_GTTMP.TabIndex = 23;
            // 
            // TB_SENSORID_GTTMP
            // 
            this.TB_SENSORID_GTTMP.Location = new System.Drawing.Point(368, 34);
            this.TB_SENSORID_GTTMP.Name = "TB_SENSORID_GTTMP";
            this.TB_SENSORID_GTTMP.Size = new System.Drawing.Size(204, 22);
            this.TB_SENSORID_GTTMP.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(284, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "Sensor ID:";
            // 
            // CB_ALARMID_GTTMP
            // 
            this.CB_ALARMID_GTTMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ALARMID_GTTMP.FormattingEnabled = true;
            this.CB_ALARMID_GTTMP.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.CB_ALARMID_GTTMP.Location = new System.Drawing.Point(105, 34);
            this.CB_ALARMID_GTTMP.Name = "CB_ALARMID_GTTMP";
            this.CB_ALARMID_GTTMP.Size = new System.Drawing.Size(121, 22);
            this.CB_ALARMID_GTTMP.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "High Temperautre:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "Low Temperature:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "Mde:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "Alarm ID:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Output Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label15);
            this.collapsableGroup2.Controls.Add(this.CHECK_OUTPUTSTATUS_GTTMP);
            this.collapsableGroup2.Controls.Add(this.NUD_TOGGLETIMES_GTTMP);
            this.collapsableGroup2.Controls.Add(this.NUD_DURATION_GTTMP);
            this.collapsableGroup2.Controls.Add(this.CB_OUTPUTID_GTTMP);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 219);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 137);
            this.collapsableGroup2.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(270, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 14);
            this.label15.TabIndex = 15;
            this.label15.Text = "x100ms";
            // 
            // CHECK_OUTPUTSTATUS_GTTMP
            // 
            this.CHECK_OUTPUTSTATUS_GTTMP.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTTMP.Location = new System.Drawing.Point(285, 41);
            this.CHECK_OUTPUTSTATUS_GTTMP.Name = "CHECK_OUTPUTSTATUS_GTTMP";
            this.CHECK_OUTPUTSTATUS_GTTMP.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTSTATUS_GTTMP.TabIndex = 14;
            this.CHECK_OUTPUTSTATUS_GTTMP.Text = "Output Status";
            this.CHECK_OUTPUTSTATUS_GTTMP.UseVisualStyleBackColor = true;
            // 
            // NUD_TOGGLETIMES_GTTMP
            // 
            this.NUD_TOGGLETIMES_GTTMP.Location = new System.Drawing.Point(141, 100);
            this.NUD_TOGGLETIMES_GTTMP.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIMES_GTTMP.Name = "NUD_TOGGLETIMES_GTTMP";
            this.NUD_TOGGLETIMES_GTTMP.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIMES_GTTMP.TabIndex = 13;
            // 
            // NUD_DURATION_GTTMP
            // 
            this.NUD_DURATION_GTTMP.Location = new System.Drawing.Point(141, 70);
            this.NUD_DURATION_GTTMP.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION_GTTMP.Name = "NUD_DURATION_GTTMP";
            this.NUD_DURATION_GTTMP.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION_GTTMP.TabIndex = 12;
            // 
            // CB_OUTPUTID_GTTMP
            // 
            this.CB_OUTPUTID_GTTMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTTMP.FormattingEnabled = true;
            this.CB_OUTPUTID_GTTMP.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTTMP.Location = new System.Drawing.Point(141, 40);
            this.CB_OUTPUTID_GTTMP.Name = "CB_OUTPUTID_GTTMP";
            this.CB_OUTPUTID_GTTMP.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID_GTTMP.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(32, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 14);
            this.label14.TabIndex = 10;
            this.label14.Text = "Toggle Times:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 14);
            this.label13.TabIndex = 9;
            this.label13.Text = "Duration:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(32, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 14);
            this.label12.TabIndex = 8;
            this.label12.Text = "Output ID:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(580, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 14);
            this.label16.TabIndex = 32;
            this.label16.Text = "seconds";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(581, 134);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 14);
            this.label17.TabIndex = 33;
            this.label17.Text = "seconds";
            // 
            // GTTMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTTMP";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTTMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY_GTTMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMPER_GTTMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMPER_GTTMP)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTTMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTTMP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_SENDINTERVAL_GTTMP;
        public AdvanceNumericUpDown NUD_VALIDITY_GTTMP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        public AdvanceNumericUpDown NUD_HIGHTEMPER_GTTMP;
        private System.Windows.Forms.Label label8;
        public AdvanceNumericUpDown NUD_LOWTEMPER_GTTMP;
        public System.Windows.Forms.ComboBox CB_MODE_GTTMP;
        public System.Windows.Forms.TextBox TB_SENSORID_GTTMP;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox CB_ALARMID_GTTMP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS_GTTMP;
        public AdvanceNumericUpDown NUD_TOGGLETIMES_GTTMP;
        public AdvanceNumericUpDown NUD_DURATION_GTTMP;
        public System.Windows.Forms.ComboBox CB_OUTPUTID_GTTMP;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
    }
}
