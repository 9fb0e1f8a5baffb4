using System;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// Base of every command page: the page's command text and the entry shown in the send box.
    /// </summary>
    public class UC : UserControl
    {
        private string command_context = "";

        public event EventHandler Command_Context_Changed;

        public int Command_Index { get; set; }

        public UC()
        {
        }

        public string Command_Context
        {
            get { return command_context; }
            set
            {
                command_context = value;
                if (Command_Context_Changed != null)
                    Command_Context_Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pages that show a device reply or a loaded line override this; here nothing is parsed.
        /// </summary>
        public virtual bool ParseCmd(string ret)
        {
            return false;
        }
    }
}
