/*
 * Checks the window built at start-up and the Ini reader and writer. The first test starts the
 * main window through Harness.Start and clicks every navigation link, matching each page against
 * the page panel and the send box. The second test writes and rereads a temporary ini file without
 * the harness.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;

namespace SoltaTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void GotoDefaultBuildsTheNavigationAndTheWelcomePage()
        {
            Harness.Run(() =>
            {
                MainForm main = Harness.Start();
                BSE.Windows.Forms.XPanderPanelList nav = Harness.Get<BSE.Windows.Forms.XPanderPanelList>(main, "xPanderPanelList1");
                Assert.Equal(11, nav.Controls.Count);
                Assert.Contains("Device Name: CV200LG", Harness.Get<BriDesc>(main, "bridesc").LB_INFO_BRIDESC.Text);

                Dictionary<string, UC> pages = Harness.Pages(main);
                // Each link opens its page with the page's command text in the send box.
                foreach (string cmd in pages.Keys)
                {
                    Harness.Click(main, cmd);
                    // The page shown is the panel's first control, and it must be the same
                    // instance Pages returned.
                    Assert.Same(pages[cmd], Harness.Get<Panel>(main, "PL_PAGES_MAINFORM").Controls[0]);
                    // Pages listed in MultiCmds_Mark fill a combo box with one item per command;
                    // GTDSS splits its text on ^, the rest split on |.
                    if (Program.MultiCmds_Mark.Contains(cmd))
                        Assert.Equal(pages[cmd].Command_Context.Split(cmd == "GTDSS" ? '^' : '|'), Harness.Get<ComboBox>(main, "CB_SEND_MAINFORM").Items.Cast<string>());
                    else
                        Assert.Equal(pages[cmd].Command_Context, Harness.Get<TextBox>(main, "TB_SEND_MAINFORM").Text);
                }
            });
        }

        [Fact]
        public void IniReadsWhatItWroteAndEmptyForWhatIsMissing()
        {
            // GetTempFileName creates the file, so deleting it lets the first read run against a
            // path that does not exist.
            string path = Path.GetTempFileName();
            File.Delete(path);
            Ini ini = new Ini(path);
            // A missing file gives an empty string rather than an error.
            Assert.Equal("", ini.ReadValue("Setting", "Password"));

            ini.WriteValue("Setting", "Password", "cv200");
            ini.WriteValue("Other", "Key", "1");
            ini.WriteValue("Setting", "DeviceBaud", "9600");
            // Rewriting Password keeps its place in the section, as the final line order shows.
            ini.WriteValue("Setting", "Password", "new");

            // A new Ini on the same path shows that the values reached the file.
            Ini again = new Ini(path);
            Assert.Equal("new", again.ReadValue("Setting", "Password"));
            Assert.Equal("9600", again.ReadValue("Setting", "DeviceBaud"));
            Assert.Equal("1", again.ReadValue("Other", "Key"));
            // A key written in one section is not found in another.
            Assert.Equal("", again.ReadValue("Other", "Password"));
            // Sections follow the order they were first written, and each key appears once.
            Assert.Equal(new[] { "[Setting]", "Password=new", "DeviceBaud=9600", "[Other]", "Key=1" }, File.ReadAllLines(path));
        }
    }
}
