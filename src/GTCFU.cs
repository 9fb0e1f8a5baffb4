/*
 * A settings page that builds an AT+GTCFU command string from its controls and can load those
 * controls back from a comma-separated reply. The constructor lays out the controls and wires each
 * one's change event to rebuild Command_Context. The base Command_Context_Changed handler then
 * hands the new text to the main form's send box. ParseCmd runs the other way, writing reply
 * fields into the controls, which in turn fire the same rebuild.
 */
namespace SoltaTix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Tracker_UC;
    
    
    public class GTCFU : UC
    {
        
        private Panel panel1;
        
        private Label label4;
        
        private Label label5;
        
        private CollapsableGroup collapsableGroup1;
        
        /// <summary>
        /// Timeout in minutes, limited to 10 through 30 and starting at 10.
        /// </summary>
        private AdvanceNumericUpDown NUD_TIMEOUT_GTCFU;
        
        /// <summary>
        /// Retry count, capped at 3.
        /// </summary>
        private AdvanceNumericUpDown NUD_RETRYTIMES_GTCFU;
        
        private ComboBox CB_UPDATETYPE_GTCFU;
        
        private Label label9;
        
        private ComboBox CB_CANCEL;
        
        private Label label2;
        
        private TextBox TB_SERVERURL_GTCFU;
        
        private TextBox TB_SERVERPASSWORD_GTCFU;
        
        private Label label8;
        
        private Label label7;
        
        private TextBox TB_SERVERUSERNAME_GTCFU;
        
        private Label label6;
        
        private Label label1;
        
        private Label label3;
        
        private Label label10;
        
        private ComboBox CB_PROTOCOLTYPE;
        
        private Label label11;
        
        private IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.label4 = new Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.NUD_TIMEOUT_GTCFU = new AdvanceNumericUpDown();
            this.NUD_RETRYTIMES_GTCFU = new AdvanceNumericUpDown();
            this.CB_PROTOCOLTYPE = new ComboBox();
            this.label11 = new Label();
            this.CB_UPDATETYPE_GTCFU = new ComboBox();
            this.label9 = new Label();
            this.CB_CANCEL = new ComboBox();
            this.label2 = new Label();
            this.TB_SERVERURL_GTCFU = new TextBox();
            this.TB_SERVERPASSWORD_GTCFU = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.TB_SERVERUSERNAME_GTCFU = new TextBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label10 = new Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.NUD_TIMEOUT_GTCFU.BeginInit();
            this.NUD_RETRYTIMES_GTCFU.BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(785, 50);
            this.panel1.TabIndex = 0;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(100, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(218, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = " is used to upgrade CANBUS chip.";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "AT+GTCFU";
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.NUD_TIMEOUT_GTCFU);
            this.collapsableGroup1.Controls.Add(this.NUD_RETRYTIMES_GTCFU);
            this.collapsableGroup1.Controls.Add(this.CB_PROTOCOLTYPE);
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CB_UPDATETYPE_GTCFU);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.CB_CANCEL);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.TB_SERVERURL_GTCFU);
            this.collapsableGroup1.Controls.Add(this.TB_SERVERPASSWORD_GTCFU);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.TB_SERVERUSERNAME_GTCFU);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Dock = DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new Size(0, 0);
            this.collapsableGroup1.Location = new Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new Size(785, 320);
            this.collapsableGroup1.TabIndex = 3;
            this.NUD_TIMEOUT_GTCFU.Location = new Point(111, 62);
            NUD_TIMEOUT_GTCFU.Maximum = new decimal(new int[] {
                        30,
                        0,
                        0,
                        0});
            NUD_TIMEOUT_GTCFU.Minimum = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.NUD_TIMEOUT_GTCFU.Name = "NUD_TIMEOUT_GTCFU";
            this.NUD_TIMEOUT_GTCFU.Size = new Size(120, 22);
            this.NUD_TIMEOUT_GTCFU.TabIndex = 37;
            NUD_TIMEOUT_GTCFU.Value = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            this.NUD_RETRYTIMES_GTCFU.Location = new Point(111, 31);
            NUD_RETRYTIMES_GTCFU.Maximum = new decimal(new int[] {
                        3,
                        0,
                        0,
                        0});
            this.NUD_RETRYTIMES_GTCFU.Name = "NUD_RETRYTIMES_GTCFU";
            this.NUD_RETRYTIMES_GTCFU.Size = new Size(120, 22);
            this.NUD_RETRYTIMES_GTCFU.TabIndex = 37;
            this.CB_PROTOCOLTYPE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_PROTOCOLTYPE.FormattingEnabled = true;
            this.CB_PROTOCOLTYPE.Items.AddRange(new object[] {
                        "0: HTTP",
                        "2: FTP"});
            this.CB_PROTOCOLTYPE.Location = new Point(150, 92);
            this.CB_PROTOCOLTYPE.Name = "CB_PROTOCOLTYPE";
            this.CB_PROTOCOLTYPE.Size = new Size(155, 22);
            this.CB_PROTOCOLTYPE.TabIndex = 36;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(24, 96);
            this.label11.Name = "label11";
            this.label11.Size = new Size(96, 14);
            this.label11.TabIndex = 35;
            this.label11.Text = "Protocol Type:";
            this.CB_UPDATETYPE_GTCFU.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_UPDATETYPE_GTCFU.FormattingEnabled = true;
            this.CB_UPDATETYPE_GTCFU.Items.AddRange(new object[] {
                        "0: CAN100 firmware update",
                        "1: CAN100 configuration update"});
            this.CB_UPDATETYPE_GTCFU.Location = new Point(150, 213);
            this.CB_UPDATETYPE_GTCFU.Name = "CB_UPDATETYPE_GTCFU";
            this.CB_UPDATETYPE_GTCFU.Size = new Size(337, 22);
            this.CB_UPDATETYPE_GTCFU.TabIndex = 36;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(24, 217);
            this.label9.Name = "label9";
            this.label9.Size = new Size(91, 14);
            this.label9.TabIndex = 35;
            this.label9.Text = "Update Type:";
            this.CB_CANCEL.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_CANCEL.FormattingEnabled = true;
            this.CB_CANCEL.Items.AddRange(new object[] {
                        "0: Start CAN100 upgrade procedure",
                        "1: Cancel CAN100 upgrade procedure"});
            this.CB_CANCEL.Location = new Point(150, 243);
            this.CB_CANCEL.Name = "CB_CANCEL";
            this.CB_CANCEL.Size = new Size(337, 22);
            this.CB_CANCEL.TabIndex = 34;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 247);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "Cancel:";
            this.TB_SERVERURL_GTCFU.Location = new Point(151, 182);
            this.TB_SERVERURL_GTCFU.Name = "TB_SERVERURL_GTCFU";
            this.TB_SERVERURL_GTCFU.Size = new Size(336, 22);
            this.TB_SERVERURL_GTCFU.TabIndex = 32;
            this.TB_SERVERPASSWORD_GTCFU.Location = new Point(151, 151);
            this.TB_SERVERPASSWORD_GTCFU.Name = "TB_SERVERPASSWORD_GTCFU";
            this.TB_SERVERPASSWORD_GTCFU.Size = new Size(154, 22);
            this.TB_SERVERPASSWORD_GTCFU.TabIndex = 31;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(24, 186);
            this.label8.Name = "label8";
            this.label8.Size = new Size(81, 14);
            this.label8.TabIndex = 30;
            this.label8.Text = "Server URL:";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(24, 155);
            this.label7.Name = "label7";
            this.label7.Size = new Size(119, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "Server Password:";
            this.TB_SERVERUSERNAME_GTCFU.Location = new Point(151, 122);
            this.TB_SERVERUSERNAME_GTCFU.Name = "TB_SERVERUSERNAME_GTCFU";
            this.TB_SERVERUSERNAME_GTCFU.Size = new Size(154, 22);
            this.TB_SERVERUSERNAME_GTCFU.TabIndex = 28;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(24, 126);
            this.label6.Name = "label6";
            this.label6.Size = new Size(126, 14);
            this.label6.TabIndex = 27;
            this.label6.Text = "Server User Name:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(238, 66);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "Minutes";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 66);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 14);
            this.label3.TabIndex = 25;
            this.label3.Text = "Timeout:";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(24, 35);
            this.label10.Name = "label10";
            this.label10.Size = new Size(85, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "Max Retries:";
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTCFU";
            this.Size = new Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.NUD_TIMEOUT_GTCFU.EndInit();
            this.NUD_RETRYTIMES_GTCFU.EndInit();
            this.ResumeLayout(false);
        }
        
        public GTCFU()
        {
            this.InitializeComponent();
            // Any change to Command_Context ends up in the main form's send box under the "GTCFU"
            // key, along with this page's Command_Index.
            base.Command_Context_Changed += new EventHandler(this.GTCFU_Command_Context_Changed);
            NUD_RETRYTIMES_GTCFU.ValueChanged+=new EventHandler(Command_TextChanged);
            NUD_TIMEOUT_GTCFU.ValueChanged+=new EventHandler(Command_TextChanged);
            TB_SERVERPASSWORD_GTCFU.TextChanged += new EventHandler(Command_TextChanged);
            TB_SERVERURL_GTCFU.TextChanged += new EventHandler(Command_TextChanged);
            TB_SERVERUSERNAME_GTCFU.TextChanged += new EventHandler(Command_TextChanged);
            CB_CANCEL.SelectedIndexChanged+=new EventHandler(Command_TextChanged);
            CB_UPDATETYPE_GTCFU.SelectedIndexChanged+=new EventHandler(Command_TextChanged);
            CB_PROTOCOLTYPE.SelectedIndexChanged+=new EventHandler(Command_TextChanged);

            // The change handlers are attached first, so each of these default selections already
            // rebuilds the command text.
            this.CB_UPDATETYPE_GTCFU.SelectedIndex = 0;
            this.CB_CANCEL.SelectedIndex = 0;
            this.CB_PROTOCOLTYPE.SelectedIndex = 0;
            // Computes the command text once more, from the final default selections.
            this.Command_Context = this.GetCommandText();
        }
        
        private void GTCFU_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTCFU", this.Command_Context, this.Command_Index);
        }
        
        private void Command_TextChanged(object sender, EventArgs e)
        {
            this.Command_Context = this.GetCommandText();
        }
        
        private string GetCommandText()
        {
            // The protocol index is doubled so the selection matches its label: index 0 sends 0
            // (HTTP) and index 1 sends 2 (FTP). Field 0 is the shared Program.password. The two
            // empty arguments leave two blank fields before the fixed FFFF tail.
            return string.Format("AT+GTCFU={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},FFFF$", new object[]{
                        Program.password, 
                        this.NUD_RETRYTIMES_GTCFU.Value, 
                        this.NUD_TIMEOUT_GTCFU.Value, 
                        (this.CB_PROTOCOLTYPE.SelectedIndex * 2),
                        this.TB_SERVERUSERNAME_GTCFU.Text, 
                        this.TB_SERVERPASSWORD_GTCFU.Text, 
                        this.TB_SERVERURL_GTCFU.Text, 
                        this.CB_UPDATETYPE_GTCFU.SelectedIndex, 
                        this.CB_CANCEL.SelectedIndex, 
                        "", 
                        ""});
        }

        /// <summary>
        /// Takes fields from index 2 onward, so the reply is expected to carry two leading fields
        /// before retries. The assignments run in order, so a failure part way leaves the earlier
        /// controls already changed. Each assignment also rebuilds Command_Context.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] split_text = ret.Split(',');
                this.NUD_RETRYTIMES_GTCFU.Value = Convert.ToDecimal(split_text[2]);
                this.NUD_TIMEOUT_GTCFU.Value = (Convert.ToDecimal(split_text[3]));
                // Halving undoes the doubling done in GetCommandText. Integer division maps 2 to 1
                // (FTP), and an odd 1 also maps to 0 (HTTP).
                this.CB_PROTOCOLTYPE.SelectedIndex = (int.Parse(split_text[4]) / 2);
                this.TB_SERVERUSERNAME_GTCFU.Text = split_text[5];
                this.TB_SERVERPASSWORD_GTCFU.Text = split_text[6];
                this.TB_SERVERURL_GTCFU.Text = split_text[7];
                this.CB_UPDATETYPE_GTCFU.SelectedIndex = Convert.ToInt32(split_text[8]);
                this.CB_CANCEL.SelectedIndex = Convert.ToInt32(split_text[9]);
                return true;
            }
            catch (Exception exception)
            {
                // Any failure is passed to the main form as a message, and false signals that the
                // parse failed. Causes include a missing field, unparsable text, or an index a
                // combo box rejects.
                Program.mainform.Throw_ParseException(exception.Message);
                return false;
            }
        }
    }
}
