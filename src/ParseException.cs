/*
 * A log window: Add_Log frames each message between START and END banner lines in a rich text box,
 * and the Clear menu item empties it.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace SoltaTix
{
    public partial class ParseException : Form
    {
        private delegate void safeOperatertb(string msg);
        public ParseException()
        {
            InitializeComponent();
        }

       

        private void TSMI_CLEAR_PARSEEXCEPTION_Click(object sender, EventArgs e)
        {
            RTB_LOG_PARSEEXCEPTION.Clear();
        }

        public void Add_Log(string msg)
        {
            if (RTB_LOG_PARSEEXCEPTION.InvokeRequired)
            {
                safeOperatertb delegatett = new safeOperatertb(Add_Log);
                // Posts the same call to the UI thread without waiting, so a caller on another
                // thread returns before the text is added.
                RTB_LOG_PARSEEXCEPTION.BeginInvoke(delegatett, new object[] { msg });
            }
            else
            {
                RTB_LOG_PARSEEXCEPTION.AppendText("*********************START******************\r\n");
                RTB_LOG_PARSEEXCEPTION.AppendText(msg + "\r\n");
                RTB_LOG_PARSEEXCEPTION.AppendText("*********************END********************\r\n\r\n");
                // Each message adds at least four line breaks. Once the whole text holds 100000 or
                // more, all of it is cleared.
                if (Regex.Matches(RTB_LOG_PARSEEXCEPTION.Text, "\r\n").Count >= 100000)
                    RTB_LOG_PARSEEXCEPTION.Clear();
            }
        }
    }
}
