/*
 * Edits the seven report masks of an AT+GTHRM command through checked list boxes and rebuilds the
 * command text whenever a box changes. Each list item's index maps to one bit of a mask field, and
 * CommandTextChanged keeps the fields in step with the checks. GetCommandText then writes the
 * fields as hex into the command string stored in Command_Context. ParseCmd works the other way:
 * it reads hex masks from a comma-separated string and re-checks every list from their bits, which
 * re-enters CommandTextChanged through ItemCheck. The handlers must be wired before any box is
 * checked, or the masks would stay zero while the boxes show checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTHRM : Tracker_UC.UC
    {
        /// <summary>
        /// Bit i is item i of the ACK list (7 items, bits 0 to 6), so all checked gives 0x7F.
        /// </summary>
        public byte ack_mask;
        /// <summary>
        /// Bit i is item i of the HBD list; its 8 items fill the whole byte, so all checked gives
        /// 0xFF.
        /// </summary>
        public byte hbd_mask;
        /// <summary>
        /// Bit i is item i of the response list; its 27 items use bits 0 to 26, so all checked
        /// gives 0x07FFFFFF.
        /// </summary>
        public UInt32 rsp_mask;
        /// <summary>
        /// Same layout as rsp_mask, driven by the event list's 27 items.
        /// </summary>
        public UInt32 evt_mask;
        /// <summary>
        /// Shared by two lists: the information list sets bits 0 to 15 and the expand list sets
        /// bits 16 to 31, so both fully checked give 0xFFFFFFFF.
        /// </summary>
        public UInt32 inf_mask;
        public UInt32 dat_mask;
        /// <summary>
        /// Bit i is item i of the CRD list; 7 items, so all checked gives 0x007F.
        /// </summary>
        public UInt16 crd_mask;

        public GTHRM()
        {
            InitializeComponent();

            // Setting Command_Context from the handlers below is what feeds this handler, if the
            // base raises the event on assignment.
            this.Command_Context_Changed += new EventHandler(GTHRM_Command_Context_Changed);
            CHECK_DATALL_GTHRM.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_EVENTALL_GTHRM.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_EXPANDALL_GTHRM.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_INFORMATIONALL_GTHRM.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_RESPONSEALL_GTHRM.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_CRDALL_GTHRM.CheckedChanged += new EventHandler(CommandTextChanged);

            // ItemCheck fires before the item's state changes, which is why the handler reads
            // NewValue rather than the list's current checks.
            CHECKLB_ACK_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_DAT_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_EVENT_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_EXPAND_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_HBD_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_INFORMATION_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_RESPONSE_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_CRD_GTHRM.ItemCheck += new ItemCheckEventHandler(CommandTextChanged);

            // ACK and HBD have no Check All box, so their items are checked directly; each change
            // re-enters CommandTextChanged and sets one bit.
            for (int i = 0; i < CHECKLB_ACK_GTHRM.Items.Count; i++)
            {
                CHECKLB_ACK_GTHRM.SetItemChecked(i, true);
            }
            for (int i = 0; i < CHECKLB_HBD_GTHRM.Items.Count; i++)
            {
                CHECKLB_HBD_GTHRM.SetItemChecked(i, true);
            }
            // Each assignment raises CheckedChanged, whose handler checks every item in the
            // matching list and so fills that mask through ItemCheck.
            CHECK_DATALL_GTHRM.Checked = true;
            CHECK_EVENTALL_GTHRM.Checked = true;
            CHECK_EXPANDALL_GTHRM.Checked = true;
            CHECK_INFORMATIONALL_GTHRM.Checked = true;
            CHECK_RESPONSEALL_GTHRM.Checked = true;
            CHECK_CRDALL_GTHRM.Checked = true;
            // Sets the starting text once all masks are filled, e.g. ack 7F, rsp and evt 07FFFFFF,
            // inf FFFFFFFF, hbd FF, crd 007F, dat 0000007F.
            base.Command_Context = GetCommandText();
        }
        private void GTHRM_Command_Context_Changed(object sender, EventArgs e)
        {
            // Hands the current command text and this control's index to the main form's send box.
            Program.mainform.Fill_SendBox("GTHRM", this.Command_Context, Command_Index);
        }
        /// <summary>
        /// Shared handler for both ItemCheck and CheckedChanged; the sender picks the branch, and
        /// every branch ends by rebuilding the command text.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CHECKLB_ACK_GTHRM))
            {
                // Only ItemCheck senders reach this cast, so e is always ItemCheckEventArgs here.
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                // Sets or clears bit ev.Index; for example, unchecking item 3 clears 0x08, turning
                // 0x7F into 0x77.
                if (ev.NewValue == CheckState.Checked)
                    ack_mask |= (byte)(1 << (ev.Index));
                else
                    ack_mask &= (byte)(~(1 << (ev.Index)));
            }
            else if (sender.Equals(CHECKLB_HBD_GTHRM))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    hbd_mask |= (byte)(1 << (ev.Index));
                else
                    hbd_mask &= (byte)(~(1 << (ev.Index)));
            }
            else if (sender.Equals(CHECKLB_CRD_GTHRM))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    crd_mask |= (UInt16)(1 << (ev.Index));
                else
                    crd_mask &= (UInt16)(~(1 << (ev.Index)));
            }
            else if (sender.Equals(CHECKLB_RESPONSE_GTHRM))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    rsp_mask |= (UInt32)(1 << (ev.Index));
                else
                    rsp_mask &= ~(UInt32)(1 << (ev.Index));
            }
            else if (sender.Equals(CHECKLB_EVENT_GTHRM))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    evt_mask |= (UInt32)(1 << (ev.Index));
                else
                    evt_mask &= ~(UInt32)(1 << (ev.Index));
            }
            else if (sender.Equals(CHECKLB_INFORMATION_GTHRM))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    inf_mask |= (UInt32)(1 << (ev.Index));
                else
                    inf_mask &= ~(UInt32)(1 << (ev.Index));
            }
            else if (sender.Equals(CHECKLB_EXPAND_GTHRM))
            {
                // The expand list is offset by 16 bits inside inf_mask; item 12 ("+RESP:GTSCS")
                // maps to 0x10000 << 12 = 0x10000000.
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    inf_mask |= (UInt32)(0x10000 << (ev.Index));
                else
                    inf_mask &= ~(UInt32)(0x10000 << (ev.Index));
            }
            else if (sender.Equals(CHECKLB_DAT_GTHRM))
            {
                ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
                if (ev.NewValue == CheckState.Checked)
                    dat_mask |= (UInt32)(1 << (ev.Index));
                else
                    dat_mask &= ~(UInt32)(1 << (ev.Index));
            }
            else if (sender.Equals(CHECK_RESPONSEALL_GTHRM))
            {
                // Items that change state raise ItemCheck, so each SetItemChecked below re-enters
                // this method and updates rsp_mask one bit at a time.
                if (CHECK_RESPONSEALL_GTHRM.Checked)
                {
                    for (int i = 0; i < CHECKLB_RESPONSE_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_RESPONSE_GTHRM.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_RESPONSE_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_RESPONSE_GTHRM.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_EVENTALL_GTHRM))
            {
                if (CHECK_EVENTALL_GTHRM.Checked)
                {
                    for (int i = 0; i < CHECKLB_EVENT_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_EVENT_GTHRM.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_EVENT_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_EVENT_GTHRM.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_INFORMATIONALL_GTHRM))
            {
                if (CHECK_INFORMATIONALL_GTHRM.Checked)
                {
                    for (int i = 0; i < CHECKLB_INFORMATION_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_INFORMATION_GTHRM.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_INFORMATION_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_INFORMATION_GTHRM.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_EXPANDALL_GTHRM))
            {
                if (CHECK_EXPANDALL_GTHRM.Checked)
                {
                    for (int i = 0; i < CHECKLB_EXPAND_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_EXPAND_GTHRM.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_EXPAND_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_EXPAND_GTHRM.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_DATALL_GTHRM))
            {
                if (CHECK_DATALL_GTHRM.Checked)
                {
                    for (int i = 0; i < CHECKLB_DAT_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_DAT_GTHRM.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_DAT_GTHRM.Items.Count; i++)
                    {
                        CHECKLB_DAT_GTHRM.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_CRDALL_GTHRM))
            {
                // Same as the other Check All branches, written as one loop that copies the box's
                // state to every item.
                for (int i = 0; i < CHECKLB_CRD_GTHRM.Items.Count; i++)
                    CHECKLB_CRD_GTHRM.SetItemChecked(i, CHECK_CRDALL_GTHRM.Checked);
            }
            // Reached after every branch, including the re-entrant ItemCheck calls, so a Check All
            // click rebuilds the text once per changed item and once more at the end.
            base.Command_Context = GetCommandText();
        }
                                                   
        /// <summary>
        /// Field order: password, two empty fields, ack, rsp, evt, inf, hbd, crd, dat, two empty
        /// fields, then FFFF and the closing $.
        /// </summary>
        string GetCommandText()
        {
            // X2, X4 and X8 pad each mask to a fixed width of uppercase hex matching its byte,
            // UInt16 or UInt32 type.
            string s = string.Format("AT+GTHRM={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$",
                Program.password, "", "",
                this.ack_mask.ToString("X2"), this.rsp_mask.ToString("X8"), this.evt_mask.ToString("X8"), this.inf_mask.ToString("X8"),
                this.hbd_mask.ToString("X2"), this.crd_mask.ToString("X4"), this.dat_mask.ToString("X8"), "", "");
            return s;
        }

        /// <summary>
        /// Returns false and reports the message if any field is missing or isn't valid hex for its
        /// type.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                // Expects ack at index 4 through dat at index 10; fewer than 11 fields throws
                // IndexOutOfRangeException, which the catch handles.
                string[] parastr = ret.Split(',');

                // Masks are assigned one by one, so a failure on a later field leaves the earlier
                // masks updated but the lists unchanged.
                ack_mask = Convert.ToByte(parastr[4], 16);
                rsp_mask = Convert.ToUInt32(parastr[5], 16);
                evt_mask = Convert.ToUInt32(parastr[6], 16);
                inf_mask = Convert.ToUInt32(parastr[7], 16);
                hbd_mask = Convert.ToByte(parastr[8], 16);
                crd_mask = Convert.ToUInt16(parastr[9], 16);
                dat_mask = Convert.ToUInt32(parastr[10], 16);

                // Each loop walks b across the bits in item order; the re-entrant ItemCheck calls
                // then set the same bits again, so only bits beyond the list length keep their
                // parsed values.
                UInt32 b = 1;
                for (int i = 0; i < CHECKLB_ACK_GTHRM.Items.Count; i++)
                {
                    // Compares with b rather than nonzero; for a single-bit b both tests agree.
                    if ((b & ack_mask) == b)
                        CHECKLB_ACK_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_ACK_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                b = 1;
                for (int i = 0; i < CHECKLB_HBD_GTHRM.Items.Count; i++)
                {
                    if ((b & hbd_mask) == b)
                        CHECKLB_HBD_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_HBD_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                b = 1;
                for (int i = 0; i < CHECKLB_RESPONSE_GTHRM.Items.Count; i++)
                {
                    if ((b & rsp_mask) == b)
                        CHECKLB_RESPONSE_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_RESPONSE_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                b = 1;
                for (int i = 0; i < CHECKLB_EVENT_GTHRM.Items.Count; i++)
                {
                    if ((b & evt_mask) == b)
                        CHECKLB_EVENT_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_EVENT_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                b = 1;
                for (int i = 0; i < CHECKLB_INFORMATION_GTHRM.Items.Count; i++)
                {
                    if ((b & inf_mask) == b)
                        CHECKLB_INFORMATION_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_INFORMATION_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                // Starts at bit 16 to match the offset used when the expand list writes into
                // inf_mask; item 15 reaches 0x80000000.
                b = 0x10000;
                for (int i = 0; i < CHECKLB_EXPAND_GTHRM.Items.Count; i++)
                {
                    if ((b & inf_mask) == b)
                        CHECKLB_EXPAND_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_EXPAND_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                b = 1;
                for (int i = 0; i < CHECKLB_CRD_GTHRM.Items.Count; i++)
                {
                    if ((b & crd_mask) == b)
                        CHECKLB_CRD_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_CRD_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }

                b = 1;
                for (int i = 0; i < CHECKLB_DAT_GTHRM.Items.Count; i++)
                {
                    if ((b & dat_mask) == b)
                        CHECKLB_DAT_GTHRM.SetItemChecked(i, true);
                    else
                        CHECKLB_DAT_GTHRM.SetItemChecked(i, false);
                    b <<= 1;
                }
                // Rebuilds the text from the parsed fields, so parsed bits with no list item still
                // appear in the command.
                base.Command_Context = GetCommandText();
            }
            catch (Exception ex)
            {
                // Reports the failure to the main form instead of letting the exception escape.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }

            return true;
        }
    }
}
