namespace SoltaTix
{
    partial class GTPRS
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
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_INTERVAL = new SoltaTix.AdvanceNumericUpDown();
            this.CB_CAMERA = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_FRONTRESOLUTION = new System.Windows.Forms.ComboBox();
            this.CB_FRONTQUALITY = new System.Windows.Forms.ComboBox();
            this.CB_INTERIORQUALITY = new System.Windows.Forms.ComboBox();
            this.CB_INTERIORRESOLUTION = new System.Windows.Forms.ComboBox();
            this.CB_UPLOAD = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(100, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(373, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "is used to start the timing snapshots as per fixed interval.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(20, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "AT+GTPRS";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.NUD_INTERVAL);
            this.collapsableGroup1.Controls.Add(this.CB_CAMERA);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.CB_FRONTRESOLUTION);
            this.collapsableGroup1.Controls.Add(this.CB_FRONTQUALITY);
            this.collapsableGroup1.Controls.Add(this.CB_INTERIORQUALITY);
            this.collapsableGroup1.Controls.Add(this.CB_INTERIORRESOLUTION);
            this.collapsableGroup1.Controls.Add(this.CB_UPLOAD);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 297);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(262, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = "seconds";
            // 
            // NUD_INTERVAL
            // 
            this.NUD_INTERVAL.Location = new System.Drawing.Point(136, 72);
            this.NUD_INTERVAL.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_INTERVAL.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_INTERVAL.Name = "NUD_INTERVAL";
            this.NUD_INTERVAL.Size = new System.Drawing.Size(120, 22);
            this.NUD_INTERVAL.TabIndex = 20;
            this.NUD_INTERVAL.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // CB_CAMERA
            // 
            this.CB_CAMERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CAMERA.FormattingEnabled = true;
            this.CB_CAMERA.Items.AddRange(new object[] {
            "0: Disable",
            "1: Front Camera",
            "2: Interior Camera",
            "3: Both"});
            this.CB_CAMERA.Location = new System.Drawing.Point(136, 38);
            this.CB_CAMERA.Name = "CB_CAMERA";
            this.CB_CAMERA.Size = new System.Drawing.Size(279, 22);
            this.CB_CAMERA.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "Picture Interval:";
            // 
            // CB_FRONTRESOLUTION
            // 
            this.CB_FRONTRESOLUTION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FRONTRESOLUTION.FormattingEnabled = true;
            this.CB_FRONTRESOLUTION.Items.AddRange(new object[] {
            "0: 1920*1080",
            "1: 1280*720",
            "2: 640*360",
            "3: 320*180"});
            this.CB_FRONTRESOLUTION.Location = new System.Drawing.Point(278, 104);
            this.CB_FRONTRESOLUTION.Name = "CB_FRONTRESOLUTION";
            this.CB_FRONTRESOLUTION.Size = new System.Drawing.Size(137, 22);
            this.CB_FRONTRESOLUTION.TabIndex = 19;
            // 
            // CB_FRONTQUALITY
            // 
            this.CB_FRONTQUALITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FRONTQUALITY.FormattingEnabled = true;
            this.CB_FRONTQUALITY.Items.AddRange(new object[] {
            "0: Low",
            "1: Middle",
            "2: High"});
            this.CB_FRONTQUALITY.Location = new System.Drawing.Point(278, 137);
            this.CB_FRONTQUALITY.Name = "CB_FRONTQUALITY";
            this.CB_FRONTQUALITY.Size = new System.Drawing.Size(137, 22);
            this.CB_FRONTQUALITY.TabIndex = 19;
            // 
            // CB_INTERIORQUALITY
            // 
            this.CB_INTERIORQUALITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INTERIORQUALITY.FormattingEnabled = true;
            this.CB_INTERIORQUALITY.Items.AddRange(new object[] {
            "0: Low",
            "1: Middle",
            "2: High"});
            this.CB_INTERIORQUALITY.Location = new System.Drawing.Point(278, 202);
            this.CB_INTERIORQUALITY.Name = "CB_INTERIORQUALITY";
            this.CB_INTERIORQUALITY.Size = new System.Drawing.Size(137, 22);
            this.CB_INTERIORQUALITY.TabIndex = 19;
            // 
            // CB_INTERIORRESOLUTION
            // 
            this.CB_INTERIORRESOLUTION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INTERIORRESOLUTION.FormattingEnabled = true;
            this.CB_INTERIORRESOLUTION.Items.AddRange(new object[] {
            "1: 1280*720",
            "2: 640*360",
            "3: 320*180"});
            this.CB_INTERIORRESOLUTION.Location = new System.Drawing.Point(278, 170);
            this.CB_INTERIORRESOLUTION.Name = "CB_INTERIORRESOLUTION";
            this.CB_INTERIORRESOLUTION.Size = new System.Drawing.Size(137, 22);
            this.CB_INTERIORRESOLUTION.TabIndex = 19;
            // 
            // CB_UPLOAD
            // 
            this.CB_UPLOAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_UPLOAD.FormattingEnabled = true;
            this.CB_UPLOAD.Items.AddRange(new object[] {
            "0: Disable",
            "1: Enable"});
            this.CB_UPLOAD.Location = new System.Drawing.Point(136, 237);
            this.CB_UPLOAD.Name = "CB_UPLOAD";
            this.CB_UPLOAD.Size = new System.Drawing.Size(279, 22);
            this.CB_UPLOAD.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(229, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "Interior Camera Picture Resolution:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "Upload By FTP:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(246, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "Interior Camera Compression Quality:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "Front Camera Compression Quality:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "Front Camera Picture Resolution:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "Camera Source:";
            // 
            // GTPRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTPRS";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_INTERVAL;
        public System.Windows.Forms.ComboBox CB_CAMERA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox CB_FRONTRESOLUTION;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CB_FRONTQUALITY;
        public System.Windows.Forms.ComboBox CB_INTERIORQUALITY;
        public System.Windows.Forms.ComboBox CB_INTERIORRESOLUTION;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox CB_UPLOAD;
        private System.Windows.Forms.Label label8;
    }
}
