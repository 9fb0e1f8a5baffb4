namespace SoltaTix
{
    partial class Upgrade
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
            // Releases designer-created components only when disposing; the base control is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private System.Windows.Forms.Panel panel1;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.TextBox TB_MCU;
        private System.Windows.Forms.Button BTN_SELECT_MCU;
        private System.Windows.Forms.Button BTN_START_MCU;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        /// <summary>
        /// Starts empty at zero width; AutoSize grows it when Update_Lb sets the result text.
        /// </summary>
        private System.Windows.Forms.Label LB_RESULT_UPGRADE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TB_APP;
        private System.Windows.Forms.Button BTN_START_APP;
        private System.Windows.Forms.Button BTN_SELECT_APP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Hidden; the constructor fills its text from quec_ua_encypt.
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_APP = new System.Windows.Forms.TextBox();
            this.BTN_START_APP = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_MCU = new System.Windows.Forms.TextBox();
            this.LB_RESULT_UPGRADE = new System.Windows.Forms.Label();
            this.BTN_SELECT_APP = new System.Windows.Forms.Button();
            this.BTN_START_MCU = new System.Windows.Forms.Button();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_SELECT_MCU = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(785, 44);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(282, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "Load the application and upgrade instantly.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "Upgrade";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.TB_APP);
            this.collapsableGroup1.Controls.Add(this.BTN_START_APP);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.TB_MCU);
            this.collapsableGroup1.Controls.Add(this.LB_RESULT_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_SELECT_APP);
            this.collapsableGroup1.Controls.Add(this.BTN_START_MCU);
            this.collapsableGroup1.Controls.Add(this.PGB_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_SELECT_MCU);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 44);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 269);
            this.collapsableGroup1.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 39;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 14);
            this.label8.TabIndex = 38;
            this.label8.Text = "Firmware updating";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(649, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "*.apk file accepted";
            // 
            // TB_APP
            // 
            this.TB_APP.Location = new System.Drawing.Point(243, 95);
            this.TB_APP.Name = "TB_APP";
            this.TB_APP.Size = new System.Drawing.Size(309, 22);
            this.TB_APP.TabIndex = 36;
            // 
            // BTN_START_APP
            // 
            this.BTN_START_APP.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_START_APP.Location = new System.Drawing.Point(555, 93);
            this.BTN_START_APP.Name = "BTN_START_APP";
            this.BTN_START_APP.Size = new System.Drawing.Size(91, 27);
            this.BTN_START_APP.TabIndex = 37;
            this.BTN_START_APP.Text = "Start";
            this.BTN_START_APP.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 14);
            this.label7.TabIndex = 34;
            this.label7.Text = "MCU updating";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(649, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 14);
            this.label1.TabIndex = 34;
            this.label1.Text = "*.enc file accepted";
            // 
            // TB_MCU
            // 
            this.TB_MCU.Location = new System.Drawing.Point(243, 60);
            this.TB_MCU.Name = "TB_MCU";
            this.TB_MCU.Size = new System.Drawing.Size(309, 22);
            this.TB_MCU.TabIndex = 29;
            // 
            // LB_RESULT_UPGRADE
            // 
            this.LB_RESULT_UPGRADE.AutoSize = true;
            this.LB_RESULT_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_RESULT_UPGRADE.Location = new System.Drawing.Point(454, 170);
            this.LB_RESULT_UPGRADE.Name = "LB_RESULT_UPGRADE";
            this.LB_RESULT_UPGRADE.Size = new System.Drawing.Size(0, 25);
            this.LB_RESULT_UPGRADE.TabIndex = 32;
            // 
            // BTN_SELECT_APP
            // 
            this.BTN_SELECT_APP.Location = new System.Drawing.Point(169, 95);
            this.BTN_SELECT_APP.Name = "BTN_SELECT_APP";
            this.BTN_SELECT_APP.Size = new System.Drawing.Size(69, 23);
            this.BTN_SELECT_APP.TabIndex = 35;
            this.BTN_SELECT_APP.Text = "Select";
            this.BTN_SELECT_APP.UseVisualStyleBackColor = true;
            // 
            // BTN_START_MCU
            // 
            this.BTN_START_MCU.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_START_MCU.Location = new System.Drawing.Point(555, 58);
            this.BTN_START_MCU.Name = "BTN_START_MCU";
            this.BTN_START_MCU.Size = new System.Drawing.Size(91, 27);
            this.BTN_START_MCU.TabIndex = 30;
            this.BTN_START_MCU.Text = "Start";
            this.BTN_START_MCU.UseVisualStyleBackColor = true;
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(31, 168);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(403, 23);
            this.PGB_UPGRADE.TabIndex = 31;
            // 
            // BTN_SELECT_MCU
            // 
            this.BTN_SELECT_MCU.Location = new System.Drawing.Point(169, 60);
            this.BTN_SELECT_MCU.Name = "BTN_SELECT_MCU";
            this.BTN_SELECT_MCU.Size = new System.Drawing.Size(69, 23);
            this.BTN_SELECT_MCU.TabIndex = 28;
            this.BTN_SELECT_MCU.Text = "Select";
            this.BTN_SELECT_MCU.UseVisualStyleBackColor = true;
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "Upgrade";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
