using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;

namespace SoltaTix.Tests
{
    /// <summary>Save to Local, Load from Local and Save FVR File.</summary>
    public class FileTests
    {
        [Fact]
        public void LoadFromLocalRestoresEveryPageThatSaveToLocalWrote()
        {
            Harness.Run(() =>
            {
                MainForm main = Harness.Start();
                NumericUpDown interval = Harness.Get<NumericUpDown>(Harness.Pages(main)["GTPRS"], "NUD_INTERVAL");
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".CV200");
                interval.Value = 150;
                Harness.Messages.Clear();
                Harness.FileName = file;
                Harness.Get<ToolStripButton>(main, "TSMI_SAVE_MAINFORM").PerformClick();
                Assert.Equal(new[] { "Finished to save all commands " }, Harness.Messages);
                Assert.Contains("AT+GTPRS=cv200,0,150,", File.ReadAllText(file));

                interval.Value = 200;
                Harness.Messages.Clear();
                Harness.Get<ToolStripButton>(main, "TSMI_LOAD_MAINFORM").PerformClick();
                Assert.Equal(new[] { "Finished to load all commands " }, Harness.Messages);
                Assert.Equal(150, interval.Value);

                // A GTFVR line goes to the GTFVR page, which takes no loaded line.
                File.AppendAllText(file, Harness.Pages(main)["GTFVR"].Command_Context + "\r\n");
                Harness.Messages.Clear();
                Harness.Get<ToolStripButton>(main, "TSMI_LOAD_MAINFORM").PerformClick();
                Assert.Equal(new[] { "Failed to load command GTFVR", "Finished to load all commands " }, Harness.Messages);
            });
        }

        [Fact]
        public void SaveFvrFileWritesTheChosenCommandsWithTheirChecksumInTheGtfvrLine()
        {
            Harness.Run(() =>
            {
                MainForm main = Harness.Start();
                Dictionary<string, UC> pages = Harness.Pages(main);
                CheckedListBox commands = Harness.Get<CheckedListBox>(pages["GTFVR"], "CHECKLB_COMMAND_GTFVR");
                foreach (string cmd in new[] { "FVR", "CFG", "PRS" })
                    commands.SetItemChecked(commands.Items.IndexOf(cmd), true);
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
                Harness.FileName = file;
                Harness.Get<ToolStripButton>(main, "TSMI_FVR_MAINFORM").PerformClick();

                string[] lines = File.ReadAllLines(file);
                Assert.Equal(new[] { pages["GTPRS"].Command_Context, pages["GTCFG"].Command_Context }, lines.Skip(1));
                byte[] md5 = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("FVR_KEY_PLACEHOLDER" + lines[1] + lines[2]));
                Assert.Equal(string.Concat(md5.Select(b => b.ToString("X2"))), lines[0].Split(',')[7]);
                Assert.StartsWith("AT+GTFVR=cv200,", lines[0]);
            });
        }
    }
}
