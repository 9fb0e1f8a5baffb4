/*
 * Edits AT+GTTMP temperature-alarm commands for eight alarm IDs by keeping one command string per
 * ID in commands and joining them with '|' into the base Command_Context. Any change to a control
 * rebuilds the string for the selected alarm ID from the controls. Choosing another alarm ID first
 * loads that ID's stored string back into the controls. ParseCmd takes a device reply or a
 * "LocalCommand," string, rewrites the stored entries and refreshes the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTTMP : Tracker_UC.UC
    {
        public GTTMP():base()
        {
            InitializeComponent();

            //hook event of all controls;
            base.Command_Context_Changed += new EventHandler(GTTMP_Command_Context_Changed);
            // Handlers are attached before the defaults below are set, so those assignments
            // already run CommandTextChanged.
            this.CB_ALARMID_GTTMP.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.CB_MODE_GTTMP.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.CB_OUTPUTID_GTTMP.SelectedIndexChanged += new EventHandler(this.CommandTextChanged);
            this.TB_SENSORID_GTTMP.TextChanged += new EventHandler(this.CommandTextChanged);
            this.CHECK_OUTPUTSTATUS_GTTMP.CheckedChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_DURATION_GTTMP.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_HIGHTEMPER_GTTMP.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_LOWTEMPER_GTTMP.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_SENDINTERVAL_GTTMP.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_TOGGLETIMES_GTTMP.ValueChanged += new EventHandler(this.CommandTextChanged);
            this.NUD_VALIDITY_GTTMP.ValueChanged += new EventHandler(this.CommandTextChanged);

            // Both temperature boxes share this handler, which swallows '.' so only whole degrees
            // can be typed.
            this.NUD_HIGHTEMPER_GTTMP.KeyPress += new KeyPressEventHandler(this.NUD_HIGHTEMPER_GTTMP_KeyPress);
            this.NUD_LOWTEMPER_GTTMP.KeyPress += new KeyPressEventHandler(this.NUD_HIGHTEMPER_GTTMP_KeyPress);
            //Setup default attribtues of all controls.
            this.CB_MODE_GTTMP.SelectedIndex = 0;
            // No alarm ID is selected yet (index -1), so the handler fires but skips rebuilding
            // any entry.
            this.CB_OUTPUTID_GTTMP.SelectedIndex = 0;
            // Selecting each ID in turn fires the handler, and the assignment then stores that
            // ID's default command, so all eight slots hold text before any edit.
            for (int i = 0; i < 8; ++i) {
                this.CB_ALARMID_GTTMP.SelectedIndex = i;
                commands[i] = GetCommandText();
            }
            this.CB_ALARMID_GTTMP.SelectedIndex = 0;
        }

        private void NUD_HIGHTEMPER_GTTMP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='.')
                e.Handled = true;
        }

        void GTTMP_Command_Context_Changed(object sender, EventArgs e)
        {
            // Passes the full '|'-joined context and the selected alarm ID, which
            // CommandTextChanged keeps in Command_Index.
            Program.mainform.Fill_SendBox("GTTMP", base.Command_Context, base.Command_Index);
        }

        void CommandTextChanged(object sender, EventArgs e)
        {
            // Entries are reloaded from Command_Context first, which MainForm.Update_Password may
            // have rewritten.
            if (!String.IsNullOrEmpty(Command_Context))
                Command_Context.Split('|').CopyTo(commands, 0);
            //Read the selected number, and update corresponding command string of array.
            if(sender.Equals(CB_ALARMID_GTTMP)){
                // Command_Index tracks the selected alarm ID, so later rebuilds and the send box
                // both address that slot.
                this.Command_Index = CB_ALARMID_GTTMP.SelectedIndex;
                // An empty slot is not loaded, so the controls keep their current values.
                // UpdateUI's assignments to the combo boxes, text box and check box re-enter this
                // handler.
                if(!String.IsNullOrEmpty(commands[CB_ALARMID_GTTMP.SelectedIndex]))
                    this.UpdateUI(CB_ALARMID_GTTMP.SelectedIndex);
            }
            // Guards the index -1 seen while the constructor sets defaults; command_text is then
            // left as it was and reassigned unchanged.
            if (CB_ALARMID_GTTMP.SelectedIndex >= 0) {
                commands[CB_ALARMID_GTTMP.SelectedIndex] = GetCommandText();
                //Read command in the array, and assemble command string.
                command_text = "";
                // Produces exactly seven '|' separators, so the Split at the top of this handler
                // recovers eight entries.
                for (int i = 0; i < 8; ++i) {
                    command_text += commands[i];
                    if (i != 7)
                        command_text += "|";
                }
            }
            //Output the assembled command string.
            this.Command_Context = command_text;
        }

        string GetCommandText()
        {
            // Slot 0 is the password and slot 1 the alarm ID; blank slots are sent empty, giving
            // runs such as ",,,," around sensor ID and after toggle times.
            return string.Format("AT+GTTMP={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14}"
                    + ",{15},{16},{17},{18},{19},{20},{21},FFFF$", Program.password, this.CB_ALARMID_GTTMP.SelectedIndex, this.CB_MODE_GTTMP.SelectedIndex
                    ,this.TB_SENSORID_GTTMP.Text,"","", this.NUD_LOWTEMPER_GTTMP.Value, this.NUD_HIGHTEMPER_GTTMP.Value
                    ,"","", this.NUD_VALIDITY_GTTMP.Value, this.NUD_SENDINTERVAL_GTTMP.Value, "", "", this.CB_OUTPUTID_GTTMP.SelectedIndex
                    ,this.CHECK_OUTPUTSTATUS_GTTMP.Checked?1:0, this.NUD_DURATION_GTTMP.Value, this.NUD_TOGGLETIMES_GTTMP.Value
                    ,"","", "", "");
        }

        void UpdateUI(int operate_index)
        {
            // Fields are read by position: token 0 holds "AT+GTTMP=" with the password, so token n
            // matches format slot n, e.g. 6 is low temperature. A comma inside the password or
            // sensor ID shifts every later token.
            string[] split_text = commands[operate_index].Split(',');
            this.CB_MODE_GTTMP.SelectedIndex = int.Parse(split_text[2]);
            this.TB_SENSORID_GTTMP.Text = split_text[3];
            this.NUD_LOWTEMPER_GTTMP.Value = decimal.Parse(split_text[6]);
            this.NUD_HIGHTEMPER_GTTMP.Value = decimal.Parse(split_text[7]);
            this.NUD_VALIDITY_GTTMP.Value = decimal.Parse(split_text[10]);
            this.NUD_SENDINTERVAL_GTTMP.Value = decimal.Parse(split_text[11]);
            this.CB_OUTPUTID_GTTMP.SelectedIndex = int.Parse(split_text[14]);
            this.CHECK_OUTPUTSTATUS_GTTMP.Checked = split_text[15].Equals("1") ? true : false;
            this.NUD_DURATION_GTTMP.Value = decimal.Parse(split_text[16]);
            this.NUD_TOGGLETIMES_GTTMP.Value = decimal.Parse(split_text[17]);
        }

        string command_text="";
        string[] commands=new string[8];



        /// <summary>
        /// Returns true when parsing finished; any exception, such as a short or non-numeric field,
        /// is reported through the main form and yields false.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                //Local or Device return
                if (ret.StartsWith("LocalCommand,"))
                    Parse_from_Local(ret);
                else
                    Parse_from_Device(ret);
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        void Parse_from_Device(string ret)
        {
            // Uses the first line containing "+GTTMP:"; if none does, the whole reply is split.
            string[] splitters = ret.Split(new char[] { '\n' });
            for (int i = 0; i < splitters.Length; ++i) {
                if (splitters[i].Contains("+GTTMP:")) {
                    ret = splitters[i];
                    break;
                }
            }
            string[] element = ret.Split(new char[] { ',' });
            // Each alarm takes 21 reply fields; for i = 1 the alarm ID is element[23] and the mode
            // element[24]. Slots written before a too-short reply throws keep their new text.
            for (int i = 0; i < 8; ++i) {
                commands[i] = string.Format("AT+GTTMP={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$"
                    , Program.password, element[2 + 21 * i], element[3 + 21 * i], element[4 + 21 * i],"","", element[7 + 21 * i], element[8 + 21 * i]
                    ,"","", element[11 + 21 * i], element[12 + 21 * i], "", "", element[15 + 21 * i], element[16 + 21 * i], element[17 + 21 * i]
                    , element[18 + 21 * i],"","", "", "");
            }
            this.Command_Context = command_text = string.Join("|", commands);
            UpdateUI(this.CB_ALARMID_GTTMP.SelectedIndex);
        }

        void Parse_from_Local(string ret)
        {
            string[] element = ret.Split(',');
            // element[1] is "AT+GTTMP=" with the password, so element[2] is the alarm ID; a value
            // outside 0–7 throws and ParseCmd returns false.
            int i=int.Parse(element[2]);
            commands[i] = ret.Replace("LocalCommand,", "");
            this.Command_Context = command_text = string.Join("|", commands);
            // The controls are refreshed only when the parsed command belongs to the alarm ID on
            // screen.
            if (i == CB_ALARMID_GTTMP.SelectedIndex)
                UpdateUI(CB_ALARMID_GTTMP.SelectedIndex);
        }
    }
}
