/*
 * Keeps an AT+GTFSO command string in sync with the settings on this control, and fills those
 * settings back in from a comma-separated device reply. The constructor attaches
 * CommandTextChanged to the change event of most inputs, so each edit rebuilds Command_Context
 * through GetCommandText, and the handler for Command_Context_Changed passes the current text to
 * the main form's send box. KeyPress handlers limit which characters can be typed into the text
 * boxes. ParseCmd writes reply fields into the controls, and those writes fire the same change
 * handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
    public partial class GTFSO : UC
    {
        public GTFSO()
        {
            // Controls must exist before any handler can be attached to them.
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTFSO_Command_Context_Changed);

            // Each of these edits only rebuilds the command text; CB_FTPMODE also resets the port
            // inside CommandTextChanged.
            this.NUD_FTPPORT.ValueChanged += new EventHandler(CommandTextChanged);
            this.TB_FILEPATH.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_FTPNAME.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_PASSWORD.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_USERNAME.TextChanged += new EventHandler(CommandTextChanged);

            // TB_PASSWORD and TB_USERNAME share the wider filter in TB_USER_KeyPress; the other
            // filtered boxes use the narrower set.
            this.TB_FILEPATH.KeyPress += new KeyPressEventHandler(TB_FILEPATH_KeyPress);
            this.TB_PASSWORD.KeyPress += new KeyPressEventHandler(TB_USER_KeyPress);
            this.TB_USERNAME.KeyPress += new KeyPressEventHandler(TB_USER_KeyPress);

            this.CB_FTPMODE.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CB_FILEREPORT.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            this.TB_AWSKEY.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_AWSKEYID.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_AWSNAME.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_AWSPATH.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_AWSREGION.TextChanged += new EventHandler(CommandTextChanged);
            this.CB_UPLOADMODE.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            this.TB_AWSKEY.KeyPress += new KeyPressEventHandler(TB_AWSKEY_KeyPress);
            this.TB_AWSKEYID.KeyPress += new KeyPressEventHandler(TB_AWSKEYID_KeyPress);
            this.TB_AWSNAME.KeyPress += new KeyPressEventHandler(TB_AWSNAME_KeyPress);
            this.TB_AWSPATH.KeyPress += new KeyPressEventHandler(TB_AWSPATH_KeyPress);
            this.TB_AWSREGION.KeyPress += new KeyPressEventHandler(TB_AWSREGION_KeyPress);
            this.TB_AWSURL.TextChanged += new EventHandler(CommandTextChanged);
            this.CB_PATHFORMAT.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            // These assignments run after the handlers are attached, so they fire
            // SelectedIndexChanged; index 0 on CB_FTPMODE sets the port to 21.
            this.CB_UPLOADMODE.SelectedIndex = 0;
            this.CB_FILEREPORT.SelectedIndex = 0;
            this.CB_FTPMODE.SelectedIndex = 0;
            this.CB_PATHFORMAT.SelectedIndex = 0;

            // Sets the starting command text from all the defaults above in one final step.
            this.Command_Context = GetCommandText();
        }

        private void TB_AWSREGION_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Lets through digits, ASCII letters, backspace (char 8) and the listed punctuation; any
        /// other key, including comma, dollar, backslash and space, is marked Handled and never
        /// typed. A comma or a dollar sign would clash with the field separators and the $ ending
        /// of the command built in GetCommandText. Text set from code, as in ParseCmd, does not
        /// pass through this filter.
        /// </summary>
        private void TB_AWSPATH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.Handled = false;
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                e.Handled = false;
            else if (e.KeyChar == (char)8)
                e.Handled = false;
            else if ("`~!@#%^&()-_=+[{]}/.".Contains(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same character set as TB_AWSPATH_KeyPress.
        /// </summary>
        private void TB_AWSNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.Handled = false;
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                e.Handled = false;
            else if (e.KeyChar == (char)8)
                e.Handled = false;
            else if ("`~!@#%^&()-_=+[{]}/.".Contains(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same character set as TB_AWSPATH_KeyPress.
        /// </summary>
        private void TB_AWSKEYID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.Handled = false;
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                e.Handled = false;
            else if (e.KeyChar == (char)8)
                e.Handled = false;
            else if ("`~!@#%^&()-_=+[{]}/.".Contains(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same character set as TB_AWSPATH_KeyPress.
        /// </summary>
        private void TB_AWSKEY_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.Handled = false;
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                e.Handled = false;
            else if (e.KeyChar == (char)8)
                e.Handled = false;
            else if ("`~!@#%^&()-_=+[{]}/.".Contains(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same character set as TB_AWSPATH_KeyPress.
        /// </summary>
        private void TB_FILEPATH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.Handled = false;
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                e.Handled = false;
            else if (e.KeyChar == (char)8)
                e.Handled = false;
            else if ("`~!@#%^&()-_=+[{]}/.".Contains(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Wider set that adds * | ? ; : quotes and angle brackets, but still leaves out comma,
        /// dollar and backslash.
        /// </summary>
        private void TB_USER_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                e.Handled = false;
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.Handled = false;
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                e.Handled = false;
            else if (e.KeyChar == (char)8)
                e.Handled = false;
            else if ("`~!@#%^&*()-_=+[{]}|/?;:\"\'<>.".Contains(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        void GTFSO_Command_Context_Changed(object sender, EventArgs e)
        {
            // Passes the command name, the current text and this control's Command_Index to the
            // main form.
            Program.mainform.Fill_SendBox("GTFSO", this.Command_Context, this.Command_Index);
        }

        /// <summary>
        /// One handler for every input. When the sender is CB_FTPMODE, the port is reset to that
        /// mode's default first, so a port typed by hand is overwritten whenever the mode changes.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // set default Port
            if (sender.Equals(this.CB_FTPMODE))
            {
                // The indices follow the CB_FTPMODE items; for example, index 2 sets 990. Writing
                // the port also raises ValueChanged, which runs this handler again with the port
                // as sender, so the text is rebuilt twice.
                if(this.CB_FTPMODE.SelectedIndex == 0)
                    this.NUD_FTPPORT.Value = 21;
                else if (this.CB_FTPMODE.SelectedIndex == 1)
                    this.NUD_FTPPORT.Value = 21;
                else if (this.CB_FTPMODE.SelectedIndex == 2)
                    this.NUD_FTPPORT.Value = 990;
                else if (this.CB_FTPMODE.SelectedIndex == 3)
                    this.NUD_FTPPORT.Value = 22;
            }
            this.Command_Context = this.GetCommandText();
        }

        private string GetCommandText()
        {
            // Writes Program.password and then the sixteen values in a fixed order, separated by
            // commas, and ends with a fixed FFFF field and "$". With the defaults and empty boxes
            // this gives "AT+GTFSO={password},,21,,,,0,0,,,,,,0,s3.amazonaws.com,0,FFFF$".
            return string.Format("AT+GTFSO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},FFFF$",
                Program.password,
                this.TB_FTPNAME.Text,
                this.NUD_FTPPORT.Value,
                this.TB_FILEPATH.Text,
                this.TB_USERNAME.Text,
                this.TB_PASSWORD.Text,
                this.CB_FTPMODE.SelectedIndex,
                this.CB_FILEREPORT.SelectedIndex,
                this.TB_AWSKEYID.Text,
                this.TB_AWSKEY.Text,
                this.TB_AWSNAME.Text,
                this.TB_AWSREGION.Text,
                this.TB_AWSPATH.Text,
                this.CB_UPLOADMODE.SelectedIndex,
                this.TB_AWSURL.Text,
                this.CB_PATHFORMAT.SelectedIndex
            );
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // words[0] and words[1] are not read. From words[2] on, each field sits one
                // position after its argument index in GetCommandText; for example, argument {6},
                // the FTP mode, is read from words[7].
                string[] words = ret.Split(',');
                // The mode is set before the port because its change handler resets the port; the
                // port from words[3] is applied afterwards, so the reply's value is kept.
                this.CB_FTPMODE.SelectedIndex = Int32.Parse(words[7]);
                this.TB_FTPNAME.Text = words[2];
                this.NUD_FTPPORT.Value = Decimal.Parse(words[3]);
                this.TB_FILEPATH.Text = words[4];
                this.TB_USERNAME.Text = words[5];
                this.TB_PASSWORD.Text = words[6];
                this.CB_FILEREPORT.SelectedIndex = Int32.Parse(words[8]);
                this.TB_AWSKEYID.Text = words[9];
                this.TB_AWSKEY.Text = words[10];
                this.TB_AWSNAME.Text = words[11];
                this.TB_AWSREGION.Text = words[12];
                this.TB_AWSPATH.Text = words[13];
                this.CB_UPLOADMODE.SelectedIndex = Int32.Parse(words[14]);
                this.TB_AWSURL.Text = words[15];
                this.CB_PATHFORMAT.SelectedIndex = Int32.Parse(words[16]);
                return true;
            }
            catch (Exception e)
            {
                // Too few fields, a non-numeric index or an out-of-range value all land here.
                // Controls already set before the failure keep their new values.
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}
