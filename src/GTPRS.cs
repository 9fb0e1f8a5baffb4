/*
 * User control that turns camera snapshot settings into an AT+GTPRS command and loads them back
 * from a reply. Every combo box and the interval spinner call CommandTextChanged on change, which
 * rebuilds the text with GetCommandText into base.Command_Context. When the base class raises
 * Command_Context_Changed, the text is copied into the main form's send box. ParseCmd works the
 * other way, setting the controls from a comma-separated reply; those assignments fire the change
 * handlers again and regenerate the command.
 */
using System;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTPRS : Tracker_UC.UC
    {
        public GTPRS()
        {
            InitializeComponent();

            base.Command_Context_Changed += new EventHandler(GTPRS_Command_Context_Changed);
            CB_CAMERA.SelectedIndexChanged+=new EventHandler(CommandTextChanged);
            CB_FRONTQUALITY.SelectedIndexChanged+=new EventHandler(CommandTextChanged);
            CB_FRONTRESOLUTION.SelectedIndexChanged+=new EventHandler(CommandTextChanged);
            CB_INTERIORQUALITY.SelectedIndexChanged+=new EventHandler(CommandTextChanged);
            CB_INTERIORRESOLUTION.SelectedIndexChanged+=new EventHandler(CommandTextChanged);
            CB_UPLOAD.SelectedIndexChanged+=new EventHandler(CommandTextChanged);
            NUD_INTERVAL.ValueChanged+=new EventHandler(CommandTextChanged);

            // Defaults are set after the handlers are attached, so each index change rebuilds the
            // text. Front resolution index 1 is 1280*720, interior resolution index 1 is 640*360,
            // and both qualities start at index 2, High.
            CB_CAMERA.SelectedIndex = 0;
            CB_FRONTRESOLUTION.SelectedIndex = 1;
            CB_FRONTQUALITY.SelectedIndex = 2;
            CB_INTERIORRESOLUTION.SelectedIndex = 1;
            CB_INTERIORQUALITY.SelectedIndex = 2;
            CB_UPLOAD.SelectedIndex = 0;
            

            base.Command_Context = GetCommandText();
        }

        private void GTPRS_Command_Context_Changed(object sender, EventArgs e) {Program.mainform.Fill_SendBox("GTPRS", base.Command_Context, base.Command_Index); }

        #region "控件事件"
        private void CommandTextChanged(object sender, EventArgs e)
        {
            base.Command_Context = GetCommandText();
        }
        #endregion


        private string GetCommandText()
        {
            // Most combo indexes are sent directly as field values because their item lists start
            // at 0. The interior resolution list starts at "1: 1280*720", so its index is shifted
            // up by one, and index 0 sends 1. The interval is written as a plain decimal such as
            // 60, and an empty ninth field comes before FFFF$.
            return string.Format("AT+GTPRS={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$",
                       Program.password, 
                       CB_CAMERA.SelectedIndex,
                       NUD_INTERVAL.Value,
                       CB_FRONTRESOLUTION.SelectedIndex,
                       CB_FRONTQUALITY.SelectedIndex,
                       CB_INTERIORRESOLUTION.SelectedIndex + 1,
                       CB_INTERIORQUALITY.SelectedIndex,
                       CB_UPLOAD.SelectedIndex,
                       "");
        }


        public override bool ParseCmd(string ret)
        {
            try
            {
                // Fields 0 and 1 of the reply are skipped. Fields 2 to 8 map to the controls in
                // the same order GetCommandText writes them. Interior resolution is shifted back
                // by one, so a reply value of 2 selects index 1.
                string[] temp = ret.Split(',');
                CB_CAMERA.SelectedIndex = int.Parse(temp[2]);
                NUD_INTERVAL.Value = decimal.Parse(temp[3]) ;
                CB_FRONTRESOLUTION.SelectedIndex = int.Parse(temp[4]);
                CB_FRONTQUALITY.SelectedIndex = int.Parse(temp[5]) ;
                CB_INTERIORRESOLUTION.SelectedIndex = int.Parse(temp[6]) - 1;
                CB_INTERIORQUALITY.SelectedIndex = int.Parse(temp[7]) ;
                CB_UPLOAD.SelectedIndex = int.Parse(temp[8]);

                return true;
            }
            catch (Exception e)
            {
                // This path is reached by a missing field, non-numeric text or an index outside a
                // list. Controls set before the failing field keep their new values, and the
                // message goes to the main form rather than to the caller.
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}
