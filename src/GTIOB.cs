/*
 * A WinForms control that edits four AT+GTIOB command strings, one per binding ID picked in
 * CB_IOBID_GTIOB. Every control change runs CommandTextChanged, which reloads the slots from
 * Command_Context, rebuilds the shown slot with GetCommandText and stores all four joined by "|"
 * back into Command_Context. The Command_Context_Changed handler passes that text to the main
 * form. ParseCmd fills slots from a device reply or a "LocalCommand," line, and UpdateUI copies
 * one slot's fields back into the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
    public class GTIOB : UC
    {
        /// <summary>
        /// Bit i mirrors item i of CHECKLB_INPUTMASK_GTIOB, so only bits 0 to 4 are used;
        /// trigger_mask works the same way for the trigger list.
        /// </summary>
        byte input_masK;
        byte trigger_mask;
        /// <summary>
        /// Field 0 is "AT+GTIOB=" plus the password and field 1 the ID, so the hex masks sit at
        /// fields 2 and 3 and the numeric values follow.
        /// </summary>
        private void UpdateUI(int operate_index)
        {
            byte start;
            string[] Content = commands[operate_index].Split(',');

            input_masK = Convert.ToByte(Content[2], 16);
            trigger_mask = Convert.ToByte(Content[3], 16);
            // start walks 0x01, 0x02, 0x04 and so on, testing one bit per list item; for example a
            // mask of "0A" checks items 1 and 3.
            start = 0x01;
            for (int i = 0; i < CHECKLB_INPUTMASK_GTIOB.Items.Count; i++)
            {
                if ((input_masK & start) == start)
                    CHECKLB_INPUTMASK_GTIOB.SetItemChecked(i, true);
                else
                    CHECKLB_INPUTMASK_GTIOB.SetItemChecked(i, false);
                start <<= 1;
            }
            start = 0x01;
            for (int i = 0; i < CHECKLB_TRIGGERMASK_GTIOB.Items.Count; i++)
            {
                if ((trigger_mask & start) == start)
                    CHECKLB_TRIGGERMASK_GTIOB.SetItemChecked(i, true);
                else
                    CHECKLB_TRIGGERMASK_GTIOB.SetItemChecked(i, false);
                start <<= 1;
            }

            // A non-numeric field makes Parse throw, and a value outside a NumericUpDown's range
            // throws too; ParseCmd catches both.
            NUD_SAMPLEPERIOD_GTIOB.Value = decimal.Parse(Content[4]);
            CB_OUTPUTID_GTIOB.SelectedIndex = int.Parse(Content[5]);
            CHECK_OUTPUTSTATUS_GTIOB.Checked = Content[6].Equals("1") ? true : false;
            NUD_DURATION_GTIOB.Value = decimal.Parse(Content[7]);
            NUD_TOGGLETIMES_GTIOB.Value = decimal.Parse(Content[8]);
        }

        /// <summary>
        /// Handlers are attached before the slots are filled, so each SelectedIndex change below
        /// also runs CommandTextChanged.
        /// </summary>
        public GTIOB()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTIOB_Command_Context_Changed);
            CB_IOBID_GTIOB.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTIOB.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CHECK_OUTPUTSTATUS_GTIOB.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECKLB_INPUTMASK_GTIOB.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_TRIGGERMASK_GTIOB.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            NUD_DURATION_GTIOB.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_SAMPLEPERIOD_GTIOB.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIMES_GTIOB.ValueChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTIOB.SelectedIndex = 0;

            // Every slot is still empty here, so UpdateUI is skipped. Each slot gets the default
            // form values with its own binding ID.
            for (int i = 0; i < 4; i++)
            {
                CB_IOBID_GTIOB.SelectedIndex = i;
                commands[i] = GetCommandText();
            }
            // Selecting 0 last makes CommandTextChanged load slot 0 into the controls.
            CB_IOBID_GTIOB.SelectedIndex = 0;
        }

        void GTIOB_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTIOB", Command_Context, Command_Index);
        }
        /// <summary>
        /// One command per binding ID 0 to 3; an entry stays null until it is filled.
        /// </summary>
        private string[] commands = new string[4];
        /// <summary>
        /// Holds the last joined text of all four slots.
        /// </summary>
        private string command_text = "";
        /// <summary>
        /// Split must yield at most four parts, or CopyTo throws because commands has only four
        /// entries.
        /// </summary>
        void CommandTextChanged(object sender, EventArgs e)
        {
            // Entries are reloaded from Command_Context first, which MainForm.Update_Password may
            // have rewritten.
            if (!String.IsNullOrEmpty(Command_Context))
                Command_Context.Split('|').CopyTo(commands, 0);
            if (sender.Equals(CB_IOBID_GTIOB))
            {
                Command_Index = CB_IOBID_GTIOB.SelectedIndex;
                if (!String.IsNullOrEmpty(commands[CB_IOBID_GTIOB.SelectedIndex]))
                    UpdateUI(CB_IOBID_GTIOB.SelectedIndex);
            }
            else if (sender.Equals(CHECKLB_INPUTMASK_GTIOB))
            {
                // ItemCheck fires before the item's state changes, so the new state is read from
                // NewValue rather than from the list.
                ItemCheckEventArgs x = (ItemCheckEventArgs)e;
                if (x.NewValue == CheckState.Checked)
                    input_masK |= (byte)(1 << (x.Index));
                else
                    input_masK &= (byte)(~(1 << (x.Index)));
            }
            else if (sender.Equals(CHECKLB_TRIGGERMASK_GTIOB))
            {
                ItemCheckEventArgs x = (ItemCheckEventArgs)e;
                if (x.NewValue == CheckState.Checked)
                    trigger_mask |= (byte)(1 << (x.Index));
                else
                    trigger_mask &= (byte)(~(1 << (x.Index)));
            }

            // SelectedIndex is -1 before any binding is chosen; the rebuild is then skipped and
            // the earlier command_text is stored again.
            if (CB_IOBID_GTIOB.SelectedIndex >= 0)
            {
                commands[CB_IOBID_GTIOB.SelectedIndex] = GetCommandText();
                command_text = "";
                for (int i = 0; i < 4; i++)
                {
                    command_text += commands[i];
                    if (i != 3)
                        command_text += "|";
                }
            }
            Command_Context = command_text;
        }

        string GetCommandText()
        {
            // Each mask is written as two uppercase hex digits (10 becomes "0A"), four empty
            // fields follow, and "FFFF$" ends the string; UpdateUI reads the same field positions
            // back.
            return "AT+GTIOB=" +
                Program.password + "," +
                CB_IOBID_GTIOB.SelectedIndex + "," +
                input_masK.ToString("X2") + "," +
                trigger_mask.ToString("X2") + "," +
                NUD_SAMPLEPERIOD_GTIOB.Value + "," +
                CB_OUTPUTID_GTIOB.SelectedIndex + "," +
                (CHECK_OUTPUTSTATUS_GTIOB.Checked ? 1 : 0) + "," +
                NUD_DURATION_GTIOB.Value + "," +
                NUD_TOGGLETIMES_GTIOB.Value + "," +
                "" + ',' +
                "" + ',' +
                "" + ',' +
                "" + ',' +
                "FFFF$";
        }
        public override bool ParseCmd(string ret)
        {
            try
            {
                // A line with the "LocalCommand," prefix carries one slot's command; any other
                // text is treated as a device reply.
                if (ret.StartsWith("LocalCommand,"))
                    Parse_from_Local(ret);
                else
                    Parse_from_Device(ret);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing field or a bad number, is reported to the main
                // form and the method returns false.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
        void Parse_from_Device(string ret)
        {

            // The last line containing "+GTIOB:" is used; if no line matches, the whole reply is
            // split.
            string[] retSplit = ret.Split('\n');
            for (int i = 0; i < retSplit.Length; i++)
            {
                if (retSplit[i].Contains("+GTIOB:"))
                {
                    ret = retSplit[i];
                }
            }
            string[] Content = ret.Split(',');
            // Each binding takes 12 comma fields starting at index 2, and only the first eight are
            // copied; slot 1 reads Content[14] to Content[21], so the reply needs at least 46
            // fields.
            for (int i = 0; i < 4; i++)
            {
                commands[i] = "AT+GTIOB=" +
                Program.password + "," +
                Content[2 + i * 12] + "," +
                Content[3 + i * 12] + "," +
                Content[4 + i * 12] + "," +
                Content[5 + i * 12] + "," +
                Content[6 + i * 12] + "," +
                Content[7 + i * 12] + "," +
                Content[8 + i * 12] + "," +
                Content[9 + i * 12] + "," +
                "" + ',' +
                "" + ',' +
                "" + ',' +
                "" + ',' +
                "FFFF$";
            }
            Command_Context = command_text = string.Join("|", commands);
            UpdateUI(CB_IOBID_GTIOB.SelectedIndex);
        }

        void Parse_from_Local(string ret)
        {
            string[] Content = ret.Split(',');
            // In "LocalCommand,AT+GTIOB=pw,ID,…", the ID is field 2; an ID outside 0 to 3 makes
            // the array store throw.
            int IOBID = int.Parse(Content[2]);
            commands[IOBID] = ret.Replace("LocalCommand,", "");
            Command_Context = command_text = string.Join("|", commands);
            // The controls are refreshed only when the changed slot is the one on screen.
            if (IOBID == CB_IOBID_GTIOB.SelectedIndex)
                UpdateUI(CB_IOBID_GTIOB.SelectedIndex);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer limits sample period to 0–12, duration and toggle times to 0–255, output
        /// IDs to 0–4 and binding IDs to 0–3.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.groupBox2 = new GroupBox();
            this.CHECK_OUTPUTSTATUS_GTIOB = new CheckBox();
            this.label11 = new Label();
            this.NUD_TOGGLETIMES_GTIOB = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTIOB = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTIOB = new ComboBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.groupBox1 = new GroupBox();
            this.CHECKLB_TRIGGERMASK_GTIOB = new CheckedListBox();
            this.CHECKLB_INPUTMASK_GTIOB = new CheckedListBox();
            this.label7 = new Label();
            this.NUD_SAMPLEPERIOD_GTIOB = new AdvanceNumericUpDown();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.CB_IOBID_GTIOB = new ComboBox();
            this.label3 = new Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTIOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTIOB)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SAMPLEPERIOD_GTIOB)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(98, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(483, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to configure the user-defined output port action triggered by input. ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTIOB";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Input/Output Binding Settings";
            this.collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.groupBox2);
            this.collapsableGroup1.Controls.Add(this.groupBox1);
            this.collapsableGroup1.Controls.Add(this.CB_IOBID_GTIOB);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new Size(0, 0);
            this.collapsableGroup1.Location = new Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new Size(785, 377);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CHECK_OUTPUTSTATUS_GTIOB);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.NUD_TOGGLETIMES_GTIOB);
            this.groupBox2.Controls.Add(this.NUD_DURATION_GTIOB);
            this.groupBox2.Controls.Add(this.CB_OUTPUTID_GTIOB);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new Point(426, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(339, 149);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output Settings";
            // 
            // CHECK_OUTPUTSTATUS_GTIOB
            // 
            this.CHECK_OUTPUTSTATUS_GTIOB.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTIOB.Location = new Point(212, 35);
            this.CHECK_OUTPUTSTATUS_GTIOB.Name = "CHECK_OUTPUTSTATUS_GTIOB";
            this.CHECK_OUTPUTSTATUS_GTIOB.Size = new Size(115, 18);
            this.CHECK_OUTPUTSTATUS_GTIOB.TabIndex = 7;
            this.CHECK_OUTPUTSTATUS_GTIOB.Text = "Output Status";
            this.CHECK_OUTPUTSTATUS_GTIOB.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(201, 76);
            this.label11.Name = "label11";
            this.label11.Size = new Size(60, 14);
            this.label11.TabIndex = 6;
            this.label11.Text = "x100 ms";
            // 
            // NUD_TOGGLETIMES_GTIOB
            // 
            this.NUD_TOGGLETIMES_GTIOB.Location = new Point(116, 107);
            this.NUD_TOGGLETIMES_GTIOB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NUD_TOGGLETIMES_GTIOB.Name = "NUD_TOGGLETIMES_GTIOB";
            this.NUD_TOGGLETIMES_GTIOB.Size = new Size(78, 22);
            this.NUD_TOGGLETIMES_GTIOB.TabIndex = 5;
            // 
            // NUD_DURATION_GTIOB
            // 
            this.NUD_DURATION_GTIOB.Location = new Point(116, 70);
            this.NUD_DURATION_GTIOB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NUD_DURATION_GTIOB.Name = "NUD_DURATION_GTIOB";
            this.NUD_DURATION_GTIOB.Size = new Size(78, 22);
            this.NUD_DURATION_GTIOB.TabIndex = 4;
            // 
            // CB_OUTPUTID_GTIOB
            // 
            this.CB_OUTPUTID_GTIOB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTIOB.FormattingEnabled = true;
            this.CB_OUTPUTID_GTIOB.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTIOB.Location = new Point(116, 33);
            this.CB_OUTPUTID_GTIOB.Name = "CB_OUTPUTID_GTIOB";
            this.CB_OUTPUTID_GTIOB.Size = new Size(78, 22);
            this.CB_OUTPUTID_GTIOB.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(15, 110);
            this.label10.Name = "label10";
            this.label10.Size = new Size(94, 14);
            this.label10.TabIndex = 2;
            this.label10.Text = "Toggle Times:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(15, 73);
            this.label9.Name = "label9";
            this.label9.Size = new Size(66, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "Duration:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 36);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "Output ID:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHECKLB_TRIGGERMASK_GTIOB);
            this.groupBox1.Controls.Add(this.CHECKLB_INPUTMASK_GTIOB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.NUD_SAMPLEPERIOD_GTIOB);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new Point(27, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(350, 288);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Settings";
            // 
            // CHECKLB_TRIGGERMASK_GTIOB
            // 
            this.CHECKLB_TRIGGERMASK_GTIOB.CheckOnClick = true;
            this.CHECKLB_TRIGGERMASK_GTIOB.FormattingEnabled = true;
            this.CHECKLB_TRIGGERMASK_GTIOB.Items.AddRange(new object[] {
            "Ignition Detection",
            "Digital Input1",
            "Digital Input2",
            "Digital Input3",
            "Digital Input4"});
            this.CHECKLB_TRIGGERMASK_GTIOB.Location = new Point(123, 133);
            this.CHECKLB_TRIGGERMASK_GTIOB.Name = "CHECKLB_TRIGGERMASK_GTIOB";
            this.CHECKLB_TRIGGERMASK_GTIOB.Size = new Size(162, 106);
            this.CHECKLB_TRIGGERMASK_GTIOB.TabIndex = 10;
            // 
            // CHECKLB_INPUTMASK_GTIOB
            // 
            this.CHECKLB_INPUTMASK_GTIOB.CheckOnClick = true;
            this.CHECKLB_INPUTMASK_GTIOB.FormattingEnabled = true;
            this.CHECKLB_INPUTMASK_GTIOB.Items.AddRange(new object[] {
            "Ignition Detection",
            "Digital Input1",
            "Digital Input2",
            "Digital Input3",
            "Digital Input4"});
            this.CHECKLB_INPUTMASK_GTIOB.Location = new Point(123, 19);
            this.CHECKLB_INPUTMASK_GTIOB.Name = "CHECKLB_INPUTMASK_GTIOB";
            this.CHECKLB_INPUTMASK_GTIOB.Size = new Size(162, 106);
            this.CHECKLB_INPUTMASK_GTIOB.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(237, 254);
            this.label7.Name = "label7";
            this.label7.Size = new Size(78, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "x2 seconds";
            // 
            // NUD_SAMPLEPERIOD_GTIOB
            // 
            this.NUD_SAMPLEPERIOD_GTIOB.Location = new Point(122, 250);
            this.NUD_SAMPLEPERIOD_GTIOB.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.NUD_SAMPLEPERIOD_GTIOB.Name = "NUD_SAMPLEPERIOD_GTIOB";
            this.NUD_SAMPLEPERIOD_GTIOB.Size = new Size(108, 22);
            this.NUD_SAMPLEPERIOD_GTIOB.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 254);
            this.label6.Name = "label6";
            this.label6.Size = new Size(102, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "Sample Period:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 134);
            this.label5.Name = "label5";
            this.label5.Size = new Size(87, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "Trigger Mask";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(13, 32);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Input Mask";
            // 
            // CB_IOBID_GTIOB
            // 
            this.CB_IOBID_GTIOB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_IOBID_GTIOB.FormattingEnabled = true;
            this.CB_IOBID_GTIOB.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.CB_IOBID_GTIOB.Location = new Point(102, 37);
            this.CB_IOBID_GTIOB.Name = "CB_IOBID_GTIOB";
            this.CB_IOBID_GTIOB.Size = new Size(121, 22);
            this.CB_IOBID_GTIOB.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(26, 42);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "IOB ID:";
            // 
            // GTIOB
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTIOB";
            this.Size = new Size(785, 443);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTIOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTIOB)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SAMPLEPERIOD_GTIOB)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup1;
        private GroupBox groupBox2;
        public CheckBox CHECK_OUTPUTSTATUS_GTIOB;
        private Label label11;
        public AdvanceNumericUpDown NUD_TOGGLETIMES_GTIOB;
        public AdvanceNumericUpDown NUD_DURATION_GTIOB;
        public ComboBox CB_OUTPUTID_GTIOB;
        private Label label10;
        private Label label9;
        private Label label8;
        private GroupBox groupBox1;
        private Label label7;
        public AdvanceNumericUpDown NUD_SAMPLEPERIOD_GTIOB;
        private Label label6;
        private Label label5;
        private Label label4;
        public ComboBox CB_IOBID_GTIOB;
        private Label label3;
        private CheckedListBox CHECKLB_TRIGGERMASK_GTIOB;
        private CheckedListBox CHECKLB_INPUTMASK_GTIOB;
    }
}
