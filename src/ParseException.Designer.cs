namespace SoltaTix
{
    partial class ParseException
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParseException));
            this.RTB_LOG_PARSEEXCEPTION = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TSMI_CLEAR_PARSEEXCEPTION = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RTB_LOG_PARSEEXCEPTION
            // 
            this.RTB_LOG_PARSEEXCEPTION.BackColor = System.Drawing.SystemColors.WindowText;
            this.RTB_LOG_PARSEEXCEPTION.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_LOG_PARSEEXCEPTION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTB_LOG_PARSEEXCEPTION.ForeColor = System.Drawing.Color.Lime;
            this.RTB_LOG_PARSEEXCEPTION.HideSelection = false;
            this.RTB_LOG_PARSEEXCEPTION.Location = new System.Drawing.Point(0, 25);
            this.RTB_LOG_PARSEEXCEPTION.Name = "RTB_LOG_PARSEEXCEPTION";
            this.RTB_LOG_PARSEEXCEPTION.Size = new System.Drawing.Size(756, 414);
            this.RTB_LOG_PARSEEXCEPTION.TabIndex = 1;
            this.RTB_LOG_PARSEEXCEPTION.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_CLEAR_PARSEEXCEPTION});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(756, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TSMI_CLEAR_PARSEEXCEPTION
            // 
            this.TSMI_CLEAR_PARSEEXCEPTION.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_CLEAR_PARSEEXCEPTION.Image")));
            this.TSMI_CLEAR_PARSEEXCEPTION.Name = "TSMI_CLEAR_PARSEEXCEPTION";
            this.TSMI_CLEAR_PARSEEXCEPTION.Size = new System.Drawing.Size(66, 21);
            this.TSMI_CLEAR_PARSEEXCEPTION.Text = "Clear";
            this.TSMI_CLEAR_PARSEEXCEPTION.Click += new System.EventHandler(this.TSMI_CLEAR_PARSEEXCEPTION_Click);
            // 
            // ParseException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 439);
            this.Controls.Add(this.RTB_LOG_PARSEEXCEPTION);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ParseException";
            this.Text = "ParseException";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox RTB_LOG_PARSEEXCEPTION;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_CLEAR_PARSEEXCEPTION;
    }
}
