/*
 * Holds one AT command request: the command strings, the contexts to execute, a timeout, and
 * progress fields (step, send and receive text, execution index, send counter) that start at their
 * initial values. The constructor marks the request SINGLE or MULTI by its command count and
 * copies each context, renumbering any that contain "$" from the shared Program.CmdIdx counter.
 */
using SoltaTix;
using System;
using System.Linq;
using System.Threading;

namespace SoltaTix
{
    public class ATCOMMAND
    {
        public string[] ExecContexts;
        public string[] FixedContexts = new string[] 
        { 
            "AT+ESLP=0",
            "AT+MCUCMD=1",
            "AT+MCUCMD=17",
            "AT+IDVER",
            "AT+QFCT=0217" ,
            "AT+ESLP=1"
        };
        //If client requires some contexts to be fixed, please put them here.
        public string[] Command;
        public int Timeout;
        public int Cmd_Length;
        public CommandNum CommandNum;
        public string FailedItems = string.Empty; //used for failed items check
        public object Obj;
        public CommandResultType CommandResultType = CommandResultType.PASS;
        public string SendTime;
        public CommandType CmdType;

        public CommandStep Step = CommandStep.Wakeup;
        public string str_send = string.Empty;
        public string str_receive = string.Empty;
        public int exec_index = 0;
        public int send_counter = 0;


        public ATCOMMAND(CommandType cmdtype,string[] cmd, string[] context, int timeout)
        {
            CmdType = cmdtype;
            Command = cmd;
            if (cmd.Length == 1)
                this.CommandNum = CommandNum.SINGLE;
            else
                this.CommandNum = CommandNum.MULTI;
            // Counts contexts, not commands, so it can differ from Command.Length.
            this.Cmd_Length = context.Length;
            ExecContexts = new string[Cmd_Length];

            for (int i = 0; i < Cmd_Length; i++)
            {
                if (context[i].Contains("$"))
                {
                    // Drops the last five characters and appends a four-digit number and "$". With
                    // CmdIdx at 7, a twenty-character context keeps fifteen characters, gains
                    // "0007$", and CmdIdx becomes 8. A context shorter than five characters makes
                    // Substring throw.
                    ExecContexts[i] = context[i].Substring(0, context[i].Length - 5) + (Program.CmdIdx++).ToString("0000") + "$";
                }
                else
                {
                    ExecContexts[i] = context[i];
                }
            }
            this.Timeout = timeout;
            SendTime = DateTime.Now.ToString();
        }
    }
}
