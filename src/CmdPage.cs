using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    /// <summary>
    /// Generic page for a command whose field layout the tool does not hold: each line of the
    /// "Parameters" box holds the comma-separated fields between the password and the tail of one
    /// command, as in "AT+GTBSI=password,&lt;line&gt;,FFFF$".
    /// </summary>
    public class CmdPage : Tracker_UC.UC
    {
        private string cmd;
        public Label LB_CMD_CMDPAGE;
        public TextBox TB_PARAMETERS_CMDPAGE;

        public CmdPage(string cmd)
        {
            this.cmd = cmd;

            LB_CMD_CMDPAGE = new Label();
            LB_CMD_CMDPAGE.AutoSize = true;
            LB_CMD_CMDPAGE.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LB_CMD_CMDPAGE.Location = new Point(20, 20);
            LB_CMD_CMDPAGE.Text = "AT+" + cmd;

            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(20, 55);
            label.Text = "Parameters";

            TB_PARAMETERS_CMDPAGE = new TextBox();
            TB_PARAMETERS_CMDPAGE.Multiline = true;
            TB_PARAMETERS_CMDPAGE.ScrollBars = ScrollBars.Both;
            TB_PARAMETERS_CMDPAGE.WordWrap = false;
            TB_PARAMETERS_CMDPAGE.Location = new Point(20, 75);
            TB_PARAMETERS_CMDPAGE.Size = new Size(600, 200);
            TB_PARAMETERS_CMDPAGE.TextChanged += new EventHandler(Command_TextChanged);

            Controls.Add(LB_CMD_CMDPAGE);
            Controls.Add(label);
            Controls.Add(TB_PARAMETERS_CMDPAGE);

            base.Command_Context_Changed += new EventHandler(CmdPage_Command_Context_Changed);
            base.Command_Context = GetCommandText();
        }

        private void CmdPage_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox(cmd, base.Command_Context, base.Command_Index);
        }

        private void Command_TextChanged(object sender, EventArgs e)
        {
            base.Command_Context = GetCommandText();
        }

        /// <summary>
        /// The filled lines; a page of a command outside Program.MultiCmds_Mark holds one command,
        /// so it takes the first only.
        /// </summary>
        private string[] Lines()
        {
            string[] lines = TB_PARAMETERS_CMDPAGE.Lines.Where(l => l.Trim().Length > 0).ToArray();
            return Program.MultiCmds_Mark.Contains(cmd) ? lines : lines.Take(1).ToArray();
        }

        /// <summary>
        /// One command a line, joined with '|'; an empty box gives "AT+CMD=password,FFFF$".
        /// </summary>
        private string GetCommandText()
        {
            string[] lines = Lines();
            if (lines.Length == 0)
                return string.Format("AT+{0}={1},FFFF$", cmd, Program.password);
            return string.Join("|", lines.Select(l => string.Format("AT+{0}={1},{2},FFFF$", cmd, Program.password, l.Trim())));
        }

        /// <summary>
        /// A field holding '$' or '|' would break the command frame.
        /// </summary>
        public bool check_valid()
        {
            string[] lines = Lines();
            return lines.Length > 0 && !lines.Any(l => l.Contains("$") || l.Contains("|"));
        }

        public void clrCommands()
        {
            TB_PARAMETERS_CMDPAGE.Text = "";
        }

        /// <summary>
        /// "LocalCommand,AT+CMD=pw,...,XXXX$" gives the fields between password and tail; a device
        /// reply gives fields 2 up to the one that ends in '$' of each "+CMD:" line. A
        /// multi-command page keeps one line per first field; other pages keep one line.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            List<string> found = new List<string>();
            if (ret.StartsWith("LocalCommand,"))
            {
                string[] fields = ret.Trim().Split(',');
                if (fields.Length > 2 && fields[1].StartsWith("AT+" + cmd + "=") && fields[fields.Length - 1].EndsWith("$"))
                    found.Add(string.Join(",", fields, 2, fields.Length - 3));
            }
            else
            {
                foreach (string line in ret.Split('\n').Where(l => l.StartsWith("+" + cmd + ":")))
                {
                    string[] fields = line.Trim().Split(',');
                    int tail = Array.FindIndex(fields, f => f.EndsWith("$"));
                    if (tail >= 2)
                        found.Add(string.Join(",", fields, 2, tail - 2));
                }
            }
            if (found.Count == 0)
            {
                Program.mainform.Throw_ParseException(string.Format("No {0} command found in: {1}", cmd, ret));
                return false;
            }

            if (!Program.MultiCmds_Mark.Contains(cmd))
                TB_PARAMETERS_CMDPAGE.Text = found[0];
            else if (ret.StartsWith("LocalCommand,"))
            {
                List<string> lines = Lines().ToList();
                int same = lines.FindIndex(l => l.Split(',')[0].Trim() == found[0].Split(',')[0]);
                if (same >= 0)
                    lines[same] = found[0];
                else
                    lines.Add(found[0]);
                TB_PARAMETERS_CMDPAGE.Lines = lines.ToArray();
            }
            else
                TB_PARAMETERS_CMDPAGE.Lines = found.ToArray();
            return true;
        }
    }
}
