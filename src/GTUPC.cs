/*
 * Edits the parameters of an AT+GTUPC command in a Windows Forms user control, builds the command
 * text from the control values and fills the controls back from a comma-separated reply. Every
 * control is wired to CommandTextChanged, which rebuilds Command_Context through GetCommandText.
 * The handler for Command_Context_Changed passes that text to the main form's send box. The mask
 * byte is shared by the checklist, the command builder and ParseCmd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SoltaTix
{
    public class GTUPC : Tracker_UC.UC
    {
        private Panel panel1;
        private Label label1;
        private Label label2;
        private CollapsableGroup collapsableGroup1;
        public ComboBox CB_MODE_GTUPC;
        private Label label7;
        public TextBox TB_DOWNLOADURL_GTUPC;
        private Label label6;
        public AdvanceNumericUpDown NUD_UPDATEINTERVAL_GTUPC;
        private Label label5;
        public CheckBox CHECK_REPORTENABLE_GTUPC;
        public AdvanceNumericUpDown NUD_DOWNLOADTIMEOUT_GTUPC;
        private Label label4;
        public ComboBox CB_MAXRETRY_GTUPC;
        private Label label3;
        private Label label9;
        private Label label8;
        public ComboBox CB_PROTOCOL;
        private Label label10;
        private CheckedListBox CHECKLB_MASK;
        private Label label12;
        private TextBox TB_IDENTIFIERNUMBER;
        private Label label11;
        public ComboBox CB_EXTENDEDREPORT;
        private Label label13;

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
            this.collapsableGroup1 = new CollapsableGroup();
            this.CHECKLB_MASK = new System.Windows.Forms.CheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_IDENTIFIERNUMBER = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_MODE_GTUPC = new System.Windows.Forms.ComboBox();
            this.CB_EXTENDEDREPORT = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_DOWNLOADURL_GTUPC = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_UPDATEINTERVAL_GTUPC = new AdvanceNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.CHECK_REPORTENABLE_GTUPC = new System.Windows.Forms.CheckBox();
            this.NUD_DOWNLOADTIMEOUT_GTUPC = new AdvanceNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MAXRETRY_GTUPC = new System.Windows.Forms.ComboBox();
            this.CB_PROTOCOL = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UPDATEINTERVAL_GTUPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWNLOADTIMEOUT_GTUPC)).BeginInit();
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
            this.label2.Size = new System.Drawing.Size(243, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = " is used to update device parameters";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTUPC";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CHECKLB_MASK);
            this.collapsableGroup1.Controls.Add(this.label12);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.TB_IDENTIFIERNUMBER);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTUPC);
            this.collapsableGroup1.Controls.Add(this.CB_EXTENDEDREPORT);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label13);
            this.collapsableGroup1.Controls.Add(this.TB_DOWNLOADURL_GTUPC);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_UPDATEINTERVAL_GTUPC);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CHECK_REPORTENABLE_GTUPC);
            this.collapsableGroup1.Controls.Add(this.NUD_DOWNLOADTIMEOUT_GTUPC);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.CB_MAXRETRY_GTUPC);
            this.collapsableGroup1.Controls.Add(this.CB_PROTOCOL);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 397);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // CHECKLB_MASK
            // 
            this.CHECKLB_MASK.CheckOnClick = true;
            this.CHECKLB_MASK.FormattingEnabled = true;
            this.CHECKLB_MASK.Items.AddRange(new object[] {
            "Ignition off",
            "Ignition on"});
            this.CHECKLB_MASK.Location = new System.Drawing.Point(167, 334);
            this.CHECKLB_MASK.Name = "CHECKLB_MASK";
            this.CHECKLB_MASK.Size = new System.Drawing.Size(166, 55);
            this.CHECKLB_MASK.TabIndex = 35;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 14);
            this.label12.TabIndex = 34;
            this.label12.Text = "Update Status Mask:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(270, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 14);
            this.label9.TabIndex = 23;
            this.label9.Text = "hours";
            // 
            // TB_IDENTIFIERNUMBER
            // 
            this.TB_IDENTIFIERNUMBER.Location = new System.Drawing.Point(164, 299);
            this.TB_IDENTIFIERNUMBER.MaxLength = 8;
            this.TB_IDENTIFIERNUMBER.Name = "TB_IDENTIFIERNUMBER";
            this.TB_IDENTIFIERNUMBER.Size = new System.Drawing.Size(169, 22);
            this.TB_IDENTIFIERNUMBER.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(308, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 22;
            this.label8.Text = "minutes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 303);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 14);
            this.label11.TabIndex = 32;
            this.label11.Text = "Identifier Number:";
            // 
            // CB_MODE_GTUPC
            // 
            this.CB_MODE_GTUPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTUPC.FormattingEnabled = true;
            this.CB_MODE_GTUPC.Items.AddRange(new object[] {
            "0: Disable this function",
            "1: Enable this function"});
            this.CB_MODE_GTUPC.Location = new System.Drawing.Point(81, 232);
            this.CB_MODE_GTUPC.Name = "CB_MODE_GTUPC";
            this.CB_MODE_GTUPC.Size = new System.Drawing.Size(179, 22);
            this.CB_MODE_GTUPC.TabIndex = 21;
            // 
            // CB_EXTENDEDREPORT
            // 
            this.CB_EXTENDEDREPORT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_EXTENDEDREPORT.FormattingEnabled = true;
            this.CB_EXTENDEDREPORT.Items.AddRange(new object[] {
            "0: Report the message +RESP:GTUPC",
            "1: Report the message +RESP:GTEUC to include more information"});
            this.CB_EXTENDEDREPORT.Location = new System.Drawing.Point(194, 265);
            this.CB_EXTENDEDREPORT.Name = "CB_EXTENDEDREPORT";
            this.CB_EXTENDEDREPORT.Size = new System.Drawing.Size(468, 22);
            this.CB_EXTENDEDREPORT.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 236);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 14);
            this.label7.TabIndex = 20;
            this.label7.Text = "Mode:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 269);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 14);
            this.label13.TabIndex = 30;
            this.label13.Text = "Extended Status Report:";
            // 
            // TB_DOWNLOADURL_GTUPC
            // 
            this.TB_DOWNLOADURL_GTUPC.Location = new System.Drawing.Point(146, 201);
            this.TB_DOWNLOADURL_GTUPC.MaxLength = 100;
            this.TB_DOWNLOADURL_GTUPC.Name = "TB_DOWNLOADURL_GTUPC";
            this.TB_DOWNLOADURL_GTUPC.Size = new System.Drawing.Size(520, 22);
            this.TB_DOWNLOADURL_GTUPC.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 14);
            this.label6.TabIndex = 18;
            this.label6.Text = "Download URL:";
            // 
            // NUD_UPDATEINTERVAL_GTUPC
            // 
            this.NUD_UPDATEINTERVAL_GTUPC.Location = new System.Drawing.Point(146, 169);
            this.NUD_UPDATEINTERVAL_GTUPC.Maximum = new decimal(new int[] {
            8760,
            0,
            0,
            0});
            this.NUD_UPDATEINTERVAL_GTUPC.Name = "NUD_UPDATEINTERVAL_GTUPC";
            this.NUD_UPDATEINTERVAL_GTUPC.Size = new System.Drawing.Size(120, 22);
            this.NUD_UPDATEINTERVAL_GTUPC.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "Update Interval:";
            // 
            // CHECK_REPORTENABLE_GTUPC
            // 
            this.CHECK_REPORTENABLE_GTUPC.AutoSize = true;
            this.CHECK_REPORTENABLE_GTUPC.Location = new System.Drawing.Point(30, 140);
            this.CHECK_REPORTENABLE_GTUPC.Name = "CHECK_REPORTENABLE_GTUPC";
            this.CHECK_REPORTENABLE_GTUPC.Size = new System.Drawing.Size(115, 18);
            this.CHECK_REPORTENABLE_GTUPC.TabIndex = 15;
            this.CHECK_REPORTENABLE_GTUPC.Text = "Report Enable";
            this.CHECK_REPORTENABLE_GTUPC.UseVisualStyleBackColor = true;
            // 
            // NUD_DOWNLOADTIMEOUT_GTUPC
            // 
            this.NUD_DOWNLOADTIMEOUT_GTUPC.Location = new System.Drawing.Point(188, 69);
            this.NUD_DOWNLOADTIMEOUT_GTUPC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DOWNLOADTIMEOUT_GTUPC.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_DOWNLOADTIMEOUT_GTUPC.Name = "NUD_DOWNLOADTIMEOUT_GTUPC";
            this.NUD_DOWNLOADTIMEOUT_GTUPC.Size = new System.Drawing.Size(120, 22);
            this.NUD_DOWNLOADTIMEOUT_GTUPC.TabIndex = 14;
            this.NUD_DOWNLOADTIMEOUT_GTUPC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "Download Timeout:";
            // 
            // CB_MAXRETRY_GTUPC
            // 
            this.CB_MAXRETRY_GTUPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MAXRETRY_GTUPC.FormattingEnabled = true;
            this.CB_MAXRETRY_GTUPC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.CB_MAXRETRY_GTUPC.Location = new System.Drawing.Point(188, 37);
            this.CB_MAXRETRY_GTUPC.Name = "CB_MAXRETRY_GTUPC";
            this.CB_MAXRETRY_GTUPC.Size = new System.Drawing.Size(121, 22);
            this.CB_MAXRETRY_GTUPC.TabIndex = 12;
            // 
            // CB_PROTOCOL
            // 
            this.CB_PROTOCOL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PROTOCOL.FormattingEnabled = true;
            this.CB_PROTOCOL.Items.AddRange(new object[] {
            "0: HTTP",
            "2: FTP"});
            this.CB_PROTOCOL.Location = new System.Drawing.Point(188, 104);
            this.CB_PROTOCOL.Name = "CB_PROTOCOL";
            this.CB_PROTOCOL.Size = new System.Drawing.Size(121, 22);
            this.CB_PROTOCOL.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 14);
            this.label10.TabIndex = 11;
            this.label10.Text = "Download Protocol:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "Max Download Retries:";
            // 
            // GTUPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTUPC";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UPDATEINTERVAL_GTUPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWNLOADTIMEOUT_GTUPC)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bit j mirrors item j of CHECKLB_MASK and is written as uppercase hex in the last field;
        /// checking both items gives 3, sent as "3".
        /// </summary>
        private byte mask = 0;

        public GTUPC()
        {
            InitializeComponent();

            Command_Context_Changed += GTUPC_Command_Context_Changed;

            CB_MAXRETRY_GTUPC.SelectedIndexChanged += CommandTextChanged;
            CB_MODE_GTUPC.SelectedIndexChanged += CommandTextChanged;
            NUD_DOWNLOADTIMEOUT_GTUPC.ValueChanged += CommandTextChanged;
            NUD_UPDATEINTERVAL_GTUPC.ValueChanged += CommandTextChanged;
            CHECK_REPORTENABLE_GTUPC.CheckedChanged += CommandTextChanged;
            TB_DOWNLOADURL_GTUPC.TextChanged += CommandTextChanged;
            CB_EXTENDEDREPORT.SelectedIndexChanged += CommandTextChanged;
            TB_IDENTIFIERNUMBER.TextChanged += CommandTextChanged;
            // ItemCheck fires before the item's state changes, so CommandTextChanged reads
            // NewValue instead of the list's current checks.
            CHECKLB_MASK.ItemCheck += CommandTextChanged;
            CB_PROTOCOL.SelectedIndexChanged += CommandTextChanged;

            // These assignments fire the handlers registered above; the final assignment sets the
            // command text once all four defaults are in place.
            CB_MAXRETRY_GTUPC.SelectedIndex = 0;
            CB_MODE_GTUPC.SelectedIndex = 0;
            CB_PROTOCOL.SelectedIndex = 0;
            CB_EXTENDEDREPORT.SelectedIndex = 0;
            Command_Context = GetCommandText();
        }

        private void GTUPC_Command_Context_Changed(object sender, EventArgs e)
        {
            // The text is sent along with this control's Command_Index under the "GTUPC" name.
            Program.mainform.Fill_SendBox("GTUPC", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Only the checklist changes mask; checking index 1 ORs in 1 << 1 = 2, and unchecking
            // clears that bit.
            if (sender.Equals(CHECKLB_MASK))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    mask |= (byte)(1 << ev.Index);
                else
                    mask &= (byte)~(1 << ev.Index);
            }
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // The protocol index is doubled so "0: HTTP" sends 0 and "2: FTP" sends 2; fields {8}
            // and {11} are always sent empty.
            return String.Format("AT+GTUPC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                Program.password,
                CB_MAXRETRY_GTUPC.SelectedIndex,
                NUD_DOWNLOADTIMEOUT_GTUPC.Value,
                CB_PROTOCOL.SelectedIndex * 2,
                CHECK_REPORTENABLE_GTUPC.Checked?1:0,
                NUD_UPDATEINTERVAL_GTUPC.Value,
                TB_DOWNLOADURL_GTUPC.Text,
                CB_MODE_GTUPC.SelectedIndex,
                "",
                CB_EXTENDEDREPORT.SelectedIndex,
                TB_IDENTIFIERNUMBER.Text,
                "",
                mask.ToString("X"));
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // split_text[k] holds the value GetCommandText writes at placeholder {k-1}, so
                // indexes 0, 1, 9 and 12 are not read.
                string[] split_text = ret.Split(',');
                CB_MAXRETRY_GTUPC.SelectedIndex = int.Parse(split_text[2]);
                // A value outside 5 to 30 throws when assigned, and so does an out-of-range
                // SelectedIndex or a missing field; all land in the catch below.
                NUD_DOWNLOADTIMEOUT_GTUPC.Value = decimal.Parse(split_text[3]);
                CB_PROTOCOL.SelectedIndex = int.Parse(split_text[4]) / 2; //Index of Item may not equal to value.
                CHECK_REPORTENABLE_GTUPC.Checked = split_text[5].Equals("1")?true:false;
                NUD_UPDATEINTERVAL_GTUPC.Value = decimal.Parse(split_text[6]);
                TB_DOWNLOADURL_GTUPC.Text = split_text[7];
                CB_MODE_GTUPC.SelectedIndex = int.Parse(split_text[8]);
                CB_EXTENDEDREPORT.SelectedIndex = int.Parse(split_text[10]);
                TB_IDENTIFIERNUMBER.Text = split_text[11];
                // Base-16 parse: "3" gives 3, and values above FF throw an OverflowException.
                mask = Convert.ToByte(split_text[13], 16);

                // m walks 0x01, 0x02, checking item j when bit j is set; each SetItemChecked
                // raises ItemCheck, which writes the same bit back into mask.
                byte m = 0x01;
                for(int j = 0; j < CHECKLB_MASK.Items.Count; j++)
                {
                    if ((m & mask) == m)
                        CHECKLB_MASK.SetItemChecked(j, true);
                    else
                        CHECKLB_MASK.SetItemChecked(j, false);
                    m <<= 1;
                }

                return true;
            }
            catch (Exception e)
            {
                // Controls assigned before the failing field keep their new values.
                Program.mainform.Throw_ParseException(e.Message);

                return false;
            }
        }
    }
}
