/*
 * Builds and parses the AT+GTOSP command from three inputs: a mode list, an over-speed limit and a
 * valid time. Each input's change rebuilds the text and assigns it to Command_Context. The
 * Command_Context_Changed handler passes that text and Command_Index to the main form's send box.
 * ParseCmd goes the other way, loading the inputs from a comma-separated reply; setting them runs
 * the same change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
    public class GTOSP : UC
    {
        private Panel panel1;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.ComboBox CB_MODE_GTOSP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown UND_OVERSPEED_GTOSP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown NUD_VALIDTIME;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components = null;

        public GTOSP()
        {
            InitializeComponent();

            /*****************************  command constructer  ************************************************/
            this.Command_Context_Changed += new EventHandler(GTOSP_Command_Context_Changed);

            // These are hooked up before the combo's SelectedIndex is set to 0 below, so that
            // change already runs CommandTextChanged.
            this.CB_MODE_GTOSP.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.UND_OVERSPEED_GTOSP.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_VALIDTIME.ValueChanged += new EventHandler(CommandTextChanged);

            /*****************************  control initialization  ************************************************/
            this.CB_MODE_GTOSP.SelectedIndex = 0;

            /*****************************  command initialization  ************************************************/
            Command_Context = GetCommandText();
        }

        private void GTOSP_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTOSP", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            Command_Context = GetCommandText();
        }

        private String GetCommandText()
        {
            // Fields are the password, mode index, speed and time, then six empty fields before
            // FFFF$. The defaults 0, 100 and 60 give the password followed by ",0,100,60", seven
            // commas and "FFFF$".
            return String.Format("AT+GTOSP={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},FFFF$",
                Program.password,
                this.CB_MODE_GTOSP.SelectedIndex,
                this.UND_OVERSPEED_GTOSP.Value,
                this.NUD_VALIDTIME.Value,
                "",
                "",
                "",
                "",
                "",
                "");
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Reply fields 0 and 1 are skipped; fields 2, 3 and 4 fill the mode, speed and
                // time, so "a,b,2,80,30" sets mode 2, 80 km/h and 30 seconds.
                String[] strparams = ret.Split(',');

                // An index outside 0 to 2, or a value outside the 0 to 200 and 0 to 3600 ranges,
                // throws here along with parse and short-reply errors; fields set before the
                // failure keep their new values.
                this.CB_MODE_GTOSP.SelectedIndex = int.Parse(strparams[2]);
                this.UND_OVERSPEED_GTOSP.Value = decimal.Parse(strparams[3]);
                this.NUD_VALIDTIME.Value = decimal.Parse(strparams[4]);

                return true;
            }
            catch (Exception ex)
            {
                // Failures are reported through the main form instead of being rethrown, and the
                // false return tells the caller the reply was not applied.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_MODE_GTOSP = new System.Windows.Forms.ComboBox();
            this.UND_OVERSPEED_GTOSP = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_VALIDTIME = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UND_OVERSPEED_GTOSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDTIME)).BeginInit();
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
            this.label2.Location = new System.Drawing.Point(100, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(333, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to set an over-speed alarm for the terminal.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTOSP";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTOSP);
            this.collapsableGroup1.Controls.Add(this.UND_OVERSPEED_GTOSP);
            this.collapsableGroup1.Controls.Add(this.NUD_VALIDTIME);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 169);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "Over Speed：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "Mode:";
            // 
            // CB_MODE_GTOSP
            // 
            this.CB_MODE_GTOSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTOSP.FormattingEnabled = true;
            this.CB_MODE_GTOSP.Items.AddRange(new object[] {
            "0: Disable over-speed alarm.",
            "1: Enable over-speed alarm, but does not report the message +RESP:GTOSP.",
            "2: Enable over-speed alarm and will report the message +RESP:GTOSP."});
            this.CB_MODE_GTOSP.Location = new System.Drawing.Point(122, 37);
            this.CB_MODE_GTOSP.Name = "CB_MODE_GTOSP";
            this.CB_MODE_GTOSP.Size = new System.Drawing.Size(646, 22);
            this.CB_MODE_GTOSP.TabIndex = 18;
            // 
            // UND_OVERSPEED_GTOSP
            // 
            this.UND_OVERSPEED_GTOSP.Location = new System.Drawing.Point(122, 71);
            this.UND_OVERSPEED_GTOSP.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.UND_OVERSPEED_GTOSP.Name = "UND_OVERSPEED_GTOSP";
            this.UND_OVERSPEED_GTOSP.Size = new System.Drawing.Size(120, 22);
            this.UND_OVERSPEED_GTOSP.TabIndex = 20;
            this.UND_OVERSPEED_GTOSP.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "km/h";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(248, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "seconds";
            // 
            // NUD_VALIDTIME
            // 
            this.NUD_VALIDTIME.Location = new System.Drawing.Point(122, 104);
            this.NUD_VALIDTIME.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_VALIDTIME.Name = "NUD_VALIDTIME";
            this.NUD_VALIDTIME.Size = new System.Drawing.Size(120, 22);
            this.NUD_VALIDTIME.TabIndex = 20;
            this.NUD_VALIDTIME.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 14);
            this.label7.TabIndex = 19;
            this.label7.Text = "Valid Time：";
            // 
            // GTOSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTOSP";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UND_OVERSPEED_GTOSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDTIME)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
