/*
 * Edits the AT+GTUDF settings for 32 group IDs and keeps one command string per group in commands,
 * joined with '|' into Command_Context. Every subscribed control change runs CommandTextChanged,
 * which reloads the entries from Command_Context, folds a checked-list change into the matching
 * bit mask, rebuilds the selected group's entry with GetCommandText and rejoins all 32. Selecting
 * a group loads its stored entry back into the controls through UpdateUI, whose own control
 * changes re-enter CommandTextChanged. ParseCmd takes either a device reply of 32 '+GTUDF:' lines
 * or one local command and rewrites the stored entries the same way.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTUDF : Tracker_UC.UC
    {
        /// <summary>
        /// Bit i mirrors item i of CHECKLB_INPUTIDMASK_GTUDF and is written as 16 hex digits, so
        /// the 30 items use only the low bits.
        /// </summary>
        private ulong inputid_mask = 0;
        /// <summary>
        /// Bits 0-19 mirror the 20 inside items and are written as 5 hex digits; outzizo_mask uses
        /// the same 20 bits and 5 digits, and stocmdid_mask 32 bits and 8 digits.
        /// </summary>
        private UInt32 inzizo_mask = 0;
        private UInt32 outzizo_mask = 0;
        private UInt32 stocmdid_mask = 0;

        /// <summary>
        /// Last joined form of all 32 entries; CommandTextChanged ends by assigning it to
        /// Command_Context.
        /// </summary>
        private string command_text = "";
        /// <summary>
        /// One full AT+GTUDF command per group, indexed by group ID 0-31; an empty entry means that
        /// group has not been built or loaded yet.
        /// </summary>
        private string[] commands = new string[32];

        /// <summary>
        /// Handlers are attached before the default selections, so setting mode and ack already
        /// runs CommandTextChanged; with the group index still -1, nothing is stored by those
        /// calls.
        /// </summary>
        public GTUDF() : base()
        {
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTUDF_Command_Context_Changed);
            CB_MODE_GTUDF.SelectedIndexChanged += CommandTextChanged;
            CB_STOCMDACK_GTUDF.SelectedIndexChanged += CommandTextChanged;
            NUD_DEBOUNCETIME_GTUDF.ValueChanged += CommandTextChanged;
            CB_GROUPID_GTUDF.SelectedIndexChanged += CommandTextChanged;
            CHECK_INPUTIDALL_GTUDF.CheckedChanged += CommandTextChanged;
            CHECK_INZIZOALL_GTUDF.CheckedChanged += CommandTextChanged;
            CHECK_OUTZIZOALL_GTUDF.CheckedChanged += CommandTextChanged;
            CHECK_STOCMDIDMASKALL_GTUDF.CheckedChanged += CommandTextChanged;
            CHECKLB_INPUTIDMASK_GTUDF.ItemCheck += CommandTextChanged;
            CHECKLB_INZIZOMASK_GTUDF.ItemCheck += CommandTextChanged;
            CHECKLB_OUTZIZOMASK_GTUDF.ItemCheck += CommandTextChanged;
            CHECKLB_STOCMDIDMASK_GTUDF.ItemCheck += CommandTextChanged;
            CB_MODE_GTUDF.SelectedIndex = 0;
            CB_STOCMDACK_GTUDF.SelectedIndex = 0;

            // The handlers are subscribed before this loop, so each selection re-enters
            // CommandTextChanged. There commands[i] is still empty, so UpdateUI is skipped. Every
            // group is then stored with the defaults: mode 0, ack 0 and empty masks.
            for (int i = 0; i < 32; i++)
            {
                CB_GROUPID_GTUDF.SelectedIndex = i;
                commands[i] = GetCommandText();
            }
            // Back to group 0; its entry now exists, so UpdateUI loads the defaults into the
            // controls.
            CB_GROUPID_GTUDF.SelectedIndex = 0;
        }

        private void GTUDF_Command_Context_Changed(object sender, EventArgs e)
        {
            // Passes the whole joined context and the selected group index to the main form's send
            // box each time Command_Context changes.
            Program.mainform.Fill_SendBox("GTUDF", this.Command_Context, this.Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Entries are reloaded from Command_Context first, which MainForm.Update_Password may
            // have rewritten.
            if (!String.IsNullOrEmpty(Command_Context))
                Command_Context.Split('|').CopyTo(commands, 0);
            // ItemCheck fires before the item's state changes, so the bit is taken from NewValue
            // rather than from the list; e.g. checking item 2 of the input list ORs in 0x4.
            if (sender.Equals(CHECKLB_INPUTIDMASK_GTUDF))
            {
                ItemCheckEventArgs i = (ItemCheckEventArgs)e;
                if (i.NewValue == CheckState.Checked)
                    inputid_mask |= 1UL << (i.Index); 
                else
                    inputid_mask &= ~(1UL << (i.Index));
            }
            else if (sender.Equals(CHECKLB_INZIZOMASK_GTUDF))
            {
                ItemCheckEventArgs i = (ItemCheckEventArgs)e;
                if (i.NewValue == CheckState.Checked)
                    inzizo_mask |= (UInt32)(1 << i.Index);
                else
                    inzizo_mask &= (UInt32)(~(1 << (i.Index)));
            }
            else if (sender.Equals(CHECKLB_OUTZIZOMASK_GTUDF))
            {
                ItemCheckEventArgs i = (ItemCheckEventArgs)e;
                if (i.NewValue == CheckState.Checked)
                    outzizo_mask |=(UInt32)( 1 << i.Index);
                else
                    outzizo_mask &=(UInt32)( ~(1 << (i.Index)));
            }

            else if (sender.Equals(CHECKLB_STOCMDIDMASK_GTUDF))
            {
                ItemCheckEventArgs i = (ItemCheckEventArgs)e;
                if (i.NewValue == CheckState.Checked)
                    stocmdid_mask |= (UInt32)(1 << i.Index);
                else
                    stocmdid_mask &= (UInt32)(~(1 << (i.Index)));
            }


            else if (sender.Equals(CHECK_INPUTIDALL_GTUDF))
            {
                // Each SetItemChecked that changes an item raises ItemCheck, so each nested call
                // sets or clears its own bit; this outer call then rebuilds the entry once more.
                if (CHECK_INPUTIDALL_GTUDF.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_INPUTIDMASK_GTUDF.Items.Count; i++)
                        CHECKLB_INPUTIDMASK_GTUDF.SetItemChecked(i, true);

                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_INPUTIDMASK_GTUDF.Items.Count; i++)
                        CHECKLB_INPUTIDMASK_GTUDF.SetItemChecked(i, false);
                }
            }
            else if (sender.Equals(CHECK_INZIZOALL_GTUDF))
            {
                if (CHECK_INZIZOALL_GTUDF.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_INZIZOMASK_GTUDF.Items.Count; i++)
                        CHECKLB_INZIZOMASK_GTUDF.SetItemChecked(i, true);
                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_INZIZOMASK_GTUDF.Items.Count; i++)
                        CHECKLB_INZIZOMASK_GTUDF.SetItemChecked(i, false);
                }
            }
            else if (sender.Equals(CHECK_OUTZIZOALL_GTUDF))
            {
                if (CHECK_OUTZIZOALL_GTUDF.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_OUTZIZOMASK_GTUDF.Items.Count; i++)
                        CHECKLB_OUTZIZOMASK_GTUDF.SetItemChecked(i, true);
                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_OUTZIZOMASK_GTUDF.Items.Count; i++)
                        CHECKLB_OUTZIZOMASK_GTUDF.SetItemChecked(i, false);
                }
            }
            else if (sender.Equals(CHECK_STOCMDIDMASKALL_GTUDF))
            {
                if (CHECK_STOCMDIDMASKALL_GTUDF.Checked)
                {
                    for (int i = 0; i < this.CHECKLB_STOCMDIDMASK_GTUDF.Items.Count; i++)
                        CHECKLB_STOCMDIDMASK_GTUDF.SetItemChecked(i, true);
                }
                else
                {
                    for (int i = 0; i < this.CHECKLB_STOCMDIDMASK_GTUDF.Items.Count; i++)
                        CHECKLB_STOCMDIDMASK_GTUDF.SetItemChecked(i, false);
                }
            }
            else if (sender.Equals(CB_GROUPID_GTUDF))
            {
                // Command_Index follows the group so the send box shows this group; the controls
                // are loaded only when a stored entry exists, which during construction it does
                // not.
                this.Command_Index = CB_GROUPID_GTUDF.SelectedIndex;
                if (!String.IsNullOrEmpty(commands[CB_GROUPID_GTUDF.SelectedIndex]))
                    UpdateUI(CB_GROUPID_GTUDF.SelectedIndex);
            }

            // SelectedIndex is -1 until a group is picked; then nothing is stored and the previous
            // joined text is written back.
            if (CB_GROUPID_GTUDF.SelectedIndex >= 0)
            {
                commands[CB_GROUPID_GTUDF.SelectedIndex] = GetCommandText();
                command_text = "";
                // 32 entries joined with 31 '|' separators, the same layout string.Join gives in
                // the parse methods.
                for (int i = 0; i < 32; i++)
                {
                    command_text += commands[i];
                    if (i != 31)
                        command_text += "|";
                }
            }

            this.Command_Context = command_text;
        }

        private string GetCommandText()
        {
            // Fields are password, mode index, group ID, input mask (16 hex digits), debounce
            // seconds, inside mask (5), outside mask (5), stored-command mask (8), ack index, four
            // empty fields and the FFFF$ tail. Example: group 3, mode 1, only 'Ignition on'
            // checked and other controls at default gives
            // ...,1,3,0000000000000002,0,00000,00000,00000000,0,,,,,FFFF$.
            return String.Format("AT+GTUDF={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                Program.password, CB_MODE_GTUDF.SelectedIndex, CB_GROUPID_GTUDF.SelectedIndex, inputid_mask.ToString("X16"),
                NUD_DEBOUNCETIME_GTUDF.Value, inzizo_mask.ToString("X5"), outzizo_mask.ToString("X5"), stocmdid_mask.ToString("X8"),
                CB_STOCMDACK_GTUDF.SelectedIndex, "", "", "","");
        }

        private void UpdateUI(int operate_index)
        {
            UInt64 TmpInputId;

            // Positions follow GetCommandText: [0] holds the command name and password, [1] mode,
            // [3] input mask, [4] debounce, [5]-[7] the other masks, [8] ack; the group ID in [2]
            // is not read back.
            string[] split_text = commands[operate_index].Split(',');
            CB_MODE_GTUDF.SelectedIndex = int.Parse(split_text[1]);
            this.inputid_mask = Convert.ToUInt64(split_text[3], 16);
            NUD_DEBOUNCETIME_GTUDF.Value = decimal.Parse(split_text[4]);
            this.inzizo_mask = Convert.ToUInt32(split_text[5], 16);
            this.outzizo_mask = Convert.ToUInt32(split_text[6], 16);
            this.stocmdid_mask = Convert.ToUInt32(split_text[7], 16);
            CB_STOCMDACK_GTUDF.SelectedIndex = int.Parse(split_text[8]);

            // Item i is checked when bit i is set; e.g. input mask 0000000000000006 checks items 1
            // and 2 and clears the rest. Each SetItemChecked that changes an item re-enters
            // CommandTextChanged, which sets the same bit to match.
            TmpInputId = 0x01;
            for (int i = 0; i < CHECKLB_INPUTIDMASK_GTUDF.Items.Count; i++)
            {
                if ((TmpInputId & this.inputid_mask) == TmpInputId)
                    CHECKLB_INPUTIDMASK_GTUDF.SetItemChecked(i, true);
                else
                    CHECKLB_INPUTIDMASK_GTUDF.SetItemChecked(i, false);
                TmpInputId <<= 1;
            }

            TmpInputId = 0x01;
            for (int i = 0; i < CHECKLB_INZIZOMASK_GTUDF.Items.Count; i++)
            {
                if ((TmpInputId & this.inzizo_mask) == TmpInputId)
                    CHECKLB_INZIZOMASK_GTUDF.SetItemChecked(i, true);
                else
                    CHECKLB_INZIZOMASK_GTUDF.SetItemChecked(i, false);
                TmpInputId <<= 1;
            }
            TmpInputId = 0x01;
            for (int i = 0; i < CHECKLB_OUTZIZOMASK_GTUDF.Items.Count; i++)
            {
                if ((TmpInputId & this.outzizo_mask) == TmpInputId)
                    CHECKLB_OUTZIZOMASK_GTUDF.SetItemChecked(i, true);
                else
                    CHECKLB_OUTZIZOMASK_GTUDF.SetItemChecked(i, false);
                TmpInputId <<= 1;
            }
            TmpInputId = 0x01;
            for (int i = 0; i < CHECKLB_STOCMDIDMASK_GTUDF.Items.Count; i++)
            {
                if ((TmpInputId & this.stocmdid_mask) == TmpInputId)
                    CHECKLB_STOCMDIDMASK_GTUDF.SetItemChecked(i, true);
                else
                    CHECKLB_STOCMDIDMASK_GTUDF.SetItemChecked(i, false);
                TmpInputId <<= 1;
            }
        }

        public override bool ParseCmd(string ret)
        {
            // A reply starting with 'LocalCommand,' holds one group's command; anything else is
            // taken as device output. Any exception from either parser, such as from a short or
            // malformed reply, is reported through the main form and gives false.
            try
            {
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

        private void Parse_from_Device(string ret)
        {
            // The first line containing '+GTUDF:' and the 31 lines after it are taken as groups
            // 0-31 in order. Fewer than 32 lines from there throws an index error, and no such
            // line leaves para null so the Split below throws; both end in ParseCmd's catch.
            string[] para = new string[32];
            string[] strlst = ret.Split('\n');
            for (int i = 0; i < strlst.Length; i++)
            {
                if (strlst[i].Contains("+GTUDF:"))
                {
                    for (int j = 0; j < 32; j++)
                    {
                        para[j] = strlst[i + j];
                    }
                    break;
                }
            }

            for (int i = 0; i < 32; i++)
            {
                string[] split_text = para[i].Split(',');
                // Fields 2-13 of each reply line fill positions 1-12 of the rebuilt command, with
                // the current password in position 0; fields 0 and 1 of the reply are dropped.
                commands[i] = String.Format("AT+GTUDF={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                    Program.password, split_text[2], split_text[3], split_text[4], split_text[5], split_text[6], split_text[7], split_text[8], split_text[9], split_text[10], split_text[11], split_text[12], split_text[13]);
            }
            // Both the context and command_text get the new join so the next CommandTextChanged
            // reloads these entries; the selected group is then shown in the controls.
            this.Command_Context = command_text = string.Join("|", commands);
            UpdateUI(CB_GROUPID_GTUDF.SelectedIndex);
        }

        private void Parse_from_Local(string ret)
        {
            // After the split, [0] is the prefix, [1] the command name with password and [3] the
            // group ID, which picks the entry to replace; the entry is stored without the prefix.
            string[] strlst = ret.Split(',');
            int index = int.Parse(strlst[3]);
            commands[index] = ret.Replace("LocalCommand,", "");
            this.Command_Context = command_text = string.Join("|", commands);

            // Other groups load into the controls when selected.
            if(index == CB_GROUPID_GTUDF.SelectedIndex)
                UpdateUI(CB_GROUPID_GTUDF.SelectedIndex);

        }
    }
}
