/*
 * Builds and parses an AT+GTOSD command text from a set of WinForms inputs. The constructor wires
 * every input's change event to CommandTextChanged, which recomputes the shared mask field and
 * then rebuilds the text through GetCommandText into Command_Context. The Command_Context_Changed
 * handler passes that text to the main form's send box. ParseCmd runs the other way: it splits a
 * comma-separated reply and sets the controls, which fires the same change handlers. Because
 * GetCommandText reads mask, mask has to be recomputed before the text is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SoltaTix
{
	public class GTOSD : Tracker_UC.UC
	{
		private Panel panel1;
		private Label label2;
		private Label label1;
		private CollapsableGroup collapsableGroup1;
		public ComboBox CB_FORMAT;
		private Label label3;
		private Label label6;
		private Label label9;
		private Label label7;
		private Label label8;
		public ComboBox CB_DEVICENAME;
		public ComboBox CB_AZIMUTH;
		public ComboBox CB_COORDINATE;
		public ComboBox CB_GSENSOR;
		private Label label4;
		public ComboBox CB_SPEED;
		private CollapsableGroup collapsableGroup2;
		private Label label10;
		public ComboBox CB_SPEEDMEASUREMENT;
		private Label label13;
		public ComboBox CB_OSDMODE;
		private TextBox TB_OSDEND;
		private TextBox TB_OSDSTART;
		private Label label12;
		private Label label5;
		private Label label15;
		public ComboBox CB_OSDOFFSET;
		private CollapsableGroup collapsableGroup3;
		private TextBox textBox2;
		private TextBox textBox1;
		public ComboBox comboBox6;
		public ComboBox comboBox3;
		public ComboBox comboBox5;
		public ComboBox comboBox2;
		public ComboBox comboBox4;
		public ComboBox comboBox1;
		private Label label16;
		private AdvanceNumericUpDown NUD_MINUTEOFFSET;
		private AdvanceNumericUpDown NUD_HOUROFFSET;
		private Label label17;
		private Label label14;
		private Label label11;
		public ComboBox CB_SIGN;
		private CheckBox CHECK_OFFSET;
		/// <summary>
		/// Bits 0x01 to 0x10 follow the list_cb order, and 0x20 is the offset check box. For
		/// example, device name on, speed on and offset checked give 0x01+0x10+0x20 = 0x31, which
		/// is sent as "31".
		/// </summary>
		byte mask = 0;
		private List<ComboBox> list_cb = new List<ComboBox>();
		private IContainer components = null;

		public GTOSD()
		{
			this.InitializeComponent();

			// The order of these adds fixes each combo's bit position for both CommandTextChanged
			// and ParseCmd, so reordering them changes the encoded mask.
			this.list_cb.Add(this.CB_DEVICENAME);
			this.list_cb.Add(this.CB_COORDINATE);
			this.list_cb.Add(this.CB_AZIMUTH);
			this.list_cb.Add(this.CB_GSENSOR);
			this.list_cb.Add(this.CB_SPEED);

			this.Command_Context_Changed += new EventHandler(this.GTOSD_Command_Context_Changed);
			this.CB_FORMAT.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CB_AZIMUTH.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CB_COORDINATE.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CB_DEVICENAME.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CHECK_OFFSET.CheckedChanged += new EventHandler(this.CommandTextChanged);
			this.CB_GSENSOR.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CB_SPEED.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CB_SPEEDMEASUREMENT.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.CB_OSDMODE.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.TB_OSDEND.TextChanged += new EventHandler(this.CommandTextChanged);
			this.TB_OSDSTART.TextChanged += new EventHandler(this.CommandTextChanged);
			this.CB_OSDOFFSET.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.comboBox2.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.comboBox3.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.comboBox4.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.comboBox5.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.comboBox6.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.textBox1.TextChanged += new EventHandler(this.CommandTextChanged);
			this.textBox2.TextChanged += new EventHandler(this.CommandTextChanged);
			this.CB_SIGN.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
			this.NUD_HOUROFFSET.ValueChanged += new EventHandler(this.CommandTextChanged);
			this.NUD_MINUTEOFFSET.ValueChanged += new EventHandler(this.CommandTextChanged);

			// These defaults are set after the handlers are wired, so each index change runs
			// CommandTextChanged. Setting CB_OSDMODE to 0 therefore hides the daylight-saving
			// fields.
			this.CB_SIGN.SelectedIndex = 0;
			this.comboBox1.SelectedIndex = 2;
			this.comboBox2.SelectedIndex = 4;
			this.comboBox3.SelectedIndex = 0;
			this.comboBox4.SelectedIndex = 9;
			this.comboBox5.SelectedIndex = 4;
			this.comboBox6.SelectedIndex = 0;

			this.CB_FORMAT.SelectedIndex = 0;
			this.CB_AZIMUTH.SelectedIndex = 0;
			this.CB_COORDINATE.SelectedIndex = 0;
			this.CB_DEVICENAME.SelectedIndex = 0;
			this.CB_GSENSOR.SelectedIndex = 0;
			this.CB_SPEED.SelectedIndex = 0;
			this.CB_SPEEDMEASUREMENT.SelectedIndex = 0;
			this.CB_OSDMODE.SelectedIndex = 0;
			this.CB_OSDOFFSET.SelectedIndex = 1;

			// Builds the text once more so the stored command reflects all the defaults.
			this.Command_Context = this.GetCommandText();
		}

		/// <summary>
		/// Forwards the current command text and index under the "GTOSD" name to the main form.
		/// </summary>
		private void GTOSD_Command_Context_Changed(object sender, EventArgs e)
		{
			Program.mainform.Fill_SendBox("GTOSD", base.Command_Context, base.Command_Index);
		}

		private void CommandTextChanged(object sender, EventArgs e)
		{
			// The mask is rebuilt from zero on every change. Using += is sound here because each
			// bit is added at most once.
			mask = 0;
			for (int i = 0; i < list_cb.Count; i++)
			{
				if (this.list_cb[i].SelectedIndex == 1) mask += (byte)(1 << i);
			}
			if (this.CHECK_OFFSET.Checked) mask += 0x20;

			// Visibility changes only when the mode combo itself raised the event. TB_OSDSTART and
			// TB_OSDEND stay hidden in both modes.
			if (sender.Equals(this.CB_OSDMODE))
			{
				if (this.CB_OSDMODE.SelectedIndex == 0)
				{
					this.label5.Visible = this.label12.Visible = this.comboBox1.Visible = this.comboBox2.Visible = this.comboBox3.Visible =
					this.comboBox4.Visible = this.comboBox5.Visible = this.comboBox6.Visible = this.textBox1.Visible = this.textBox2.Visible =
					this.TB_OSDSTART.Visible = this.TB_OSDEND.Visible = this.label15.Visible = this.label16.Visible = this.CB_OSDOFFSET.Visible = false;
				}
				else if (this.CB_OSDMODE.SelectedIndex == 1)
				{
					this.label5.Visible = this.label12.Visible = this.comboBox1.Visible = this.comboBox2.Visible = this.comboBox3.Visible =
					this.comboBox4.Visible = this.comboBox5.Visible = this.comboBox6.Visible = this.textBox1.Visible = this.textBox2.Visible =
					this.label15.Visible = this.label16.Visible = this.CB_OSDOFFSET.Visible = true;
					this.TB_OSDSTART.Visible = this.TB_OSDEND.Visible = false;
				}

			}
			this.Command_Context = this.GetCommandText();
		}

		/// <summary>
		/// Combo indices are sent one-based. With comboBox1=2, comboBox2=4, comboBox3=0 and
		/// textBox1 "000000", the start field is "03-05-01-000000". In mode 0 both date fields stay
		/// empty, which leaves adjacent commas in the output.
		/// </summary>
		private string GetCommandText()
		{
			string temp1 = string.Empty;
			string temp2 = string.Empty;
			switch (this.CB_OSDMODE.SelectedIndex)
			{ 
				case 0:
					break;

				case 1:
					temp1 = string.Format("{0:D2}-{1:D2}-{2:D2}-{3}", this.comboBox1.SelectedIndex + 1, this.comboBox2.SelectedIndex + 1, 
										  this.comboBox3.SelectedIndex +1, this.textBox1.Text);
					temp2 = string.Format("{0:D2}-{1:D2}-{2:D2}-{3}", this.comboBox4.SelectedIndex + 1, this.comboBox5.SelectedIndex + 1,
										  this.comboBox6.SelectedIndex+1, this.textBox2.Text);
					break;
			}

			// Multiplying the mode index by 2 yields the wire values 0 and 2, matching the item
			// texts "0: Disable" and "2: Week". The offset field sends the item text, such as
			// "60". The last field is always empty before FFFF$.
			return string.Format("AT+GTOSD={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$",
				Program.password, CB_FORMAT.SelectedIndex, mask.ToString("X2"), CB_SPEEDMEASUREMENT.SelectedIndex, CB_SIGN.Text, NUD_HOUROFFSET.Value,
				NUD_MINUTEOFFSET.Value, CB_OSDMODE.SelectedIndex*2, temp1, temp2, CB_OSDOFFSET.Text, "");
		}

		/// <summary>
		/// The reply is read starting at field 2 for the format, one position later than in the
		/// built command. Fields 0 and 1 are not used.
		/// </summary>
		public override bool ParseCmd(string ret)
		{
			try
			{
				string[] temp = ret.Split(new char[] { ',' });

				this.CB_FORMAT.SelectedIndex = int.Parse(temp[2]);
				// This local mask shadows the field of the same name. Each combo assignment below
				// fires CommandTextChanged, which recomputes the field from the combos.
				byte mask = Convert.ToByte(temp[3], 16);
				uint i = 1;
				for (int j = 0; j < list_cb.Count; j++)
				{
					if ((i & mask) == i) list_cb[j].SelectedIndex = 1;
					else list_cb[j].SelectedIndex = 0;
					i = i << 1;
				}
				this.CHECK_OFFSET.Checked = (mask & 0x20) == 0x20;
				this.CB_SPEEDMEASUREMENT.SelectedIndex = int.Parse(temp[4]);
				this.CB_SIGN.Text = temp[5];
				this.NUD_HOUROFFSET.Value = decimal.Parse(temp[6]);
				this.NUD_MINUTEOFFSET.Value = decimal.Parse(temp[7]);
				// Dividing by 2 maps wire value 2 back to index 1, the reverse of the encoding in
				// GetCommandText.
				this.CB_OSDMODE.SelectedIndex = int.Parse(temp[8]) / 2;
				switch (CB_OSDMODE.SelectedIndex)
				{ 
					case 0:
						break;

					case 1:
						// The value "03-05-01-000000" splits into four parts, and subtracting 1
						// restores the zero-based indices.
						string[] temp1 = temp[9].Split(new char[] { '-' });
						this.comboBox1.SelectedIndex = int.Parse(temp1[0]) - 1;
						this.comboBox2.SelectedIndex = int.Parse(temp1[1]) - 1;
						this.comboBox3.SelectedIndex = int.Parse(temp1[2]) - 1;
						this.textBox1.Text = temp1[3];

						string[] temp2 = temp[10].Split(new char[] { '-' });
						this.comboBox4.SelectedIndex = int.Parse(temp2[0]) - 1;
						this.comboBox5.SelectedIndex = int.Parse(temp2[1]) - 1;
						this.comboBox6.SelectedIndex = int.Parse(temp2[2]) - 1;
						this.textBox2.Text = temp2[3];
						break;
				}
				this.CB_OSDOFFSET.SelectedItem =  temp[11];
				return true;

			}
			catch (Exception err)
			{
                Program.mainform.Throw_ParseException(err.Message);
                return false;
			}

		}

		/// <summary>
		/// Disposes the designer container only when disposing managed resources, then defers to
		/// the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates a header panel and three collapsible groups docked top. The item lists defined
		/// here fix the indices that GetCommandText sends and that ParseCmd expects.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new SoltaTix.CollapsableGroup();
            this.TB_OSDEND = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.TB_OSDSTART = new System.Windows.Forms.TextBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.CB_OSDMODE = new System.Windows.Forms.ComboBox();
            this.CB_OSDOFFSET = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new SoltaTix.CollapsableGroup();
            this.NUD_MINUTEOFFSET = new SoltaTix.AdvanceNumericUpDown();
            this.NUD_HOUROFFSET = new SoltaTix.AdvanceNumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_SIGN = new System.Windows.Forms.ComboBox();
            this.CB_SPEEDMEASUREMENT = new System.Windows.Forms.ComboBox();
            this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
            this.CHECK_OFFSET = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_FORMAT = new System.Windows.Forms.ComboBox();
            this.CB_DEVICENAME = new System.Windows.Forms.ComboBox();
            this.CB_AZIMUTH = new System.Windows.Forms.ComboBox();
            this.CB_COORDINATE = new System.Windows.Forms.ComboBox();
            this.CB_GSENSOR = new System.Windows.Forms.ComboBox();
            this.CB_SPEED = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTEOFFSET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUROFFSET)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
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
            this.label2.Size = new System.Drawing.Size(255, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = " is used to configure On-screen display.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTOSD";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Day Light Saving";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.TB_OSDEND);
            this.collapsableGroup3.Controls.Add(this.textBox2);
            this.collapsableGroup3.Controls.Add(this.textBox1);
            this.collapsableGroup3.Controls.Add(this.TB_OSDSTART);
            this.collapsableGroup3.Controls.Add(this.comboBox6);
            this.collapsableGroup3.Controls.Add(this.comboBox3);
            this.collapsableGroup3.Controls.Add(this.comboBox5);
            this.collapsableGroup3.Controls.Add(this.comboBox2);
            this.collapsableGroup3.Controls.Add(this.comboBox4);
            this.collapsableGroup3.Controls.Add(this.comboBox1);
            this.collapsableGroup3.Controls.Add(this.CB_OSDMODE);
            this.collapsableGroup3.Controls.Add(this.CB_OSDOFFSET);
            this.collapsableGroup3.Controls.Add(this.label12);
            this.collapsableGroup3.Controls.Add(this.label13);
            this.collapsableGroup3.Controls.Add(this.label16);
            this.collapsableGroup3.Controls.Add(this.label15);
            this.collapsableGroup3.Controls.Add(this.label5);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 443);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 163);
            this.collapsableGroup3.TabIndex = 7;
            // 
            // TB_OSDEND
            // 
            this.TB_OSDEND.Location = new System.Drawing.Point(558, 117);
            this.TB_OSDEND.MaxLength = 12;
            this.TB_OSDEND.Name = "TB_OSDEND";
            this.TB_OSDEND.Size = new System.Drawing.Size(131, 22);
            this.TB_OSDEND.TabIndex = 21;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(398, 120);
            this.textBox2.MaxLength = 6;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(92, 22);
            this.textBox2.TabIndex = 21;
            this.textBox2.Text = "000000";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(398, 92);
            this.textBox1.MaxLength = 6;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(92, 22);
            this.textBox1.TabIndex = 21;
            this.textBox1.Text = "000000";
            // 
            // TB_OSDSTART
            // 
            this.TB_OSDSTART.Location = new System.Drawing.Point(558, 87);
            this.TB_OSDSTART.MaxLength = 12;
            this.TB_OSDSTART.Name = "TB_OSDSTART";
            this.TB_OSDSTART.Size = new System.Drawing.Size(131, 22);
            this.TB_OSDSTART.TabIndex = 21;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.comboBox6.Location = new System.Drawing.Point(291, 120);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(98, 22);
            this.comboBox6.TabIndex = 20;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.comboBox3.Location = new System.Drawing.Point(291, 92);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(98, 22);
            this.comboBox3.TabIndex = 20;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "1ST",
            "2ND",
            "3RD",
            "4TH",
            "Last week"});
            this.comboBox5.Location = new System.Drawing.Point(187, 120);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(98, 22);
            this.comboBox5.TabIndex = 20;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1ST",
            "2ND",
            "3RD",
            "4TH",
            "Last week"});
            this.comboBox2.Location = new System.Drawing.Point(187, 92);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(98, 22);
            this.comboBox2.TabIndex = 20;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "JAN.",
            "FEB.",
            "MAR.",
            "APR.",
            "MAY.",
            "JUN.",
            "JUL.",
            "AUG.",
            "SEP.",
            "OCT.",
            "NOV.",
            "DEC."});
            this.comboBox4.Location = new System.Drawing.Point(83, 120);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(98, 22);
            this.comboBox4.TabIndex = 20;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "JAN.",
            "FEB.",
            "MAR.",
            "APR.",
            "MAY.",
            "JUN.",
            "JUL.",
            "AUG.",
            "SEP.",
            "OCT.",
            "NOV.",
            "DEC."});
            this.comboBox1.Location = new System.Drawing.Point(83, 92);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(98, 22);
            this.comboBox1.TabIndex = 20;
            // 
            // CB_OSDMODE
            // 
            this.CB_OSDMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OSDMODE.FormattingEnabled = true;
            this.CB_OSDMODE.Items.AddRange(new object[] {
            "0: Disable",
            "2: Week"});
            this.CB_OSDMODE.Location = new System.Drawing.Point(83, 32);
            this.CB_OSDMODE.Name = "CB_OSDMODE";
            this.CB_OSDMODE.Size = new System.Drawing.Size(131, 22);
            this.CB_OSDMODE.TabIndex = 20;
            // 
            // CB_OSDOFFSET
            // 
            this.CB_OSDOFFSET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OSDOFFSET.FormattingEnabled = true;
            this.CB_OSDOFFSET.Items.AddRange(new object[] {
            "30",
            "60",
            "90",
            "120"});
            this.CB_OSDOFFSET.Location = new System.Drawing.Point(83, 60);
            this.CB_OSDOFFSET.Name = "CB_OSDOFFSET";
            this.CB_OSDOFFSET.Size = new System.Drawing.Size(131, 22);
            this.CB_OSDOFFSET.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 14);
            this.label12.TabIndex = 19;
            this.label12.Text = "End:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 14);
            this.label13.TabIndex = 19;
            this.label13.Text = "Mode:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(220, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 14);
            this.label16.TabIndex = 19;
            this.label16.Text = "Minutes";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(29, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 14);
            this.label15.TabIndex = 19;
            this.label15.Text = "Offset:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "Start:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Others";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.NUD_MINUTEOFFSET);
            this.collapsableGroup2.Controls.Add(this.NUD_HOUROFFSET);
            this.collapsableGroup2.Controls.Add(this.label17);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Controls.Add(this.CB_SIGN);
            this.collapsableGroup2.Controls.Add(this.CB_SPEEDMEASUREMENT);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 282);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 161);
            this.collapsableGroup2.TabIndex = 6;
            // 
            // NUD_MINUTEOFFSET
            // 
            this.NUD_MINUTEOFFSET.Location = new System.Drawing.Point(173, 125);
            this.NUD_MINUTEOFFSET.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_MINUTEOFFSET.Name = "NUD_MINUTEOFFSET";
            this.NUD_MINUTEOFFSET.Size = new System.Drawing.Size(120, 22);
            this.NUD_MINUTEOFFSET.TabIndex = 21;
            // 
            // NUD_HOUROFFSET
            // 
            this.NUD_HOUROFFSET.Location = new System.Drawing.Point(173, 95);
            this.NUD_HOUROFFSET.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NUD_HOUROFFSET.Name = "NUD_HOUROFFSET";
            this.NUD_HOUROFFSET.Size = new System.Drawing.Size(120, 22);
            this.NUD_HOUROFFSET.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 129);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(127, 14);
            this.label17.TabIndex = 19;
            this.label17.Text = "OSD Minute Offset:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 99);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 14);
            this.label14.TabIndex = 19;
            this.label14.Text = "OSD Hour Offset:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 19;
            this.label11.Text = "OSD Sign:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 14);
            this.label10.TabIndex = 19;
            this.label10.Text = "Speed Measurement:";
            // 
            // CB_SIGN
            // 
            this.CB_SIGN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SIGN.FormattingEnabled = true;
            this.CB_SIGN.Items.AddRange(new object[] {
            "+",
            "-"});
            this.CB_SIGN.Location = new System.Drawing.Point(173, 64);
            this.CB_SIGN.Name = "CB_SIGN";
            this.CB_SIGN.Size = new System.Drawing.Size(131, 22);
            this.CB_SIGN.TabIndex = 20;
            // 
            // CB_SPEEDMEASUREMENT
            // 
            this.CB_SPEEDMEASUREMENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SPEEDMEASUREMENT.FormattingEnabled = true;
            this.CB_SPEEDMEASUREMENT.Items.AddRange(new object[] {
            "0: kph",
            "1: mph",
            "2: km/h"});
            this.CB_SPEEDMEASUREMENT.Location = new System.Drawing.Point(173, 33);
            this.CB_SPEEDMEASUREMENT.Name = "CB_SPEEDMEASUREMENT";
            this.CB_SPEEDMEASUREMENT.Size = new System.Drawing.Size(131, 22);
            this.CB_SPEEDMEASUREMENT.TabIndex = 20;
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "OSD Content";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CHECK_OFFSET);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.CB_FORMAT);
            this.collapsableGroup1.Controls.Add(this.CB_DEVICENAME);
            this.collapsableGroup1.Controls.Add(this.CB_AZIMUTH);
            this.collapsableGroup1.Controls.Add(this.CB_COORDINATE);
            this.collapsableGroup1.Controls.Add(this.CB_GSENSOR);
            this.collapsableGroup1.Controls.Add(this.CB_SPEED);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 232);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // CHECK_OFFSET
            // 
            this.CHECK_OFFSET.AutoSize = true;
            this.CHECK_OFFSET.Location = new System.Drawing.Point(463, 41);
            this.CHECK_OFFSET.Name = "CHECK_OFFSET";
            this.CHECK_OFFSET.Size = new System.Drawing.Size(64, 18);
            this.CHECK_OFFSET.TabIndex = 19;
            this.CHECK_OFFSET.Text = "Offset";
            this.CHECK_OFFSET.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "Date Format:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "Device Name:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 14);
            this.label9.TabIndex = 14;
            this.label9.Text = "GPS Azimuth:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "GPS Coordinate:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "G-Sensor 3 axis:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "GPS Speed:";
            // 
            // CB_FORMAT
            // 
            this.CB_FORMAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FORMAT.FormattingEnabled = true;
            this.CB_FORMAT.Items.AddRange(new object[] {
            "0: YYYY-MM-DD hh:mm:ss",
            "1: MM-DD-YYYY hh:mm:ss",
            "2: DD-MM-YYYY hh:mm:ss"});
            this.CB_FORMAT.Location = new System.Drawing.Point(122, 37);
            this.CB_FORMAT.Name = "CB_FORMAT";
            this.CB_FORMAT.Size = new System.Drawing.Size(315, 22);
            this.CB_FORMAT.TabIndex = 18;
            // 
            // CB_DEVICENAME
            // 
            this.CB_DEVICENAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DEVICENAME.FormattingEnabled = true;
            this.CB_DEVICENAME.Items.AddRange(new object[] {
            "0: Off",
            "1: On"});
            this.CB_DEVICENAME.Location = new System.Drawing.Point(148, 68);
            this.CB_DEVICENAME.Name = "CB_DEVICENAME";
            this.CB_DEVICENAME.Size = new System.Drawing.Size(111, 22);
            this.CB_DEVICENAME.TabIndex = 18;
            // 
            // CB_AZIMUTH
            // 
            this.CB_AZIMUTH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_AZIMUTH.FormattingEnabled = true;
            this.CB_AZIMUTH.Items.AddRange(new object[] {
            "0: Off",
            "1: On"});
            this.CB_AZIMUTH.Location = new System.Drawing.Point(148, 130);
            this.CB_AZIMUTH.Name = "CB_AZIMUTH";
            this.CB_AZIMUTH.Size = new System.Drawing.Size(111, 22);
            this.CB_AZIMUTH.TabIndex = 18;
            // 
            // CB_COORDINATE
            // 
            this.CB_COORDINATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COORDINATE.FormattingEnabled = true;
            this.CB_COORDINATE.Items.AddRange(new object[] {
            "0: Off",
            "1: On"});
            this.CB_COORDINATE.Location = new System.Drawing.Point(148, 99);
            this.CB_COORDINATE.Name = "CB_COORDINATE";
            this.CB_COORDINATE.Size = new System.Drawing.Size(111, 22);
            this.CB_COORDINATE.TabIndex = 18;
            // 
            // CB_GSENSOR
            // 
            this.CB_GSENSOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GSENSOR.FormattingEnabled = true;
            this.CB_GSENSOR.Items.AddRange(new object[] {
            "0: Off",
            "1: On"});
            this.CB_GSENSOR.Location = new System.Drawing.Point(148, 161);
            this.CB_GSENSOR.Name = "CB_GSENSOR";
            this.CB_GSENSOR.Size = new System.Drawing.Size(111, 22);
            this.CB_GSENSOR.TabIndex = 18;
            // 
            // CB_SPEED
            // 
            this.CB_SPEED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SPEED.FormattingEnabled = true;
            this.CB_SPEED.Items.AddRange(new object[] {
            "0: Off",
            "1: On"});
            this.CB_SPEED.Location = new System.Drawing.Point(148, 193);
            this.CB_SPEED.Name = "CB_SPEED";
            this.CB_SPEED.Size = new System.Drawing.Size(111, 22);
            this.CB_SPEED.TabIndex = 18;
            // 
            // GTOSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTOSD";
            this.Size = new System.Drawing.Size(785, 645);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTEOFFSET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUROFFSET)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
