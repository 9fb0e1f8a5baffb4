using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    /// <summary>
    /// Raw serial traffic ([IN] always, [OUT] while "Show sent commands" is ticked) and a box to
    /// send a typed command. The sent commands are kept in the box's history, saved to a file in
    /// the current directory and read back at the next start.
    /// </summary>
    public class RawComView : Form
    {
        private delegate void safeOperatertb(string msg);
        private const string history_file = "RawComCommands.txt";

        public bool show_sendlog = false;
        public RichTextBox RTB_LOG_RAWCOMVIEW;
        public CheckBox CHECK_SHOWSEND_RAWCOMVIEW;
        public ComboBox CB_COMMAND_RAWCOMVIEW;
        public Button BTN_SEND_RAWCOMVIEW;

        public RawComView()
        {
            RTB_LOG_RAWCOMVIEW = new RichTextBox();
            RTB_LOG_RAWCOMVIEW.ReadOnly = true;
            RTB_LOG_RAWCOMVIEW.Dock = DockStyle.Fill;

            Panel pl = new Panel();
            pl.Dock = DockStyle.Bottom;
            pl.Height = 35;

            CHECK_SHOWSEND_RAWCOMVIEW = new CheckBox();
            CHECK_SHOWSEND_RAWCOMVIEW.Text = "Show sent commands";
            CHECK_SHOWSEND_RAWCOMVIEW.AutoSize = true;
            CHECK_SHOWSEND_RAWCOMVIEW.Location = new Point(5, 8);
            CHECK_SHOWSEND_RAWCOMVIEW.CheckedChanged += new EventHandler(CHECK_SHOWSEND_RAWCOMVIEW_CheckedChanged);

            CB_COMMAND_RAWCOMVIEW = new ComboBox();
            CB_COMMAND_RAWCOMVIEW.Location = new Point(170, 6);
            CB_COMMAND_RAWCOMVIEW.Width = 400;
            if (File.Exists(history_file))
                CB_COMMAND_RAWCOMVIEW.Items.AddRange(File.ReadAllLines(history_file).Where(l => l.Length > 0).ToArray());

            BTN_SEND_RAWCOMVIEW = new Button();
            BTN_SEND_RAWCOMVIEW.Text = "Send";
            BTN_SEND_RAWCOMVIEW.Location = new Point(580, 5);
            BTN_SEND_RAWCOMVIEW.Click += new EventHandler(BTN_SEND_RAWCOMVIEW_Click);

            pl.Controls.Add(CHECK_SHOWSEND_RAWCOMVIEW);
            pl.Controls.Add(CB_COMMAND_RAWCOMVIEW);
            pl.Controls.Add(BTN_SEND_RAWCOMVIEW);
            Controls.Add(RTB_LOG_RAWCOMVIEW);
            Controls.Add(pl);
            AcceptButton = BTN_SEND_RAWCOMVIEW;
            Text = "Raw COM View";
            ClientSize = new Size(680, 420);
        }

        private void CHECK_SHOWSEND_RAWCOMVIEW_CheckedChanged(object sender, EventArgs e)
        {
            show_sendlog = CHECK_SHOWSEND_RAWCOMVIEW.Checked;
        }

        private void BTN_SEND_RAWCOMVIEW_Click(object sender, EventArgs e)
        {
            string command = CB_COMMAND_RAWCOMVIEW.Text;
            if (string.IsNullOrEmpty(command))
                return;
            Program.mainform.SP_Send(command);
            // The newest command goes to the top of the history, once.
            CB_COMMAND_RAWCOMVIEW.Items.Remove(command);
            CB_COMMAND_RAWCOMVIEW.Items.Insert(0, command);
            CB_COMMAND_RAWCOMVIEW.Text = command;
        }

        public void Add_Log(string msg)
        {
            if (RTB_LOG_RAWCOMVIEW.InvokeRequired)
            {
                safeOperatertb delegatett = new safeOperatertb(Add_Log);
                RTB_LOG_RAWCOMVIEW.BeginInvoke(delegatett, new object[] { msg });
            }
            else
                RTB_LOG_RAWCOMVIEW.AppendText(msg);
        }

        public void save_commands()
        {
            File.WriteAllLines(history_file, CB_COMMAND_RAWCOMVIEW.Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }
    }
}
