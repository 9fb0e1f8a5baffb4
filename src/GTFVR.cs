/*
 * User control that builds an AT+GTFVR command string from a name box, a version spinner and a
 * checklist, and hands it to the main form's send box. Each control's change event runs
 * Command_TextChanged, which rebuilds the text through GetCommandText and stores it in
 * base.Command_Context. When the base class raises Command_Context_Changed,
 * GTFVR_Command_Context_Changed notifies ucNotify_Event subscribers and then refills the send box.
 * Checklist ticks are also mirrored into the shared Program.fvr_list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTFVR : Tracker_UC.UC
    {
        public GTFVR()
        {
            InitializeComponent();

            base.Command_Context_Changed += new EventHandler(GTFVR_Command_Context_Changed);

            TB_NAME_GTFVR.TextChanged += new EventHandler(Command_TextChanged);
            NUD_VERSION_GTFVR.ValueChanged += new EventHandler(Command_TextChanged);
            CHECK_COMMANDALL_GTFVR.CheckedChanged += new EventHandler(Command_TextChanged);
            CHECKLB_COMMAND_GTFVR.ItemCheck += new ItemCheckEventHandler(Command_TextChanged);

            // Builds the initial text from the designer defaults.
            base.Command_Context = GetCommandText();
        }

        private void GTFVR_Command_Context_Changed(object sender, EventArgs e)
        {
            if (ucNotify_Event != null) ucNotify_Event(this, e);

            Program.mainform.Fill_SendBox("GTFVR", base.Command_Context, base.Command_Index);
        }

        #region 控件事件
        private void Command_TextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CHECK_COMMANDALL_GTFVR))
            {
                // Every item is set to match the all box. Each SetItemChecked call that changes a
                // state raises ItemCheck, which re-enters this handler through the branch below
                // and updates Program.fvr_list one item at a time.
                for (int i = 0; i < CHECKLB_COMMAND_GTFVR.Items.Count; i++)
                    CHECKLB_COMMAND_GTFVR.SetItemChecked(i, CHECK_COMMANDALL_GTFVR.Checked);
            }
            else if (sender.Equals(CHECKLB_COMMAND_GTFVR))
            {
                ItemCheckEventArgs er = (ItemCheckEventArgs)e;
                // ItemCheck fires before the item's state changes, so the new state is read from
                // NewValue rather than from the checklist.
                if(er.NewValue == CheckState.Checked )
                {
                    // Entries are stored as "GT" plus the item text, so item "ABC" becomes
                    // "GTABC". The Contains check keeps the list free of duplicates if the same
                    // item is ticked again.
                    if (!Program.fvr_list.Contains("GT" + CHECKLB_COMMAND_GTFVR.Items[er.Index].ToString()))
                        Program.fvr_list.Add("GT" + CHECKLB_COMMAND_GTFVR.Items[er.Index].ToString());
                }
                else
                {
                    if (Program.fvr_list.Contains("GT" + CHECKLB_COMMAND_GTFVR.Items[er.Index].ToString()))
                        Program.fvr_list.Remove("GT" + CHECKLB_COMMAND_GTFVR.Items[er.Index].ToString());
                }
            }

            base.Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // The version is zero-padded to four digits, so 7 becomes "0007". Fields 3 to 11 are
            // sent empty, and field 12 is the current local time in yyyyMMddHHmmss form, followed
            // by FFFF$. Checklist choices are not part of this text; they are kept only in
            // Program.fvr_list.
            return string.Format("AT+GTFVR={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                      Program.password,
                      TB_NAME_GTFVR.Text,
                      NUD_VERSION_GTFVR.Value.ToString("0000"),
                      "", "", "", "", "", "", "", "", "", DateTime.Now.ToString("yyyyMMddHHmmss") );
        }




        #endregion

        public event EventHandler ucNotify_Event;
    }
}
