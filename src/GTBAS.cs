/*
 * Edits a table of ten accessory configurations and turns each one into an "AT+GTBAS=...FFFF$"
 * command string. Every control edit runs CommandTextChanged, which rebuilds the entry for the
 * selected index with GetCommandText. It then joins all ten entries with '|' into Command_Context.
 * ParseCmd fills entries from the other direction: it takes either a single local command or a
 * ten-line device reply. UpdateUI then copies the selected entry back into the controls. That
 * works because UpdateUI reads each field at the same comma position that GetCommandText writes it
 * to for that accessory type.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTBAS : Tracker_UC.UC
    {
        /// <summary>
        /// Bit i mirrors item i of CHECKLB_APPEND_GTBAS, and the list's sixteen items fill the
        /// ushort exactly. For example, with only "Accessory Name" and "Accessory MAC" checked, the
        /// mask is 0x0003 and is written as "0003".
        /// </summary>
        private ushort app_masK;

        /// <summary>
        /// The ten entries joined with '|' (nine separators); this is the text that gets copied
        /// into Command_Context.
        /// </summary>
        private string command_text = "";
        /// <summary>
        /// One command string per entry of CB_INDEX_GTBAS (0 to 9); an entry stays null or empty
        /// until it is first generated.
        /// </summary>
        private string[] commands = new string[10];

        /// <summary>
        /// The order of steps here matters: handlers are attached first, defaults are then applied,
        /// then all ten entries are seeded, and finally entry 0 is loaded back into the UI.
        /// </summary>
        public GTBAS()
        {
            InitializeComponent();

            // Forwards context changes to the main form's send box, together with the current
            // entry index.
            Command_Context_Changed += GTBAS_Command_Context_Changed;

            // This is set before any handler is attached, so it does not run CommandTextChanged.
            // The model list and group visibility are therefore not touched here.
            CB_ACCESSTYPE_GTBAS.SelectedIndex = 0;


            // Every editable control routes to the same handler, so any edit regenerates the entry
            // for the currently selected index.
            CB_INDEX_GTBAS.SelectedIndexChanged += CommandTextChanged;
            CB_ACCESSTYPE_GTBAS.SelectedIndexChanged += CommandTextChanged;
            TB_ACCESSNAME_GTBAS.TextChanged += CommandTextChanged;
            TB_ACCESSMAC_GTBAS.TextChanged += CommandTextChanged;
            // ItemCheck fires before the item's checked state changes, which is why the handler
            // reads NewValue rather than the list's current state.
            CHECKLB_APPEND_GTBAS.ItemCheck += CommandTextChanged;
            NUD_DISTIME_GTBTS.ValueChanged += CommandTextChanged;
            NUD_LOWVOLT_GTBTS.ValueChanged += CommandTextChanged;

            CB_OUTPUTID_GTBAS.SelectedIndexChanged += CommandTextChanged;
            CHECK_OUTPUTSTATUS_GTBAS.CheckedChanged += CommandTextChanged;
            NUD_DURATION_GTBAS.ValueChanged += CommandTextChanged;
            NUD_TOGGLETIMES_GTBAS.ValueChanged += CommandTextChanged;

            CB_ACCESSMODEL_GTBAS.SelectedIndexChanged += CommandTextChanged;

            CHECK_ALL.CheckedChanged += CommandTextChanged;

            CB_EVENTNOTI.SelectedIndexChanged += CommandTextChanged;

            CB_TEMPMODE_GTBAS.SelectedIndexChanged += CommandTextChanged;
            NUD_LOWTEMP_GTBAS.ValueChanged += CommandTextChanged;
             NUD_HIGHTEMP_GTBAS.ValueChanged += CommandTextChanged;
             NUD_VALIDITY_GTBAS.ValueChanged += CommandTextChanged;
             NUD_SENDINTERVAL_GTBAS.ValueChanged += CommandTextChanged;

             CB_HUMIDITY_MODE.SelectedIndexChanged += CommandTextChanged;
             NUD_LOWHUMI.ValueChanged += CommandTextChanged;
            NUD_HIGHHUMI.ValueChanged += CommandTextChanged;
            NUD_HUMIVALIDITY.ValueChanged += CommandTextChanged;
            NUD_HUMIINTERVAL.ValueChanged += CommandTextChanged;

            TB_PASSWORD.TextChanged += CommandTextChanged;
            TB_NEWPASSWORD.TextChanged += CommandTextChanged;

            CB_TIREMODE.SelectedIndexChanged += CommandTextChanged;
            NUD_LOWPRESSURE.ValueChanged += CommandTextChanged;
            NUD_HIGHPRESSURE.ValueChanged += CommandTextChanged;
            NUD_VALIDITY.ValueChanged += CommandTextChanged;
            NUD_ALARMINTERVAL.ValueChanged += CommandTextChanged;
            NUD_ALARMTIME.ValueChanged += CommandTextChanged;

            TB_PINCODE.TextChanged += CommandTextChanged;


            // CB_INDEX_GTBAS still has no selection (-1) at this point. These assignments
            // therefore skip the per-entry rebuild and only set Command_Context to the still-empty
            // command_text.
            CB_TIREMODE.SelectedIndex = 0;
            CB_EVENTNOTI.SelectedIndex = 0;
            CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
            CB_OUTPUTID_GTBAS.SelectedIndex = 0;
            CB_TEMPMODE_GTBAS.SelectedIndex = 0;
            CB_HUMIDITY_MODE.SelectedIndex = 0;


            // This checks all sixteen items through the CHECK_ALL branch, so the default mask is
            // 0xFFFF and every default command carries "FFFF" as its mask field.
            CHECK_ALL.Checked = true;

            
            
            // Each SelectedIndex change runs CommandTextChanged. Since commands[i] is still empty,
            // UpdateUI is skipped and the default text for slot i is stored. The ten defaults
            // differ only in their index.
            for(int i=0;i<10;i++)
            {
                CB_INDEX_GTBAS.SelectedIndex = i;
                commands[i] = GetCommandText();
            }

            // Entry 0 is now filled, so this change runs UpdateUI(0) and loads that default back
            // into the controls.
            CB_INDEX_GTBAS.SelectedIndex = 0;

             // Type 0 is selected, which has no type-specific settings, so all four extra groups
             // are hidden and the model box is disabled to match.
             CG_TYPE13.Visible = false;
            CG_TYPE6.Visible = false;
            CG_TYPE12.Visible = false;
             CG_TYPE4.Visible = false;
             CB_ACCESSMODEL_GTBAS.Enabled = false;

        }

        /// <summary>
        /// Command_Index tells the main form which of the ten entries the context change belongs
        /// to.
        /// </summary>
        private void GTBAS_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTBAS", Command_Context, Command_Index);
        }

        /// <summary>
        /// Shared handler for every control. It first applies side effects that depend on the
        /// sender, then regenerates the selected entry and republishes all ten entries.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Entries are reloaded from Command_Context first, which MainForm.Update_Password may
            // have rewritten.
            if (!String.IsNullOrEmpty(Command_Context))
                Command_Context.Split('|').CopyTo(commands, 0);
            // Changing the accessory type shows only the settings group for that type and refills
            // the model list with that type's single model.
            if (sender.Equals(CB_ACCESSTYPE_GTBAS))
            {

                NUD_DISTIME_GTBTS.Enabled =  NUD_LOWVOLT_GTBTS.Enabled = true;

                CG_TYPE13.Visible = false;
                CG_TYPE6.Visible = false;
                CG_TYPE12.Visible = false;
                CG_TYPE4.Visible = false;

                // Takes the text before the colon as the type code; for example, "12: BLE TPMS
                // sensor" gives "12".
                string accetype = CB_ACCESSTYPE_GTBAS.Text.Substring(0, CB_ACCESSTYPE_GTBAS.Text.IndexOf(":"));
                if(accetype.Equals("1"))
                {
                    // Setting SelectedIndex raises the model box's SelectedIndexChanged event, so
                    // this method runs again (nested) before the outer call finishes.
                    CB_ACCESSMODEL_GTBAS.Enabled = true;
                    CB_ACCESSMODEL_GTBAS.Items.Clear();
                    CB_ACCESSMODEL_GTBAS.Items.Add("0:TD_BLE fuel sensor");
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                   

                }
                else if (accetype.Equals("4"))
                {
                    CG_TYPE4.Visible = true;
                    CB_ACCESSMODEL_GTBAS.Enabled = true;
                    CB_ACCESSMODEL_GTBAS.Items.Clear();

                    CB_ACCESSMODEL_GTBAS.Items.Add("0:BLE CAN100");
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                }
                else if (accetype.Equals("6"))
                {
                    CG_TYPE6.Visible = true;
                    CB_ACCESSMODEL_GTBAS.Enabled = true;
                    CB_ACCESSMODEL_GTBAS.Items.Clear();

                    CB_ACCESSMODEL_GTBAS.Items.Add("4:WMS301");
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                }
                else if (accetype.Equals("13"))
                {
                    CG_TYPE13.Visible = true;
                    CB_ACCESSMODEL_GTBAS.Enabled = true;
                    CB_ACCESSMODEL_GTBAS.Items.Clear();

                    CB_ACCESSMODEL_GTBAS.Items.Add("0:WRL300 sensor");
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                }
                else if (accetype.Equals("12"))
                {
                    
                    CG_TYPE12.Visible = true;
                    CB_ACCESSMODEL_GTBAS.Enabled = true;
                    CB_ACCESSMODEL_GTBAS.Items.Clear();

                    CB_ACCESSMODEL_GTBAS.Items.Add("0:MLD BLE TPMS (ATP100/ ATP102)");
                    CB_ACCESSMODEL_GTBAS.SelectedIndex = 0;
                }
                else
                {
                    // For type 0 the model list is left as it was; GetCommandText writes an empty
                    // model field for this type anyway.
                    CB_ACCESSMODEL_GTBAS.Enabled = false;
                }
            }
            else if (sender.Equals(CB_INDEX_GTBAS))
            {
                // Command_Index follows the selected entry so that GTBAS_Command_Context_Changed
                // reports the right one.
                Command_Index = CB_INDEX_GTBAS.SelectedIndex;
                // This is empty only while the constructor loop is still filling the slots.
                if (!String.IsNullOrEmpty(commands[CB_INDEX_GTBAS.SelectedIndex]))
                    UpdateUI(CB_INDEX_GTBAS.SelectedIndex);
            }
            else if (sender.Equals(CHECKLB_APPEND_GTBAS))
            {
                // Sets or clears only the bit for the item being changed. For example, unchecking
                // item 3 turns a mask of 0xFFFF into 0xFFF7.
                ItemCheckEventArgs arg = (ItemCheckEventArgs)e;
                if (arg.NewValue == CheckState.Checked)
                    app_masK |= (ushort)(1 << arg.Index);
                else
                    app_masK &= (ushort)(~(1 << arg.Index));
            }
            else if (sender.Equals(CHECK_ALL))
            {
                // Each SetItemChecked call raises ItemCheck, which re-enters this method and
                // updates one mask bit at a time.
                for (int i = 0; i < CHECKLB_APPEND_GTBAS.Items.Count; i++)
                    CHECKLB_APPEND_GTBAS.SetItemChecked(i, CHECK_ALL.Checked);
            }
                

            // The selection is -1 only during the constructor, before the seeding loop runs.
            if (CB_INDEX_GTBAS.SelectedIndex >= 0)
            {
                // Null entries contribute empty text when concatenated, so the result always has
                // exactly nine '|' separators.
                commands[CB_INDEX_GTBAS.SelectedIndex] = GetCommandText();
               
                command_text = "";
                for(int i = 0; i < 10; i++)
                {
                    command_text += commands[i];
                    if (i != 9)
                        command_text += "|";
                }
                
            }
            // This is assigned even when the entry block was skipped. In that case the previous
            // command_text is published again.
            Command_Context = command_text;
          
          
        }

        /// <summary>
        /// Builds the command for the selected entry from the current controls. Fields 0 to 8
        /// always hold the password, index, type, model, name, MAC, hex mask, read interval and
        /// low-voltage threshold. The later fields depend on the type and must stay in step with
        /// UpdateUI and Parse_from_Device.
        /// </summary>
        private string GetCommandText()
        {
            // The type code before the colon picks the field layout, for example "6" from "6:
            // Beacon Multi-Functional Sensor".
            string value = CB_ACCESSTYPE_GTBAS.Text.Substring(0,CB_ACCESSTYPE_GTBAS.Text.IndexOf(":"));
            if (value.Equals("1"))
            {
                // The type is written as SelectedIndex, which is 1 for "1: Escort Bluetooth
                // Accessory" and so equals its code. Only the first character of the model text is
                // used. The output fields sit at positions 11 to 14.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},FFFF$",
                Program.password,
                CB_INDEX_GTBAS.SelectedIndex,
                CB_ACCESSTYPE_GTBAS.SelectedIndex,
                CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1),
                TB_ACCESSNAME_GTBAS.Text,
                TB_ACCESSMAC_GTBAS.Text,
                app_masK.ToString("X4"),
                NUD_DISTIME_GTBTS.Value, 
                NUD_LOWVOLT_GTBTS.Value,
                "","",
                CB_OUTPUTID_GTBAS.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTBAS.Checked ? 1 : 0,
                NUD_DURATION_GTBAS.Value,
                NUD_TOGGLETIMES_GTBAS.Value,"","");
            }
            else if(value.Equals("4"))
            {
                // Layout for type 4: the PIN code is at field 10, five empty fields follow, and
                // the output settings sit at positions 16 to 19.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                Program.password,
                CB_INDEX_GTBAS.SelectedIndex,
                CB_ACCESSTYPE_GTBAS.Text.Substring(0, CB_ACCESSTYPE_GTBAS.Text.IndexOf(":")),
                CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1),
                TB_ACCESSNAME_GTBAS.Text,
                TB_ACCESSMAC_GTBAS.Text,
                app_masK.ToString("X4"),
                NUD_DISTIME_GTBTS.Value,
                NUD_LOWVOLT_GTBTS.Value,
                "",
                TB_PINCODE.Text,
                "","","","","",
                CB_OUTPUTID_GTBAS.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTBAS.Checked ? 1 : 0,
                NUD_DURATION_GTBAS.Value,
                NUD_TOGGLETIMES_GTBAS.Value,"","");
            }
            else if(value.Equals("6"))
            {
                // Layout for type 6: temperature settings are at fields 10 to 14, humidity
                // settings at 15 to 19, and the output settings at 21 to 24.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},FFFF$",
                Program.password,
                CB_INDEX_GTBAS.SelectedIndex,
                CB_ACCESSTYPE_GTBAS.Text.Substring(0, CB_ACCESSTYPE_GTBAS.Text.IndexOf(":")),
               CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1),
                TB_ACCESSNAME_GTBAS.Text,
                TB_ACCESSMAC_GTBAS.Text,
                app_masK.ToString("X4"),
                NUD_DISTIME_GTBTS.Value,
                NUD_LOWVOLT_GTBTS.Value,
                "",
                CB_TEMPMODE_GTBAS.SelectedIndex,
                NUD_LOWTEMP_GTBAS.Value,
                NUD_HIGHTEMP_GTBAS.Value,
                NUD_VALIDITY_GTBAS.Value,
                NUD_SENDINTERVAL_GTBAS.Value,
                CB_HUMIDITY_MODE.SelectedIndex,
                NUD_LOWHUMI.Value,
                NUD_HIGHHUMI.Value,
                NUD_HUMIVALIDITY.Value,
                NUD_HUMIINTERVAL.Value,
                "",
                CB_OUTPUTID_GTBAS.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTBAS.Checked ? 1 : 0,
                NUD_DURATION_GTBAS.Value,
                NUD_TOGGLETIMES_GTBAS.Value,"","");
            }
            else if (value.Equals("13"))
            {

                // Layout for type 13: event notification, password and new password are at fields
                // 10 to 12, and the output settings at 16 to 19.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                Program.password,
                CB_INDEX_GTBAS.SelectedIndex,
                CB_ACCESSTYPE_GTBAS.Text.Substring(0, CB_ACCESSTYPE_GTBAS.Text.IndexOf(":")),
                CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1),
                TB_ACCESSNAME_GTBAS.Text,
                TB_ACCESSMAC_GTBAS.Text,
                app_masK.ToString("X4"),
                NUD_DISTIME_GTBTS.Value,
                NUD_LOWVOLT_GTBTS.Value,
                "",
                CB_EVENTNOTI.SelectedIndex,
                TB_PASSWORD.Text,
                TB_NEWPASSWORD.Text,
                "","","",
                CB_OUTPUTID_GTBAS.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTBAS.Checked ? 1 : 0,
                NUD_DURATION_GTBAS.Value,
                NUD_TOGGLETIMES_GTBAS.Value,"","");

            }
            else if (value.Equals("12"))
            {
                // Layout for type 12: tire mode, pressures, validity, alarm interval and alarm
                // time are at fields 11 to 16, and the output settings at 18 to 21.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},FFFF$",
                Program.password,
                CB_INDEX_GTBAS.SelectedIndex,
                CB_ACCESSTYPE_GTBAS.Text.Substring(0, CB_ACCESSTYPE_GTBAS.Text.IndexOf(":")),
                CB_ACCESSMODEL_GTBAS.Text.Substring(0, 1),
                TB_ACCESSNAME_GTBAS.Text,
                TB_ACCESSMAC_GTBAS.Text,
                app_masK.ToString("X4"),
                NUD_DISTIME_GTBTS.Value,
                NUD_LOWVOLT_GTBTS.Value,
                "","",
                CB_TIREMODE.SelectedIndex,
                NUD_LOWPRESSURE.Value,
                NUD_HIGHPRESSURE.Value,
                NUD_VALIDITY.Value,
                NUD_ALARMINTERVAL.Value,
                NUD_ALARMTIME.Value,
                "",
                CB_OUTPUTID_GTBAS.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTBAS.Checked ? 1 : 0,
                NUD_DURATION_GTBAS.Value,
                NUD_TOGGLETIMES_GTBAS.Value,"","");
            }
            else
            {
                // Used for type 0 (and any other code not matched above). The model field is empty
                // and the layout matches the type-1 branch, with the output settings at positions
                // 11 to 14.
                return string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},FFFF$",
               Program.password,
               CB_INDEX_GTBAS.SelectedIndex,
               CB_ACCESSTYPE_GTBAS.SelectedIndex,
               "",
               TB_ACCESSNAME_GTBAS.Text,
               TB_ACCESSMAC_GTBAS.Text,
               app_masK.ToString("X4"),
               NUD_DISTIME_GTBTS.Value,
               NUD_LOWVOLT_GTBTS.Value,
               "","",
               CB_OUTPUTID_GTBAS.SelectedIndex,
               CHECK_OUTPUTSTATUS_GTBAS.Checked ? 1 : 0,
               NUD_DURATION_GTBAS.Value,
               NUD_TOGGLETIMES_GTBAS.Value,"","");
            }

        }

        /// <summary>
        /// Returns true once the text has been applied. Any exception while parsing, such as a
        /// missing line, a short field list or a non-numeric value, is reported to the main form
        /// and gives false.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {

                // Text with this prefix is one command for one entry; anything else is treated as
                // a device reply covering all ten entries.
                if (ret.StartsWith("LocalCommand,"))
                {
                    Parse_from_Local(ret);
                    return true;
                }

                Parse_from_Device(ret);
                return true;

            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces a single entry with the given command and republishes the joined context.
        /// </summary>
        private void Parse_from_Local(string ret)
        {
            // recData[0] is "LocalCommand" and recData[1] is "AT+GTBAS=password", so [2] is the
            // slot.
            string[] recData = ret.Split(',');
            // Given "LocalCommand,AT+GTBAS=x,3,...", this yields 3, and the text after the prefix
            // becomes commands[3].
            int slot = int.Parse(recData[2]);
            // The stored text keeps whatever password the local command carried; it is not
            // replaced with Program.password.
            commands[slot] = ret.Replace("LocalCommand,", "");
            command_text = string.Join("|", commands);
            Command_Context = command_text;
            // Controls are refreshed only when the updated entry is the one on screen.
            if (slot == CB_INDEX_GTBAS.SelectedIndex)
                UpdateUI(slot);
        }

        /// <summary>
        /// Rebuilds all ten entries from a device reply. Each reply line's fields from position 2
        /// onward are shifted down by one, and Program.password is placed first.
        /// </summary>
        private void Parse_from_Device(string ret)
        {
            string[] strs = new string[10];

            string[] str = ret.Split('\n');
            for (int i = 0; i < str.Length; i++)
            {
                // The first line containing the marker starts the block; that line and the nine
                // lines after it are taken as entries 0 to 9, in order.
                if (str[i].Contains("+GTBAS:"))
                {
                    strs[0] = str[i];
                    strs[1] = str[i + 1];
                    strs[2] = str[i + 2];
                    strs[3] = str[i + 3];
                    strs[4] = str[i + 4];
                    strs[5] = str[i + 5];
                    strs[6] = str[i + 6];
                    strs[7] = str[i + 7];
                    strs[8] = str[i + 8];
                    strs[9] = str[i + 9];
                    break;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                // In each reply line, field 2 is the index and field 3 is the type code that
                // selects the layout.
                str = strs[i].Split(',');

                if(str[3].Equals("1"))
                {
                    // Reply fields 12..17 become command fields 11..16, which hold the output ID,
                    // status, duration, toggle times and two blanks.
                    commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},FFFF$",
                Program.password,
                str[2],
                str[3],
                str[4],
                str[5],
                str[6],
                str[7],
                str[8],
                str[9],
                str[10],
                str[11],
                str[12],
                 str[13],
                str[14],
                str[15],
                     str[16],
                str[17])
                   ;
                }
                else if (str[3].Equals("4"))
                {
                    // Types 4 and 13 use the same count: reply fields 2 to 22 become command
                    // fields 1 to 21.
                    commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
                Program.password,
                str[2],
                str[3],
                str[4],
                str[5],
                str[6],
                str[7],
                str[8],
                str[9],
                str[10],
                str[11],
                str[12],
                str[13],
                str[14],
                str[15],
                str[16],
                str[17],
                     str[18],
                     str[19],
                     str[20],
                     str[21],
                     str[22])
                   ;
                }
                else if (str[3].Equals("6"))
                {
                    // Type 6: reply fields 2 to 27 become command fields 1 to 26, which covers
                    // both the temperature and the humidity settings.
                    commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},FFFF$",
              Program.password,
              str[2],
              str[3],
              str[4],
              str[5],
              str[6],
              str[7],
              str[8],
              str[9],
              str[10],
              str[11],
              str[12],
              str[13],
              str[14],
              str[15],
              str[16],
              str[17],
              str[18],
              str[19],
              str[20],
              str[21],
              str[22],
              str[23],
              str[24],
              str[25],
              str[26],
              str[27]);
                }
                else if (str[3].Equals("12"))
                {
                    // Type 12: reply fields 2 to 24 become command fields 1 to 23.
                    commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},FFFF$",
              Program.password,
              str[2],
              str[3],
              str[4],
              str[5],
              str[6],
              str[7],
              str[8],
              str[9],
              str[10],
              str[11],
              str[12],
              str[13],
              str[14],
              str[15],
              str[16],
              str[17],
              str[18],
              str[19],
              str[20],
              str[21],
              str[22],
              str[23],
              str[24]);
                }
                else if (str[3].Equals("13"))
                {
                    commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},FFFF$",
              Program.password,
              str[2],
              str[3],
              str[4],
              str[5],
              str[6],
              str[7],
              str[8],
              str[9],
              str[10],
              str[11],
              str[12],
              str[13],
              str[14],
              str[15],
              str[16],
              str[17],
              str[18],
              str[19],
              str[20],
              str[21],
              str[22]);
                }
                else
                {
                    // Other types copy reply fields 2 to 17 into command fields 1 to 16, the same
                    // count as the type-1 layout.
                    commands[i] = string.Format("AT+GTBAS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},FFFF$",
                Program.password,
                str[2],
                str[3],
                     str[4],
                     str[5],
                     str[6],
                     str[7],
                     str[8],
                     str[9],
                     str[10],
                     str[11],
                     str[12],
                     str[13],
                     str[14],
                     str[15],
                     str[16],
                     str[17]
               );
                }

                 
            }
            // Only the entry on screen is reloaded into the controls; the other nine stay in
            // commands until they are selected.
            Command_Context = command_text = string.Join("|", commands);
            UpdateUI(CB_INDEX_GTBAS.SelectedIndex);



        }


        /// <summary>
        /// Loads one entry into the controls. strs is split once, up front, so the values read here
        /// are unaffected by the handler rewriting the entry after each control assignment. Only
        /// after the last assignment does the entry match the whole form again. Positions come from
        /// a plain comma split, so a name or MAC containing a comma would shift the later fields.
        /// </summary>
        private void UpdateUI(int operate_index )
        {

            string[] strs = commands[operate_index].Split(',');

            if(strs[2].Equals("4"))
            {
                // The type must be set before the model: the type change refills the model list,
                // and only then can the model lookup find its item.
                CB_ACCESSTYPE_GTBAS.SelectedItem = CB_ACCESSTYPE_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[2]));
                CB_ACCESSMODEL_GTBAS.SelectedItem = CB_ACCESSMODEL_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[3]));
                TB_ACCESSNAME_GTBAS.Text = strs[4];
                TB_ACCESSMAC_GTBAS.Text = strs[5];
                // Parses the mask as hex; for example, "0003" gives 3, which checks the first two
                // list items and unchecks the rest.
                app_masK = Convert.ToUInt16(strs[6], 16);
                ushort temp = 0x0001;
                for (int i = 0; i < CHECKLB_APPEND_GTBAS.Items.Count; i++)
                {
                    // Each SetItemChecked raises ItemCheck, which sets or clears the same bit
                    // again, so app_masK ends up unchanged.
                    if ((app_masK & temp) == temp)
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
                    else
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, false);
                    temp <<= 1;
                }

                NUD_DISTIME_GTBTS.Value = decimal.Parse(strs[7]);
                NUD_LOWVOLT_GTBTS.Value = decimal.Parse(strs[8]);
                // Type 4 keeps the PIN code at field 10, the position GetCommandText writes it to.
                TB_PINCODE.Text = strs[10];
                // For type 4 the output settings are read from fields 16 to 19.
                CB_OUTPUTID_GTBAS.SelectedIndex = int.Parse(strs[16]);
                CHECK_OUTPUTSTATUS_GTBAS.Checked = strs[17].Equals("1");
                NUD_DURATION_GTBAS.Value = decimal.Parse(strs[18]);
                NUD_TOGGLETIMES_GTBAS.Value = decimal.Parse(strs[19]);


            }
            else if(strs[2].Equals("6"))
            {
                CB_ACCESSTYPE_GTBAS.SelectedItem = CB_ACCESSTYPE_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[2]));
                CB_ACCESSMODEL_GTBAS.SelectedItem = CB_ACCESSMODEL_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[3]));
                TB_ACCESSNAME_GTBAS.Text = strs[4];
                TB_ACCESSMAC_GTBAS.Text = strs[5];
               app_masK = Convert.ToUInt16(strs[6], 16);
                ushort temp = 0x0001;
                for (int i = 0; i < CHECKLB_APPEND_GTBAS.Items.Count; i++)
                {
                    if ((app_masK & temp) == temp)
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
                    else
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, false);
                    temp <<= 1;
                }

                NUD_DISTIME_GTBTS.Value = decimal.Parse(strs[7]);
                NUD_LOWVOLT_GTBTS.Value = decimal.Parse(strs[8]);
                // For type 6 the temperature fields are 10 to 14.
                CB_TEMPMODE_GTBAS.SelectedIndex = int.Parse(strs[10]);
                NUD_LOWTEMP_GTBAS.Value = decimal.Parse(strs[11]);
                NUD_HIGHTEMP_GTBAS.Value = decimal.Parse(strs[12]);
                NUD_VALIDITY_GTBAS.Value = decimal.Parse(strs[13]);
                NUD_SENDINTERVAL_GTBAS.Value = decimal.Parse(strs[14]);
                // A humidity field that is empty is skipped, so that control keeps its current
                // value instead of failing to parse.
                if (!string.IsNullOrEmpty(strs[15]))
                    CB_HUMIDITY_MODE.SelectedIndex = int.Parse(strs[15]);
                if (!string.IsNullOrEmpty(strs[16]))
                    NUD_LOWHUMI.Value = decimal.Parse(strs[16]);
                if (!string.IsNullOrEmpty(strs[17]))
                    NUD_HIGHHUMI.Value = decimal.Parse(strs[17]);
                if (!string.IsNullOrEmpty(strs[18]))
                    NUD_HUMIVALIDITY.Value = decimal.Parse(strs[18]);
                if (!string.IsNullOrEmpty(strs[19]))
                     NUD_HUMIINTERVAL.Value = decimal.Parse(strs[19]);
                // For type 6 the output settings are read from fields 21 to 24.
                CB_OUTPUTID_GTBAS.SelectedIndex = int.Parse(strs[21]);
                CHECK_OUTPUTSTATUS_GTBAS.Checked = strs[22].Equals("1");
                NUD_DURATION_GTBAS.Value = decimal.Parse(strs[23]);
                NUD_TOGGLETIMES_GTBAS.Value = decimal.Parse(strs[24]);


            }
            else if (strs[2].Equals("12"))
            {
                CB_ACCESSTYPE_GTBAS.SelectedItem = CB_ACCESSTYPE_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[2]));
                CB_ACCESSMODEL_GTBAS.SelectedItem = CB_ACCESSMODEL_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[3]));
                TB_ACCESSNAME_GTBAS.Text = strs[4];
                TB_ACCESSMAC_GTBAS.Text = strs[5];
                app_masK = Convert.ToUInt16(strs[6], 16);
                ushort temp = 0x0001;
                for (int i = 0; i < CHECKLB_APPEND_GTBAS.Items.Count; i++)
                {
                    if ((app_masK & temp) == temp)
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
                    else
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, false);
                    temp <<= 1;
                }

                NUD_DISTIME_GTBTS.Value = decimal.Parse(strs[7]);
                NUD_LOWVOLT_GTBTS.Value = decimal.Parse(strs[8]);
 
                // For type 12 the tire settings are fields 11 to 16; field 17 is empty, and the
                // output settings follow at 18 to 21.
                CB_TIREMODE.SelectedIndex = int.Parse(strs[11]);
                NUD_LOWPRESSURE.Value = decimal.Parse(strs[12]);
                NUD_HIGHPRESSURE.Value = decimal.Parse(strs[13]);
                NUD_VALIDITY.Value = decimal.Parse(strs[14]);
                NUD_ALARMINTERVAL.Value = decimal.Parse(strs[15]);
                NUD_ALARMTIME.Value = decimal.Parse(strs[16]);
                CB_OUTPUTID_GTBAS.SelectedIndex = int.Parse(strs[18]);
                CHECK_OUTPUTSTATUS_GTBAS.Checked = strs[19].Equals("1");
                NUD_DURATION_GTBAS.Value = decimal.Parse(strs[20]);
                NUD_TOGGLETIMES_GTBAS.Value = decimal.Parse(strs[21]);


            }
            else if (strs[2].Equals("13"))
            {
                CB_ACCESSTYPE_GTBAS.SelectedItem = CB_ACCESSTYPE_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[2]));
                CB_ACCESSMODEL_GTBAS.SelectedItem = CB_ACCESSMODEL_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[3]));
                TB_ACCESSNAME_GTBAS.Text = strs[4];
                TB_ACCESSMAC_GTBAS.Text = strs[5];
                app_masK = Convert.ToUInt16(strs[6], 16);
                ushort temp = 0x0001;
                for (int i = 0; i < CHECKLB_APPEND_GTBAS.Items.Count; i++)
                {
                    if ((app_masK & temp) == temp)
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
                    else
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, false);
                    temp <<= 1;
                }


                NUD_DISTIME_GTBTS.Value = decimal.Parse(strs[7]);
                NUD_LOWVOLT_GTBTS.Value = decimal.Parse(strs[8]);
                // For type 13, fields 10 to 12 hold the notification choice and the two passwords.
                CB_EVENTNOTI.SelectedIndex = int.Parse(strs[10]);
                TB_PASSWORD.Text = strs[11];
                TB_NEWPASSWORD.Text = strs[12];
                CB_OUTPUTID_GTBAS.SelectedIndex = int.Parse(strs[16]);
                CHECK_OUTPUTSTATUS_GTBAS.Checked = strs[17].Equals("1");
                NUD_DURATION_GTBAS.Value = decimal.Parse(strs[18]);
                NUD_TOGGLETIMES_GTBAS.Value = decimal.Parse(strs[19]);


            }
            else
            {
                // This branch handles types 0 and 1. For "1", the first item starting with that
                // text is "1: Escort Bluetooth Accessory", because it is listed before the "12:"
                // and "13:" items.
                CB_ACCESSTYPE_GTBAS.SelectedItem = CB_ACCESSTYPE_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[2]));
                CB_ACCESSMODEL_GTBAS.SelectedItem = CB_ACCESSMODEL_GTBAS.Items.Cast<string>().FirstOrDefault(s => s.StartsWith(strs[3]));
                TB_ACCESSNAME_GTBAS.Text = strs[4];
                TB_ACCESSMAC_GTBAS.Text = strs[5];
                app_masK = Convert.ToUInt16(strs[6], 16);
                ushort temp = 0x0001;
                for (int i = 0; i < CHECKLB_APPEND_GTBAS.Items.Count; i++)
                {
                    if ((app_masK & temp) == temp)
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, true);
                    else
                        CHECKLB_APPEND_GTBAS.SetItemChecked(i, false);
                    temp <<= 1;
                }

                NUD_DISTIME_GTBTS.Value = decimal.Parse(strs[7]);
                NUD_LOWVOLT_GTBTS.Value = decimal.Parse(strs[8]);
                // This layout puts the output settings at fields 11 to 14, matching the type-1 and
                // default branches of GetCommandText.
                CB_OUTPUTID_GTBAS.SelectedIndex = int.Parse(strs[11]);
                CHECK_OUTPUTSTATUS_GTBAS.Checked = strs[12].Equals("1");
                NUD_DURATION_GTBAS.Value = decimal.Parse(strs[13]);
                NUD_TOGGLETIMES_GTBAS.Value = decimal.Parse(strs[14]);


            }
        }
    }
}
