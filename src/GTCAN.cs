/*
 * Builds the AT+GTCAN command text from this settings panel and loads the panel back from a device
 * reply. Every input control's change event goes to one handler. That handler adjusts the report
 * interval, keeps three bit masks in step with the checked list boxes, and then rebuilds
 * Command_Context through GetCommandText. Changes of Command_Context are forwarded to the main
 * form's send box. ParseCmd sets the masks and controls by position from a comma-separated reply,
 * and the text is rebuilt from the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTCAN : Tracker_UC.UC
    {
        /// <summary>
        /// Bit i mirrors the check state of item i in the 32-item report list. ItemCheck events
        /// keep it in step, and ParseCmd assigns it directly.
        /// </summary>
        uint canreport_mask;
        /// <summary>
        /// Same bit-per-item mirror for the 24-item expansion list, which uses bits 0 to 23.
        /// </summary>
        uint canreportexp_mask;
        /// <summary>
        /// Bit mirror for the 16-item electric list. It stays zero after construction because
        /// nothing checks that list there.
        /// </summary>
        uint electricMask;
        public GTCAN()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTCAN_Command_Context_Changed);

            // Every input feeds the same handler, which rebuilds the text after each change. Only
            // the ItemCheck subscriptions change the three masks.
            CB_ADDITIONALEVENT_GTCAN.SelectedIndexChanged += new EventHandler(Command_TextChanged);
            CB_MODE_GTCAN.SelectedIndexChanged += new EventHandler(Command_TextChanged);
            NUD_CANINTERVAL_GTCAN.ValueChanged += new EventHandler(Command_TextChanged);
            CHECK_CANREPORTMASKALL_GTCAN.CheckedChanged += new EventHandler(Command_TextChanged);
            CHECK_CANEXPMASKALL_GTCAN.CheckedChanged += new EventHandler(Command_TextChanged);
            CHECKLB_CANREPORTMASK_GTCAN.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);
            CHECKLB_CANREPORTEXPMASK_GTCAN.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);
            NUD_CANINTERVALIGF.ValueChanged += new EventHandler(Command_TextChanged);
            CB_COMMTYPE.SelectedIndexChanged += new EventHandler(Command_TextChanged);
            CHECKLB_ELECTRICMASK.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);
            CHECK_ELECTRICALL.CheckedChanged += new EventHandler(Command_TextChanged);

            // These assignments fire the handlers just wired. Through the Check All boxes every
            // item gets ticked, so canreport_mask becomes FFFFFFFF and canreportexp_mask 00FFFFFF
            // before the final text is built.
            CB_ADDITIONALEVENT_GTCAN.SelectedIndex = 0;
            CB_MODE_GTCAN.SelectedIndex = 0;
            CB_COMMTYPE.SelectedIndex = 0;

            CHECK_CANREPORTMASKALL_GTCAN.Checked = true;
            CHECK_CANEXPMASKALL_GTCAN.Checked = true;

            Command_Context = GetCommandText();
        }

        /// <summary>
        /// Passes the current command text and this panel's Command_Index to the main form's send
        /// box under the name GTCAN.
        /// </summary>
        void GTCAN_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTCAN", Command_Context,Command_Index);
        }
        /// <summary>
        /// Chooses its action by comparing sender with each control, then always rebuilds
        /// Command_Context, so the text follows every edit.
        /// </summary>
        void Command_TextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(NUD_CANINTERVAL_GTCAN))
            {
                // Values 1 to 4 are not kept: 1 is raised to 5, and 2 to 4 drop to 0. So stepping
                // up from 0 lands on 5, and stepping down from 5 lands on 0. The assignment
                // re-enters this handler, which leaves the new value alone.
                if (NUD_CANINTERVAL_GTCAN.Value == 1)
                    NUD_CANINTERVAL_GTCAN.Value = 5;
                else if (NUD_CANINTERVAL_GTCAN.Value <= 4)
                    NUD_CANINTERVAL_GTCAN.Value = 0;
            }
            else if (sender.Equals(CHECK_CANREPORTMASKALL_GTCAN))
            {
                // Ticking or clearing each item raises ItemCheck per item, and that is what
                // updates canreport_mask. The mask is not set here directly.
                if(CHECK_CANREPORTMASKALL_GTCAN.Checked == true)
                {
                    for (int i = 0; i < CHECKLB_CANREPORTMASK_GTCAN.Items.Count; i++)
                    {
                        CHECKLB_CANREPORTMASK_GTCAN.SetItemChecked(i, true);
                    }
                }
                else
                {
                     for (int i = 0; i < CHECKLB_CANREPORTMASK_GTCAN.Items.Count; i++)
                    {
                        CHECKLB_CANREPORTMASK_GTCAN.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_CANEXPMASKALL_GTCAN))
            {
                if(CHECK_CANEXPMASKALL_GTCAN.Checked == true)
                {
                    for (int i = 0; i < CHECKLB_CANREPORTEXPMASK_GTCAN.Items.Count; i++)
                    {
                        CHECKLB_CANREPORTEXPMASK_GTCAN.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_CANREPORTEXPMASK_GTCAN.Items.Count; i++)
                    {
                        CHECKLB_CANREPORTEXPMASK_GTCAN.SetItemChecked(i, false);
                    }
                }
            }
            else if(sender.Equals(CHECKLB_CANREPORTMASK_GTCAN))
            {
                // ItemCheck fires before the item changes, so NewValue decides the bit, not the
                // list's current state. Example: checking item 4 (Vehicle Speed) ORs in 1 << 4 =
                // 0x10, and clearing it ANDs the mask with ~0x10.
                ItemCheckEventArgs itemchang = (ItemCheckEventArgs)e;
                if (itemchang.NewValue == CheckState.Checked)
                {
                    canreport_mask |= (uint)(1 << itemchang.Index);
                }
                else
                {
                    canreport_mask &= ~((uint)(1 << itemchang.Index));
                }
            }
            else if(sender.Equals(CHECKLB_CANREPORTEXPMASK_GTCAN))
            {
                ItemCheckEventArgs itemchang = (ItemCheckEventArgs)e;
                if (itemchang.NewValue == CheckState.Checked)
                {
                    canreportexp_mask |= (uint)(1 << itemchang.Index);
                }
                else
                {
                    canreportexp_mask &= ~((uint)(1 << itemchang.Index));
                }
            }
            else if(sender.Equals(CHECK_ELECTRICALL))
            {
                // Copies the box state into every item in one loop. The electric mask bits then
                // follow through ItemCheck.
                for(int i = 0;i<CHECKLB_ELECTRICMASK.Items.Count;i++)
                {
                    CHECKLB_ELECTRICMASK.SetItemChecked(i,CHECK_ELECTRICALL.Checked);
                }
            }
            else if(sender.Equals(CHECKLB_ELECTRICMASK))
            {
                ItemCheckEventArgs itemchang = (ItemCheckEventArgs)e;
                if (itemchang.NewValue == CheckState.Checked)
                {
                    electricMask |= (uint)(1 << itemchang.Index);
                }
                else
                {
                    electricMask &= ~((uint)(1 << itemchang.Index));
                }
            }
            Command_Context = GetCommandText();
        }

        string GetCommandText()
        {
            // Masks go out as uppercase hex. X8 pads both CAN masks to eight digits, so all 24
            // expansion items give 00FFFFFF. The electric mask is not padded, so Battery Level
            // (bit 6) alone gives 40.
            return string.Format("AT+GTCAN={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},FFFF$",
                Program.password,
                CB_MODE_GTCAN.SelectedIndex,
                NUD_CANINTERVAL_GTCAN.Value,
                NUD_CANINTERVALIGF.Value,
                canreport_mask.ToString("X8"),
                CB_ADDITIONALEVENT_GTCAN.SelectedIndex,
                CB_COMMTYPE.SelectedIndex,
                canreportexp_mask.ToString("X8"),
                "",
                electricMask.ToString("X")
                );
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Fields are read by position: 2 mode, 3 and 4 intervals, 5 report mask, 6
                // additional event, 7 communication type, 8 expansion mask, 10 electric mask.
                // Fields 0, 1 and 9 are not read.
                string[] items = ret.Split(',');
                CB_MODE_GTCAN.SelectedIndex = int.Parse(items[2]);
                // Assigning the value fires Command_TextChanged, so a reply interval of 1 is shown
                // as 5, and 2 to 4 as 0, just as for a user edit.
                NUD_CANINTERVAL_GTCAN.Value = decimal.Parse(items[3]);
                NUD_CANINTERVALIGF.Value = decimal.Parse(items[4]);
                // The masks are set before the combo boxes below, whose change events rebuild the
                // text, so that text already carries the reply's masks.
                canreport_mask = Convert.ToUInt32(items[5], 16);
                canreportexp_mask = Convert.ToUInt32(items[8], 16);
                electricMask = Convert.ToUInt32(items[10], 16);
                CB_ADDITIONALEVENT_GTCAN.SelectedIndex = int.Parse(items[6]);
                CB_COMMTYPE.SelectedIndex = int.Parse(items[7]);
                // Shifts a single set bit upward, so item i ends up checked exactly when bit i is
                // set; for example, 0x5 checks VIN and Total Distance. Bits above the 24 expansion
                // or 16 electric items stay in their masks without an item.
                uint temp = 1;
                for (int i = 0; i < CHECKLB_CANREPORTMASK_GTCAN.Items.Count; i++)
                {
                    if ((temp & canreport_mask) == temp)
                        CHECKLB_CANREPORTMASK_GTCAN.SetItemChecked(i, true);
                    else
                        CHECKLB_CANREPORTMASK_GTCAN.SetItemChecked(i, false);
                    temp <<= 1;
                }
                temp = 1;
                for (int i = 0; i < CHECKLB_CANREPORTEXPMASK_GTCAN.Items.Count; i++)
                {
                    if ((temp & canreportexp_mask) == temp)
                        CHECKLB_CANREPORTEXPMASK_GTCAN.SetItemChecked(i, true);
                    else
                        CHECKLB_CANREPORTEXPMASK_GTCAN.SetItemChecked(i, false);
                    temp <<= 1;
                }
                temp = 1;
                for(int i = 0;i<CHECKLB_ELECTRICMASK.Items.Count;i++)
                {
                    if((temp & electricMask) == temp)
                        CHECKLB_ELECTRICMASK.SetItemChecked(i,true);
                    else
                        CHECKLB_ELECTRICMASK.SetItemChecked(i,false);
                    temp <<= 1;
                }
                // Bits without an item raise no ItemCheck, so the text is rebuilt from the masks.
                Command_Context = GetCommandText();

                return true;
            }
            catch (Exception e)
            {
                // A short reply, a non-numeric field or a non-hex mask is reported to the main
                // form and returns false. Controls assigned before the failure keep their new
                // values.
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}
