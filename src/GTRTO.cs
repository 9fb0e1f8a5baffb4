/*
 * Builds an AT+GTRTO command string from a scrolling form of collapsible groups, with one group
 * per sub command, and keeps that string current while the user edits. The constructor routes
 * every input control's change event to CommandTextChanged. That handler shows or enables the
 * controls that the chosen sub command and mode need, updates the shared str_mask,
 * configuration_mask and ati_mask fields, and then stores GetCommandText's result in
 * Command_Context. GetCommandText chooses a field layout from the hex code before the colon in the
 * sub command text and fills it from the controls. check_valid is a separate public check of
 * time-string lengths and pre/post-event sums for the video, stream, picture and file-query sub
 * commands.
 */
using System;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
    public partial class GTRTO : Tracker_UC.UC
    {
        /// <summary>
        /// Holds the value GetCommandText puts in a parameter slot for sub command 1E, 40 and every
        /// code without its own branch. CommandTextChanged rewrites it whenever the sub command or
        /// a control that drives it changes, so it holds whatever the last such event wrote.
        /// </summary>
        private string str_mask;
        /// <summary>
        /// Holds one bit per CHECKLB_CONFIGURATION_GTRTO item, bit n for item n. With 63 items the
        /// highest bit used is 62, and the mask is sent as 16 hex digits.
        /// </summary>
        private ulong configuration_mask = 0;
        /// <summary>
        /// Holds one bit per CHECKLB_ATI_GTRTO item (five items, bits 0 to 4) and is sent as 8 hex
        /// digits; checking only Hardware Version gives 00000002.
        /// </summary>
        private uint ati_mask = 0;
        /// <summary>
        /// Handlers are attached before any SelectedIndex is set, so each assignment below already
        /// runs CommandTextChanged and applies that control's show and enable rules.
        /// </summary>
        public GTRTO()
        {
            InitializeComponent();
            // Forwards each new command text to the main form's send box when the inherited
            // Command_Context_Changed event is raised.
            Command_Context_Changed += GTRTO_Command_Context_Changed;
            CB_ATCOMMAND_GTRTO.SelectedIndexChanged += CommandTextChanged;
            CB_MASKCHOICE_GTRTO.SelectedIndexChanged += CommandTextChanged;
            CB_SUBCOMMAND_GTRTO.SelectedIndexChanged += CommandTextChanged;
            CB_SUBPARA_GTRTO.SelectedIndexChanged += CommandTextChanged;
            CB_SCSACTION_GTRTO.SelectedIndexChanged += CommandTextChanged;
            CHECKLB_CONFIGURATION_GTRTO.ItemCheck += CommandTextChanged;
            CHECKLB_ATI_GTRTO.ItemCheck += CommandTextChanged;
            CHECK_CONFIALL_GTRTO.CheckedChanged += CommandTextChanged;
            CB_VDOTYPE.SelectedIndexChanged += CommandTextChanged;
            TB_VDOSOURCE.TextChanged += CommandTextChanged;
            CB_VDOSOURCE.SelectedIndexChanged += CommandTextChanged;
            TB_VDOTIME.TextChanged += CommandTextChanged;
            NUD_PREEVENT.ValueChanged += CommandTextChanged;
            NUD_POSTEVENT.ValueChanged += CommandTextChanged;
            CB_TIMERANGE.SelectedIndexChanged += CommandTextChanged;
            CB_MODULETYPE.SelectedIndexChanged += CommandTextChanged;
            TB_USERKEY.TextChanged += CommandTextChanged;
            CB_CG20.SelectedIndexChanged += CommandTextChanged;
            CB_CG23.SelectedIndexChanged += CommandTextChanged;
            advanceNumericUpDown1.ValueChanged += CommandTextChanged;
            advanceNumericUpDown2.ValueChanged += CommandTextChanged;
            advanceNumericUpDown3.ValueChanged += CommandTextChanged;
            advanceNumericUpDown4.ValueChanged += CommandTextChanged;
            advanceNumericUpDown5.ValueChanged += CommandTextChanged;
            advanceNumericUpDown6.ValueChanged += CommandTextChanged;
            advanceNumericUpDown7.ValueChanged += CommandTextChanged;
            CB_CANMODE.SelectedIndexChanged += CommandTextChanged;
            NUD_CAN100ID.ValueChanged += CommandTextChanged;
            // ItemCheck fires before the item changes and also for the space key, so the text is
            // rebuilt once the check has landed.
            CHECKLB_CANMASK.ItemCheck += (s, e) => BeginInvoke(new EventHandler(CommandTextChanged), s, e);
            CB_CMD1E.SelectedIndexChanged += CommandTextChanged;
            NUD_DURATION_VDO.ValueChanged += CommandTextChanged;
            CB_PUSHMODE.SelectedIndexChanged += CommandTextChanged;
            TB_URL.TextChanged += CommandTextChanged;
            TB_STREAMID.TextChanged += CommandTextChanged;
            CB_STREAMTYPE.SelectedIndexChanged += CommandTextChanged;
            TB_SOD_SOURCE.TextChanged += CommandTextChanged;
            CB_SOD_SOURCE.SelectedIndexChanged += CommandTextChanged;
            TB_SOD_STARTTIME.TextChanged += CommandTextChanged;
            TB_SOD_ENDTIME.TextChanged += CommandTextChanged;
            TB_SOD_VDOTIME.TextChanged += CommandTextChanged;
            NUD_SOD_PREEVENT.ValueChanged += CommandTextChanged;
            NUD_SOD_POSTEVENT.ValueChanged += CommandTextChanged;
            TB_PIC_SOURCE.TextChanged += CommandTextChanged;
            CB_RFQ_EVENTTYPE.SelectedIndexChanged += CommandTextChanged;
            CB_RFQ_FILETYPE.SelectedIndexChanged += CommandTextChanged;
            CB_RFQ_SOURCE.SelectedIndexChanged += CommandTextChanged;
            TB_RFQ_ENDTIME.TextChanged += CommandTextChanged;
            TB_RFQ_STARTTIME.TextChanged += CommandTextChanged;
            CB_CMD40.SelectedIndexChanged += CommandTextChanged;
            CB_BASINDEX.SelectedIndexChanged += CommandTextChanged;
            CB_PUSHINGAUDIO.SelectedIndexChanged += CommandTextChanged;
            CB_FILEQUALITY.SelectedIndexChanged += CommandTextChanged;
            NUD_PUSHINGTIMEOUT.ValueChanged += CommandTextChanged;
            CB_QUERYTYPE.SelectedIndexChanged += CommandTextChanged;
            TB_PICTURETIME.TextChanged += CommandTextChanged;
            CB_PIC_SOURCE.SelectedIndexChanged += CommandTextChanged;
            // Moving each list from no selection to index 0 raises SelectedIndexChanged. For
            // example, CB_STREAMTYPE = 0 disables the SOD time fields, CB_QUERYTYPE = 0 hides the
            // picture time, and CB_CANMODE = 0 disables the model ID field.
            CB_PIC_SOURCE.SelectedIndex = 0;
            CB_PUSHINGAUDIO.SelectedIndex = 0;
            CB_FILEQUALITY.SelectedIndex = 0;
            CB_QUERYTYPE.SelectedIndex = 0;
            CB_CANMODE.SelectedIndex = 0;
            CB_CG20.SelectedIndex = 0;
            CB_CG23.SelectedIndex = 0;
            CB_CMD40.SelectedIndex = 0;
            CB_MODULETYPE.SelectedIndex = 0;
            CB_RFQ_EVENTTYPE.SelectedIndex = 0;
            CB_RFQ_FILETYPE.SelectedIndex = 0;
            CB_RFQ_SOURCE.SelectedIndex = 0;
            CB_VDOSOURCE.SelectedIndex = 0;
            CB_TIMERANGE.SelectedIndex = 0;
            CB_VDOTYPE.SelectedIndex = 0;
            CB_SCSACTION_GTRTO.SelectedIndex = 0;
            CB_SUBPARA_GTRTO.SelectedIndex = 0;
            // Setting the sub command to index 0 hides every settings group; CB_MASKCHOICE_GTRTO
            // is set next, and its handler makes panel6 visible.
            CB_SUBCOMMAND_GTRTO.SelectedIndex = 0;
            CB_MASKCHOICE_GTRTO.SelectedIndex = 0;
            CB_PUSHMODE.SelectedIndex = 0;
            CB_STREAMTYPE.SelectedIndex = 0;
            CB_SOD_SOURCE.SelectedIndex = 0;
            CB_BASINDEX.SelectedIndex = 0;
            CB_CMD1E.SelectedIndex = 0;
            // These are reset after the selections above because the mask-choice handler has just
            // shown panel6; a height of 160 leaves only the sub command rows of the main group in
            // view.
            panel5.Visible = false;
            panel6.Visible = false;
            panel7.Visible = false;
            collapsableGroup1.Height = 160;
            // Stores the command text for the default selections so the send box starts filled.
            Command_Context = GetCommandText();
        }
        /// <summary>
        /// Passes the form name, the current text and Command_Index to
        /// Program.mainform.Fill_SendBox.
        /// </summary>
        private void GTRTO_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTRTO", Command_Context, Command_Index);
        }
        /// <summary>
        /// Shared handler for every input: the sender decides which visibility or mask update runs.
        /// Whatever the sender, the text is rebuilt at the end, so controls with no branch of their
        /// own (text boxes, numeric fields) only refresh the text.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CB_SUBCOMMAND_GTRTO))
            {
                // Everything is hidden or disabled first so that only the group for the new code
                // is left showing.
                panel5.Visible = panel6.Visible = panel7.Visible = false;
                collapsableGroup1.Height = 160;
                CB_SUBPARA_GTRTO.Enabled = false;
                CB_SCSACTION_GTRTO.Enabled = false;
                collapsableGroup2.Visible = false;
                collapsableGroup3.Visible = false;
                collapsableGroup4.Visible = false;
                CG_3A.Visible = false;
                CG_3B.Visible = false;
                collapsableGroup7.Visible = false;
                collapsableGroup8.Visible = false;
                CG_RTL.Visible = false;
                CG_CCP.Visible = false;
                CG_CAP.Visible = false;
                CG22.Visible = false;
                CG2F.Visible = false;
                CG_1E.Visible = false; 
                // The text before the first colon is the hex sub command code; "3A: SOD. Push..."
                // gives "3A". Codes are compared as whole strings, so "2" and "2F" are distinct.
                string[] word_mid = CB_SUBCOMMAND_GTRTO.Text.Split(':');
                // For READ the mask-choice row appears and the main group grows to 508 so the
                // configuration or AT-command panel fits; str_mask takes the current mask or
                // command name at once, without waiting for another edit.
                if (word_mid[0] == "2")
                {
                    panel5.Visible = true;
                    collapsableGroup1.Height = 508;
                    if (CB_MASKCHOICE_GTRTO.SelectedIndex == 0)
                    {
                        panel6.Visible = true;
                        str_mask = configuration_mask.ToString("X16");
                    }
                    else if (CB_MASKCHOICE_GTRTO.SelectedIndex == 1)
                    {
                        panel7.Visible = true;
                        str_mask = CB_ATCOMMAND_GTRTO.Text;
                    }
                }
                else if (word_mid[0] == "4")
                {
                    // RESET is the only code that enables the Light/Heavy parameter, and
                    // GetCommandText sends that parameter only while it is enabled.
                    CB_SUBPARA_GTRTO.Enabled = true;
                    str_mask = "";
                }
                else if (word_mid[0] == "1C")
                {
                    collapsableGroup2.Visible = true;
                    str_mask = ati_mask.ToString("X8");
                }
                else if (word_mid[0] == "1E")
                {
                    CG_1E.Visible = true;
                    // The BLE choice travels in str_mask as its index; WUM gives 1.
                    str_mask = CB_CMD1E.SelectedIndex.ToString();
                }
                else if (word_mid[0] == "20")
                {
                    // DSS, CCP, CAN, CAP, CQM, SOD, PIC and RFQ read their own controls in
                    // GetCommandText, so these branches only show the group and leave str_mask as
                    // it was.
                    collapsableGroup8.Visible = true;
                }
                else if (word_mid[0] == "21")
                {
                    CG_CCP.Visible = true;
                    // Clearing the items drops the selection, so the two entries are re-added and
                    // index 0 is reselected; that selection raises CB_CG20's own
                    // SelectedIndexChanged, which rebuilds the text again.
                    CB_CG20.Items.Clear();
                    CB_CG20.Items.AddRange(new object[] {
                        "0: DMS",
                        "1: ADAS"});
                    CB_CG20.SelectedIndex = 0;
                }
                else if (word_mid[0] == "22")
                {
                    CG22.Visible = true;
                }
                else if (word_mid[0] == "23")
                {
                    CG_CAP.Visible = true;
                }
                else if (word_mid[0] == "24")
                {
                    CG_CCP.Visible = true;
                    CB_CG20.Items.Clear();
                    CB_CG20.Items.AddRange(new object[] {
                        "0: DMS",
                        "1: ADAS"});
                    CB_CG20.SelectedIndex = 0;
                }
                else if (word_mid[0] == "25")
                {
                    CB_SCSACTION_GTRTO.Enabled = true;
                    // The SCS read/clear choice (0 or 1) is sent through str_mask.
                    str_mask = CB_SCSACTION_GTRTO.SelectedIndex.ToString();
                }
                else if (word_mid[0] == "2F")
                {
                    CG2F.Visible = true;
                }
                else if (word_mid[0] == "38")
                {
                    collapsableGroup3.Visible = true;
                    str_mask = CB_VDOTYPE.SelectedIndex.ToString();
                }
                else if (word_mid[0] == "39")
                {
                    collapsableGroup4.Visible = true;
                    // The PSL time range index, 0 to 3, reaches the command through str_mask and
                    // the fallback branch.
                    str_mask = CB_TIMERANGE.SelectedIndex.ToString();
                }
                else if (word_mid[0] == "3A")
                {
                    CG_3A.Visible = true;
                }
                else if (word_mid[0] == "3B")
                {
                    CG_3B.Visible = true;
                }
                else if (word_mid[0] == "3C")
                {
                    collapsableGroup7.Visible = true;
                }
                else if (word_mid[0] == "40")
                {
                    CG_RTL.Visible = true;
                    // The relay disable/enable index goes through str_mask into the first
                    // parameter.
                    str_mask = CB_CMD40.SelectedIndex.ToString();
                }
                else
                {
                    // Codes with no extra controls, such as 0 GPS or 3 REBOOT, send an empty first
                    // parameter.
                    str_mask = "";
                }
            }
            else if (sender.Equals(CB_CMD1E))
            {
                // Keeps the BLE choice current when it changes without a sub command change.
                str_mask = CB_CMD1E.SelectedIndex.ToString();
            }
            else if (sender.Equals(CB_VDOTYPE))
            {
                // The VDO query type decides which fields are sent, because the 38 branch of
                // GetCommandText sends a field only while its control is enabled. Type 0 uses the
                // typed file name alone; type 1 adds video time and pre/post-event seconds; type 2
                // adds video time and duration instead.
                if (CB_VDOTYPE.SelectedIndex == 0)
                {
                    TB_VDOSOURCE.Visible = true;
                    label33.Visible = true;
                    CB_VDOSOURCE.Visible = false;
                    TB_VDOTIME.Enabled = false;
                    NUD_PREEVENT.Enabled = false;
                    NUD_POSTEVENT.Enabled = false;
                    NUD_DURATION_VDO.Enabled = false;
                }
                else if(CB_VDOTYPE.SelectedIndex == 1)
                {
                    TB_VDOSOURCE.Visible = false;
                    label33.Visible = false;
                    CB_VDOSOURCE.Visible = true;
                    CB_VDOSOURCE.Enabled = true;
                    TB_VDOTIME.Enabled = true;
                    NUD_PREEVENT.Enabled = true;
                    NUD_POSTEVENT.Enabled = true;
                    NUD_DURATION_VDO.Enabled = false;
                }
                else if (CB_VDOTYPE.SelectedIndex == 2)
                {
                    TB_VDOSOURCE.Visible = false;
                    label33.Visible = false;
                    CB_VDOSOURCE.Visible = true;
                    CB_VDOSOURCE.Enabled = true;
                    TB_VDOTIME.Enabled = true;
                    NUD_PREEVENT.Enabled = false;
                    NUD_POSTEVENT.Enabled = false;
                    NUD_DURATION_VDO.Enabled = true;
                }
            }
            else if (sender.Equals(CB_STREAMTYPE))
            {
                // For the SOD stream type, 1 swaps the camera list for a file-name box, 2 enables
                // video time and pre/post-event, and 3 enables start and end time; types 0 and 1
                // leave all times off.
                if (CB_STREAMTYPE.SelectedIndex == 0)
                {
                    CB_SOD_SOURCE.Visible = true;
                    TB_SOD_SOURCE.Visible = false;
                    TB_SOD_VDOTIME.Enabled = false;
                    NUD_SOD_PREEVENT.Enabled = false;
                    NUD_SOD_POSTEVENT.Enabled = false;
                    TB_SOD_STARTTIME.Enabled = false;
                    TB_SOD_ENDTIME.Enabled = false;
                }
                else if (CB_STREAMTYPE.SelectedIndex == 1)
                {
                    CB_SOD_SOURCE.Visible = false;
                    TB_SOD_SOURCE.Visible = true;
                    TB_SOD_VDOTIME.Enabled = false;
                    NUD_SOD_PREEVENT.Enabled = false;
                    NUD_SOD_POSTEVENT.Enabled = false;
                    TB_SOD_STARTTIME.Enabled = false;
                    TB_SOD_ENDTIME.Enabled = false;
                }
                else if (CB_STREAMTYPE.SelectedIndex == 2)
                {
                    CB_SOD_SOURCE.Visible = true;
                    TB_SOD_SOURCE.Visible = false;
                    TB_SOD_VDOTIME.Enabled = true;
                    NUD_SOD_PREEVENT.Enabled = true;
                    NUD_SOD_POSTEVENT.Enabled = true;
                    TB_SOD_STARTTIME.Enabled = false;
                    TB_SOD_ENDTIME.Enabled = false;
                }
                else if (CB_STREAMTYPE.SelectedIndex == 3)
                {
                    CB_SOD_SOURCE.Visible = true;
                    TB_SOD_SOURCE.Visible = false;
                    TB_SOD_VDOTIME.Enabled = false;
                    NUD_SOD_PREEVENT.Enabled = false;
                    NUD_SOD_POSTEVENT.Enabled = false;
                    TB_SOD_STARTTIME.Enabled = true;
                    TB_SOD_ENDTIME.Enabled = true;
                }
                // Only real-time streaming (0) takes audio and timeout, and every other type takes
                // file quality. GetCommandText sends all three whatever the type, so this only
                // guides the user.
                if (CB_STREAMTYPE.SelectedIndex == 0)
                {
                    CB_FILEQUALITY.Enabled = false;
                    CB_PUSHINGAUDIO.Enabled = true;
                    NUD_PUSHINGTIMEOUT.Enabled = true;
                }
                else
                {
                    CB_FILEQUALITY.Enabled = true;
                    CB_PUSHINGAUDIO.Enabled = false;
                    NUD_PUSHINGTIMEOUT.Enabled = false;
                }
            }
            else if (sender.Equals(CB_MASKCHOICE_GTRTO))
            {
                // Mask choice 0 sends the configuration bits as 16 hex digits. Choice 1 sends the
                // three-letter command picked in CB_ATCOMMAND_GTRTO, so GEO gives
                // AT+GTRTO=<password>,2,GEO,,,,,,,FFFF$.
                if (CB_MASKCHOICE_GTRTO.SelectedIndex == 0)
                {
                    panel6.Visible = true;
                    panel7.Visible = false;
                    str_mask = configuration_mask.ToString("X16");
                }
                else if (CB_MASKCHOICE_GTRTO.SelectedIndex == 1)
                {
                    panel6.Visible = false;
                    panel7.Visible = true;
                    str_mask = CB_ATCOMMAND_GTRTO.Text;
                }
            }
            else if (sender.Equals(CB_ATCOMMAND_GTRTO))
            {
                str_mask = CB_ATCOMMAND_GTRTO.Text;
            }
            else if (sender.Equals(CHECK_CONFIALL_GTRTO))
            {
                // Each SetItemChecked raises ItemCheck, so the configuration branch below runs
                // once per item and sets or clears all 63 bits one at a time.
                if (CHECK_CONFIALL_GTRTO.Checked)
                {
                    for (int i = 0; i < CHECKLB_CONFIGURATION_GTRTO.Items.Count; i++)
                        CHECKLB_CONFIGURATION_GTRTO.SetItemChecked(i, true);
                }
                else
                {
                    for (int i = 0; i < CHECKLB_CONFIGURATION_GTRTO.Items.Count; i++)
                        CHECKLB_CONFIGURATION_GTRTO.SetItemChecked(i, false);
                }
            }
            else if (sender.Equals(CHECKLB_CONFIGURATION_GTRTO))
            {
                // The new state comes from NewValue because the item's checked state has not yet
                // changed. Checking BSI (index 0) and then CFG (index 3) gives 9, shown as
                // 0000000000000009.
                ItemCheckEventArgs ie = (ItemCheckEventArgs)e;
                if (ie.NewValue == CheckState.Checked)
                    configuration_mask |= 1UL << ie.Index;
                else
                    configuration_mask &= ~(1UL << ie.Index);
                str_mask = configuration_mask.ToString("X16");
            }
            else if (sender.Equals(CB_TIMERANGE))
            {
                 str_mask = CB_TIMERANGE.SelectedIndex.ToString();
            }
            else if (sender.Equals(CHECKLB_ATI_GTRTO))
            {
                // Applies the same bit update to the five ATI items using a 32-bit mask.
                ItemCheckEventArgs ie = (ItemCheckEventArgs)e;
                if (ie.NewValue == CheckState.Checked)
                    ati_mask |= 1U << ie.Index;
                else
                    ati_mask &= ~(1U << ie.Index);
                str_mask = ati_mask.ToString("X8");
            }
            else if(sender.Equals(CB_SCSACTION_GTRTO))
            {
                str_mask = CB_SCSACTION_GTRTO.SelectedIndex.ToString();
            }
            else if (sender.Equals(CB_CMD40))
            {
                str_mask = CB_CMD40.SelectedIndex.ToString();
            }
            else if (sender.Equals(CB_QUERYTYPE))
            {
                // Query type 0 shows the file-name box and hides the picture time; type 1 shows
                // the camera list and the picture time fields, which share the file-name box's
                // position.
                if (CB_QUERYTYPE.SelectedIndex == 0)
                {
                    TB_PIC_SOURCE.Visible = true;
                    label34.Visible = true;
                    CB_PIC_SOURCE.Visible = false;
                    TB_PICTURETIME.Visible = label75.Visible = label76.Visible = false;
                }
                else
                {
                    TB_PIC_SOURCE.Visible = false;
                    label34.Visible = false;
                    CB_PIC_SOURCE.Visible = true;
                    TB_PICTURETIME.Visible = label75.Visible = label76.Visible = true;
                }
                
            }
            else if (sender.Equals(CB_CANMODE))
            {
                // The model ID field is enabled only for set (1) and auto-sync (2), but
                // GetCommandText sends its value in every mode.
                if (CB_CANMODE.SelectedIndex > 0)
                    NUD_CAN100ID.Enabled = true;
                else
                    NUD_CAN100ID.Enabled = false;
            }
            // Runs after every branch, and also for senders that match none.
            Command_Context = GetCommandText();
        }
        /// <summary>
        /// Returns false when a required time string is not exactly 14 characters (only the length
        /// is checked) or when the pre- plus post-event sum falls outside 2 to 60. Codes other than
        /// 38, 3A, 3B and 3C always pass.
        /// </summary>
        public bool check_valid()
        {
            int tmp;
            if (CB_SUBCOMMAND_GTRTO.Text.StartsWith("38"))
            {
                if (CB_VDOTYPE.SelectedIndex == 1)
                {
                    if (TB_VDOTIME.Text.Length != 14) return false;
                    // The sum must satisfy 1 < sum <= 60: 5 + 5 = 10 passes, 0 + 1 = 1 fails, and
                    // 30 + 31 = 61 fails.
                    tmp = (int)(NUD_PREEVENT.Value + NUD_POSTEVENT.Value);
                    if (tmp <= 1 || tmp > 60) return false;
                }
                else if (CB_VDOTYPE.SelectedIndex == 2)
                {
                    // A duration request needs only the video time.
                    if (TB_VDOTIME.Text.Length != 14) return false;
                }
                return true;
            }
            else if (CB_SUBCOMMAND_GTRTO.Text.StartsWith("3A"))
            {
                if (CB_STREAMTYPE.SelectedIndex == 2)
                {
                    if (TB_SOD_VDOTIME.Text.Length != 14) return false;
                    tmp = (int)(NUD_SOD_PREEVENT.Value + NUD_SOD_POSTEVENT.Value);
                    if (tmp <= 1 || tmp > 60) return false;
                }
                else if(CB_STREAMTYPE.SelectedIndex == 3)
                {
                    // Video review needs both start and end time.
                    if (TB_SOD_STARTTIME.Text.Length != 14) return false;
                    if (TB_SOD_ENDTIME.Text.Length != 14) return false;
                }
                return true;
            }
            else if (CB_SUBCOMMAND_GTRTO.Text.StartsWith("3B"))
            {
                // Query type 0 sends no picture time.
                if (CB_QUERYTYPE.SelectedIndex != 0 && TB_PICTURETIME.Text.Length != 14) return false;
                return true;
            }
            else if (CB_SUBCOMMAND_GTRTO.Text.StartsWith("3C"))
            {
                // RFQ always needs both time bounds, whatever the camera, file type or event type.
                if (TB_RFQ_STARTTIME.Text.Length != 14) return false;
                if (TB_RFQ_ENDTIME.Text.Length != 14) return false;
                return true;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Every branch yields AT+GTRTO=&lt;password&gt;,&lt;code&gt;, then the parameter fields,
        /// then FFFF$; most use slots {0} to {8}, 3A uses fifteen and 3B fourteen. Empty strings
        /// keep the comma positions, so a field's place never shifts with the mode.
        /// </summary>
        private string GetCommandText()
        {
            string[] word_mid = CB_SUBCOMMAND_GTRTO.Text.Split(':');
            string parameter3, parameter7;
            byte can_mask;
            int i;
            if (word_mid[0].Equals("1E"))
            {
                // The BLE index goes in slot {6}, and the first parameter is left empty.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], "", "", "", "", str_mask, "", "");
            }
            else if (word_mid[0] == "20")
            {
                // DSS sends the module type index first and the user key in slot {6}.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], CB_MODULETYPE.SelectedIndex, "", "", "", TB_USERKEY.Text, "", "");
            }
            else if (word_mid[0] == "21")
            {
                // CCP sends the module type from CB_CG20, with TB_USERKEY's text in slot {6}.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], CB_CG20.SelectedIndex, "", "", "", TB_USERKEY.Text, "", "");
            }
            else if (word_mid[0] == "22")
            {
                // COP sends the CAN mode index, with the model ID value in slot {6}.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], CB_CANMODE.SelectedIndex, "", "", "", NUD_CAN100ID.Value, "", "");
            }
            else if (word_mid[0] == "23")
            {
                // Joins the seven CAP values with '|' in control order; the defaults give
                // 0|0|1|0|0|0|0.
                parameter7 = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}", advanceNumericUpDown1.Value, advanceNumericUpDown2.Value, advanceNumericUpDown3.Value, advanceNumericUpDown4.Value, advanceNumericUpDown5.Value, advanceNumericUpDown6.Value, advanceNumericUpDown7.Value);
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], CB_CG23.SelectedIndex, "", "", "", parameter7, "", "");
            }
            else if (word_mid[0] == "24")
            {
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], CB_CG20.SelectedIndex, "", "", "", TB_USERKEY.Text, "", "");
            }
            else if (word_mid[0] == "2F")
            {
                can_mask = 0;
                for (i = 0; i < CHECKLB_CANMASK.Items.Count; i++)
                {
                    if (CHECKLB_CANMASK.GetItemChecked(i))
                    {
                        // Sets bit i for each checked CAN item; the X format has no padding, so
                        // items 0 and 2 give 5 and all four give F.
                        can_mask |= (byte)(1 << (i));
                    }
                }
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], "", "", "", "", can_mask.ToString("X"), "", "");
            }
            else if (word_mid[0] == "38")
            {
                parameter3 = string.Empty;
                // Parameter three is the typed file name for query 0, or the camera index for
                // queries 1 and 2.
                if (CB_VDOTYPE.SelectedIndex == 0)
                    parameter3 = TB_VDOSOURCE.Text;
                else if (CB_VDOTYPE.SelectedIndex == 1 || CB_VDOTYPE.SelectedIndex == 2)
                    parameter3 = CB_VDOSOURCE.SelectedIndex.ToString();
                // Time, pre-event, post-event and duration go out only while their controls are
                // enabled. For example, type 1, camera 2, pre 5 and post 5 give
                // …,38,1,2,<time>,5,5,,,FFFF$.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], CB_VDOTYPE.SelectedIndex, parameter3,
                    TB_VDOTIME.Enabled == true ? TB_VDOTIME.Text : string.Empty, NUD_PREEVENT.Enabled == true ? NUD_PREEVENT.Value.ToString() : string.Empty , NUD_POSTEVENT.Enabled == true ? NUD_POSTEVENT.Value.ToString() : string.Empty,
                    NUD_DURATION_VDO.Enabled == true ? NUD_DURATION_VDO.Value.ToString() : string.Empty, "");
            }
            else if(word_mid[0] == "3A")
            {
                // SOD sends mode, server URL, encoder key and stream type first. Then comes the
                // source (file name for type 1, camera index otherwise), video time and
                // pre/post-event for type 2, and start/end time for type 3; audio, timeout and
                // quality are always sent.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$", Program.password, word_mid[0], CB_PUSHMODE.SelectedIndex,
                    TB_URL.Text, TB_STREAMID.Text, CB_STREAMTYPE.SelectedIndex, CB_STREAMTYPE.SelectedIndex == 1 ? TB_SOD_SOURCE.Text : CB_SOD_SOURCE.SelectedIndex.ToString(),
                    CB_STREAMTYPE.SelectedIndex == 2 ? TB_SOD_VDOTIME.Text : string.Empty,
                    CB_STREAMTYPE.SelectedIndex == 2 ? NUD_SOD_PREEVENT.Value.ToString() : string.Empty,
                    CB_STREAMTYPE.SelectedIndex == 2 ? NUD_SOD_POSTEVENT.Value.ToString() : string.Empty,
                    CB_STREAMTYPE.SelectedIndex == 3 ? TB_SOD_STARTTIME.Text : string.Empty,
                    CB_STREAMTYPE.SelectedIndex == 3 ? TB_SOD_ENDTIME.Text : string.Empty,
                    CB_PUSHINGAUDIO.SelectedIndex, NUD_PUSHINGTIMEOUT.Value, CB_FILEQUALITY.SelectedIndex
                    );
            }
            else if (word_mid[0] == "3B")
            {
                // PIC sends the file name for query 0, or the camera index plus picture time for
                // query 1, followed by nine empty slots.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},FFFF$", Program.password, word_mid[0], CB_QUERYTYPE.SelectedIndex,
                   CB_QUERYTYPE.SelectedIndex == 0 ? TB_PIC_SOURCE.Text : CB_PIC_SOURCE.SelectedIndex.ToString(),
                   CB_QUERYTYPE.SelectedIndex == 0 ? string.Empty : TB_PICTURETIME.Text, "", "", "", "", "", "", "", "", "");
            }
            else if (word_mid[0] == "3C")
            {
                // For RFQ, the event type 'All Types' (index 0) sends an empty field; any other
                // sends the two characters before the colon, such as D1.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0],
                    CB_RFQ_SOURCE.SelectedIndex, CB_RFQ_FILETYPE.SelectedIndex, CB_RFQ_EVENTTYPE.SelectedIndex == 0 ? string.Empty : CB_RFQ_EVENTTYPE.Text.Substring(0, 2),
                    TB_RFQ_STARTTIME.Text, TB_RFQ_ENDTIME.Text, "", "");
            }
            else if (word_mid[0] == "40")
            {
                // RLY sends the relay mode from str_mask first and the BAS index (0 to 9) in slot
                // {6}.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], str_mask, "", "", "", CB_BASINDEX.SelectedIndex, "", "");
            }
            else
            {
                // This fallback covers READ, RESET, SCS, PSL and the plain query codes. It puts
                // str_mask first and the Light/Heavy index in slot {6} only while enabled, so
                // RESET with Heavy gives AT+GTRTO=<password>,4,,,,,1,,,FFFF$.
                return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$", Program.password, word_mid[0], str_mask, "", "", "", CB_SUBPARA_GTRTO.Enabled == true ? CB_SUBPARA_GTRTO.SelectedIndex.ToString() : string.Empty, "", "");
            }
        }
    }
}
