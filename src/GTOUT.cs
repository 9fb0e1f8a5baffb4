/*
 * Edits one AT+GTOUT device command through a checkbox and three numeric boxes, and keeps the
 * command text in step with them. Every control change rebuilds Command_Context from all four
 * controls, and its change handler copies the text into the main form's send box under
 * Command_Index. ParseCmd loads the controls from a local or device line, and each value it sets
 * fires the same rebuild. Parse errors go to the main form and make ParseCmd return false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
	public class GTOUT : UC
	{
		public GTOUT()
		{
			InitializeComponent();

			this.Command_Context_Changed += new EventHandler(GTOUT_Command_Context_Changed);

			CHECK_STATUS1_GTOUT.CheckedChanged += new EventHandler(CommandTextChanged);
			NUD_DURATION1_GTOUT.ValueChanged += new EventHandler(CommandTextChanged);
			NUD_OPERATION1_GTOUT.ValueChanged += new EventHandler(CommandTextChanged);
			NUD_TOGGLETIMES1_GTOUT.ValueChanged += new EventHandler(CommandTextChanged);

			// Builds the starting text from the designer defaults once the handlers are attached.
			Command_Context = GetCommandText();
		}

		void GTOUT_Command_Context_Changed(object sender, EventArgs e)
		{
			Program.mainform.Fill_SendBox("GTOUT", Command_Context, Command_Index);
		}

		void CommandTextChanged(object sender, EventArgs e)
		{
			Command_Context = GetCommandText();
		}

		String GetCommandText()
		{
			// Slot 0 is the password, 1 the status as 1 or 0, 2 the duration, 3 the toggle count,
			// 17 the operation and 22 a fixed FFFF. Every other slot is sent empty.
			return String.Format("AT+GTOUT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22}$",
				Program.password, CHECK_STATUS1_GTOUT.Checked ? 1 : 0, NUD_DURATION1_GTOUT.Value, NUD_TOGGLETIMES1_GTOUT.Value,
				"", "", "", "", "", "", "", "", "", "", "", "", "", NUD_OPERATION1_GTOUT.Value, "", "", "", "", "FFFF");
		}

		public override bool ParseCmd(String ret)
		{
			try
			{
				if (ret.StartsWith("LocalCommand,")) Parse_from_Local(ret);
				else Parse_from_Device(ret);
				return true;
			}
			catch (Exception e)
			{
				Program.mainform.Throw_ParseException(e.Message);
				return false;
			}
		}

		void Parse_from_Device(String ret)
		{
			String[] values = ret.Split(',');
			// A device reply sets only the operation, from field 3.
			NUD_OPERATION1_GTOUT.Value = decimal.Parse(values[3]);
		}

		void Parse_from_Local(String ret)
		{
			String[] sp = ret.Replace("LocalCommand,", "").Split(',');
			// The slot indexes match GetCommandText once the prefix is stripped. An empty field
			// leaves its control as it is, but field 17 is always parsed, so an empty one throws
			// and ParseCmd reports it.
			if (!String.IsNullOrEmpty(sp[1])) CHECK_STATUS1_GTOUT.Checked = sp[1].Equals("1");
			if (!String.IsNullOrEmpty(sp[2])) NUD_DURATION1_GTOUT.Value = decimal.Parse(sp[2]);
			if (!String.IsNullOrEmpty(sp[3])) NUD_TOGGLETIMES1_GTOUT.Value = decimal.Parse(sp[3]);
			NUD_OPERATION1_GTOUT.Value = decimal.Parse(sp[17]);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.collapsableGroup2 = new SoltaTix.CollapsableGroup();
			this.label19 = new System.Windows.Forms.Label();
			this.NUD_OPERATION1_GTOUT = new AdvanceNumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
			this.label6 = new System.Windows.Forms.Label();
			this.NUD_TOGGLETIMES1_GTOUT = new AdvanceNumericUpDown();
			this.NUD_DURATION1_GTOUT = new AdvanceNumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.CHECK_STATUS1_GTOUT = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.collapsableGroup2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_OPERATION1_GTOUT)).BeginInit();
			this.collapsableGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES1_GTOUT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION1_GTOUT)).BeginInit();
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
			this.label2.Location = new System.Drawing.Point(95, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(428, 14);
			this.label2.TabIndex = 1;
			this.label2.Text = "is used to produce specified waveform from the digital output port.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(14, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "AT+GTOUT";
			// 
			// collapsableGroup2
			// 
			this.collapsableGroup2.Caption = "Other Settings";
			this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.collapsableGroup2.Controls.Add(this.label19);
			this.collapsableGroup2.Controls.Add(this.NUD_OPERATION1_GTOUT);
			this.collapsableGroup2.Controls.Add(this.label20);
			this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
			this.collapsableGroup2.Location = new System.Drawing.Point(0, 187);
			this.collapsableGroup2.Name = "collapsableGroup2";
			this.collapsableGroup2.Size = new System.Drawing.Size(785, 85);
			this.collapsableGroup2.TabIndex = 6;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(292, 44);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(57, 14);
			this.label19.TabIndex = 22;
			this.label19.Text = "minutes";
			// 
			// NUD_OPERATION1_GTOUT
			// 
			this.NUD_OPERATION1_GTOUT.Location = new System.Drawing.Point(163, 40);
			this.NUD_OPERATION1_GTOUT.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.NUD_OPERATION1_GTOUT.Name = "NUD_OPERATION1_GTOUT";
			this.NUD_OPERATION1_GTOUT.Size = new System.Drawing.Size(120, 22);
			this.NUD_OPERATION1_GTOUT.TabIndex = 21;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(38, 44);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(118, 14);
			this.label20.TabIndex = 20;
			this.label20.Text = "Long Operation1:";
			// 
			// collapsableGroup1
			// 
			this.collapsableGroup1.Caption = "Main Settings";
			this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.collapsableGroup1.Controls.Add(this.label6);
			this.collapsableGroup1.Controls.Add(this.NUD_TOGGLETIMES1_GTOUT);
			this.collapsableGroup1.Controls.Add(this.NUD_DURATION1_GTOUT);
			this.collapsableGroup1.Controls.Add(this.label7);
			this.collapsableGroup1.Controls.Add(this.label8);
			this.collapsableGroup1.Controls.Add(this.CHECK_STATUS1_GTOUT);
			this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
			this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
			this.collapsableGroup1.Name = "collapsableGroup1";
			this.collapsableGroup1.Size = new System.Drawing.Size(785, 137);
			this.collapsableGroup1.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(234, 74);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 14);
			this.label6.TabIndex = 12;
			this.label6.Text = "x100ms";
			// 
			// NUD_TOGGLETIMES1_GTOUT
			// 
			this.NUD_TOGGLETIMES1_GTOUT.Location = new System.Drawing.Point(134, 102);
			this.NUD_TOGGLETIMES1_GTOUT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.NUD_TOGGLETIMES1_GTOUT.Name = "NUD_TOGGLETIMES1_GTOUT";
			this.NUD_TOGGLETIMES1_GTOUT.Size = new System.Drawing.Size(95, 22);
			this.NUD_TOGGLETIMES1_GTOUT.TabIndex = 11;
			// 
			// NUD_DURATION1_GTOUT
			// 
			this.NUD_DURATION1_GTOUT.Location = new System.Drawing.Point(134, 70);
			this.NUD_DURATION1_GTOUT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.NUD_DURATION1_GTOUT.Name = "NUD_DURATION1_GTOUT";
			this.NUD_DURATION1_GTOUT.Size = new System.Drawing.Size(96, 22);
			this.NUD_DURATION1_GTOUT.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(31, 106);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 14);
			this.label7.TabIndex = 9;
			this.label7.Text = "Toggle Times:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(31, 74);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 14);
			this.label8.TabIndex = 8;
			this.label8.Text = "Duration:";
			// 
			// CHECK_STATUS1_GTOUT
			// 
			this.CHECK_STATUS1_GTOUT.AutoSize = true;
			this.CHECK_STATUS1_GTOUT.Location = new System.Drawing.Point(31, 40);
			this.CHECK_STATUS1_GTOUT.Name = "CHECK_STATUS1_GTOUT";
			this.CHECK_STATUS1_GTOUT.Size = new System.Drawing.Size(123, 18);
			this.CHECK_STATUS1_GTOUT.TabIndex = 7;
			this.CHECK_STATUS1_GTOUT.Text = "Output1 Status";
			this.CHECK_STATUS1_GTOUT.UseVisualStyleBackColor = true;
			// 
			// GTOUT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.collapsableGroup2);
			this.Controls.Add(this.collapsableGroup1);
			this.Controls.Add(this.panel1);
			this.Name = "GTOUT";
			this.Size = new System.Drawing.Size(785, 532);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.collapsableGroup2.ResumeLayout(false);
			this.collapsableGroup2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_OPERATION1_GTOUT)).EndInit();
			this.collapsableGroup1.ResumeLayout(false);
			this.collapsableGroup1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES1_GTOUT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION1_GTOUT)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private CollapsableGroup collapsableGroup1;
		private CollapsableGroup collapsableGroup2;
		private System.Windows.Forms.Label label19;
		public AdvanceNumericUpDown NUD_OPERATION1_GTOUT;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label6;
		public AdvanceNumericUpDown NUD_TOGGLETIMES1_GTOUT;
		public AdvanceNumericUpDown NUD_DURATION1_GTOUT;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.CheckBox CHECK_STATUS1_GTOUT;

	}
}
