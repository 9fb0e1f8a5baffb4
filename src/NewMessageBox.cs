using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaTix
{
    /// <summary>
    /// Modal message with an OK button; the text is green for a success and red for an error, as
    /// the upgrade result is shown.
    /// </summary>
    public class NewMessageBox : Form
    {
        public Label LB_MSG_NEWMESSAGEBOX;
        public Button BTN_OK_NEWMESSAGEBOX;

        public NewMessageBox(string text, string title, bool ok)
        {
            LB_MSG_NEWMESSAGEBOX = new Label();
            LB_MSG_NEWMESSAGEBOX.Text = text;
            LB_MSG_NEWMESSAGEBOX.ForeColor = ok ? Color.Green : Color.Red;
            LB_MSG_NEWMESSAGEBOX.Location = new Point(15, 15);
            LB_MSG_NEWMESSAGEBOX.MaximumSize = new Size(450, 0);
            LB_MSG_NEWMESSAGEBOX.AutoSize = true;

            BTN_OK_NEWMESSAGEBOX = new Button();
            BTN_OK_NEWMESSAGEBOX.Text = "OK";
            BTN_OK_NEWMESSAGEBOX.DialogResult = DialogResult.OK;
            BTN_OK_NEWMESSAGEBOX.Dock = DockStyle.Bottom;

            Controls.Add(LB_MSG_NEWMESSAGEBOX);
            Controls.Add(BTN_OK_NEWMESSAGEBOX);
            AcceptButton = BTN_OK_NEWMESSAGEBOX;
            Text = title;
            Size text_size = LB_MSG_NEWMESSAGEBOX.GetPreferredSize(LB_MSG_NEWMESSAGEBOX.MaximumSize);
            ClientSize = new Size(Math.Max(300, text_size.Width + 30), text_size.Height + 30 + BTN_OK_NEWMESSAGEBOX.Height);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
