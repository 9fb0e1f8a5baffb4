/*
 * Tests each command page as the main window builds and shows it. Open clicks the page's
 * navigation link; the test then drives controls found by field name through reflection and feeds
 * ParseCmd either a device reply built by Reply or a "LocalCommand," line built by At. Every body
 * runs inside Harness.Run, so all controls are touched on the one UI thread. Checks compare
 * Command_Context, the main window's send box and a control's shown value. Multi-entry pages hold
 * all their entries in Command_Context, joined by Bar's separator, so a test splits the context,
 * replaces one entry and rejoins it to get the expected whole.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;

namespace SoltaTix.Tests
{
    /// <summary>Each command page's job, on the page as MainForm creates and shows it.</summary>
    public class PageTests
    {
        /// <summary>Rows: the page, its entry box and entry (multi-command pages), the fields of a
        /// device reply and of a loaded line, and a control with the value each leaves in it.</summary>
        [Theory]
        [InlineData("GTAIS", null, 0, "1,3,100,3000,5,,2,1,10,3,1,,,,,,,,,,,,,,,30,60,20,50,10", "1,0,0,0,0,,0,0,0,0,0,,,,,,,,,,,,,,,10,30,10,20,0", "NUD_FUELCOUNT_GTAIS", "50", "20")]
        [InlineData("GTCAN", null, 0, "1,5,60,0000FFFF,1,1,00000003,,240", "0,0,0,000000FF,0,0,00FFFFFF,,0", "NUD_CANINTERVALIGF", "60", "0")]
        [InlineData("GTCFG", null, 0, ",tracker1,1,12.5,100.5,1,0055,2,,00FF,,0,1,600,1,,,,4005,10,", ",cv201,0,0,0,0,007F,1,,FFFF,,1,0,300,0,,,,000F,0,", "TB_DEVICENAME_GTCFG", "tracker1", "cv201")]
        [InlineData("GTCFU", null, 0, "3,30,2,user1,pass1,127.0.0.1/can.bin,1,1,,", "0,10,0,,,,0,0,,", "TB_SERVERURL_GTCFU", "127.0.0.1/can.bin", "")]
        [InlineData("GTCMS", null, 0, "2,3,10,200,2,1,0001,1,0,1,1,20,3,,,,", "0,1,5,150,3,0,0003,0,0,0,0,0,0,,,,", "NUD_INTERVAL_GTCMS", "10", "5")]
        [InlineData("GTFSO", null, 0, "127.0.0.1,2121,logs,user1,pass1,3,1,,,,,,0,localhost,1", "localhost,21,,,,0,0,,,,,,0,localhost,0", "NUD_FTPPORT", "2121", "21")]
        [InlineData("GTHRM", null, 0, ",,7F,00001FFF,00000FFF,0000FDFF,FF,007F,0000007F,,", ",,0F,00000001,00000001,00000001,0F,0001,00000001,,", "ack_mask", "127", "15")]
        [InlineData("GTMUT", null, 0, "1,6,8,2,1,1,2,1,", "1,5,8,1,0,0,0,0,", "CB_BAURRATE_GTMUT", "5", "4")]
        [InlineData("GTMUT", null, 0, "17,6,8,2,1,1,2,,", "1,5,8,1,0,0,0,0,", "CB_WORKINGMODE_GTMUT", "3", "1")]
        [InlineData("GTOSD", null, 0, "1,31,1,-,5,30,2,03-05-01-020000,10-05-01-030000,90,", "0,00,0,+,0,0,0,,,60,", "NUD_HOUROFFSET", "5", "0")]
        [InlineData("GTOSP", null, 0, "2,120,30,,,,,,", "0,100,60,,,,,,", "UND_OVERSPEED_GTOSP", "120", "100")]
        [InlineData("GTPPC", null, 0, "1,1,2,2,1,,,", "0,0,0,1,0,,,", "CB_FONTQUAL", "2", "0")]
        [InlineData("GTPRS", null, 0, "1,120,0,1,1,0,1,", "0,60,1,2,2,2,0,", "NUD_INTERVAL", "120", "60")]
        [InlineData("GTUPC", null, 0, "2,30,2,1,60,127.0.0.1/cfg.ini,1,,1,42,,3", "0,10,0,0,0,,0,,0,,,0", "TB_DOWNLOADURL_GTUPC", "127.0.0.1/cfg.ini", "")]
        [InlineData("GTBAS", "CB_INDEX_GTBAS", 2, "2,0,,tag1,AABBCCDDEEFF,003F,60,3000,,,1,1,5,3,,", "2,0,,tag2,112233445566,0003,30,2400,,,0,0,0,0,,", "TB_ACCESSNAME_GTBAS", "tag1", "tag2")]
        [InlineData("GTCLT", "CB_GROUPID_GTCLT", 3, "3,1,10,0000FFFF,00000003,0000003F,0000000F,40,10,00000001,,100,20,1,1,10,2", "3,0,0,000000FF,00000000,00000000,00000000,30,8,00000000,,60,15,0,0,15,15", "NUD_DEBOUNCETIME_GTCLT", "10", "0")]
        [InlineData("GTDSS", "CB_EVENTID", 1, "2,1,40,,150,1,,1,0,,,", "2,0,0,,180,0,,0,0,,,", "NUD_SPEED", "40", "0")]
        [InlineData("GTIOB", "CB_IOBID_GTIOB", 1, "1,05,01,10,2,1,5,3,,,,", "1,00,00,0,0,0,0,0,,,,", "NUD_SAMPLEPERIOD_GTIOB", "10", "0")]
        [InlineData("GTPEO", "CB_GEOID_GTPEO", 2, "2,1,2,4,121.500000,31.200000,121.600000,31.300000,121.700000,31.100000,60,,,,,,,,", "2,0,1,3,0.000000,0.000000,0.000000,0.000000,0.000000,0.000000,0,,,,,,,,", "NUD_START_GTPEO", "2", "1")]
        [InlineData("GTTMP", "CB_ALARMID_GTTMP", 3, "3,1,28FF0011,,,-10,40,,,5,30,,,2,1,10,3,,,,", "3,0,,,,0,0,,,2,10,,,0,0,0,0,,,,", "NUD_LOWTEMPER_GTTMP", "-10", "0")]
        [InlineData("GTUDF", "CB_GROUPID_GTUDF", 4, "1,4,0000000000000006,5,00009,00002,00000003,1,,,,", "0,4,0000000000000000,0,00000,00000,00000000,0,,,,", "NUD_DEBOUNCETIME_GTUDF", "5", "0")]
        public void PageShowsAReadAndALoadedCommand(string cmd, string entrybox, int index, string read, string loaded, string control, string readValue, string loadedValue)
        {
            Harness.Run(() =>
            {
                UC page = Open(cmd);
                // Selecting the entry first makes entries[index] the entry shown on the page and
                // in the send box.
                if (entrybox != null)
                    Harness.Get<ComboBox>(page, entrybox).SelectedIndex = index;
                // Splitting the page's current context keeps every other entry as it stands; only
                // entries[index] is replaced below.
                string[] entries = page.Command_Context.Split(Bar(cmd));

                entries[index] = At(cmd, read);
                // Reply strips At's "AT+CMD=password," head and ",FFFF$" tail, so the device form
                // carries exactly the same fields.
                Assert.True(page.ParseCmd(Reply(cmd, entries)));
                Assert.Equal(string.Join(Bar(cmd).ToString(), entries), page.Command_Context);
                Assert.Equal(entries[index], SendBox(cmd));
                // readValue is what Shown reads back: a culture-invariant number, a selected index
                // or a text.
                Assert.Equal(readValue, Shown(page, control));

                entries[index] = At(cmd, loaded);
                // The loaded path takes the whole AT line behind a "LocalCommand," prefix instead
                // of a device reply.
                Assert.True(page.ParseCmd("LocalCommand," + entries[index]));
                Assert.Equal(string.Join(Bar(cmd).ToString(), entries), page.Command_Context);
                Assert.Equal(entries[index], SendBox(cmd));
                Assert.Equal(loadedValue, Shown(page, control));
            });
        }

        [Fact]
        public void GtoutLoadsItsLineAndReadsTheLongOperationTime()
        {
            Harness.Run(() =>
            {
                UC page = Open("GTOUT");
                Assert.True(page.ParseCmd("LocalCommand," + At("GTOUT", "1,5,3,,,,,,,,,,,,,,20,,,,")));
                // A loaded line reaches the send box unchanged, password and tail included.
                Assert.Equal(At("GTOUT", "1,5,3,,,,,,,,,,,,,,20,,,,"), SendBox("GTOUT"));
                // A device reply carries only the long-operation time, in field 3.
                Assert.True(page.ParseCmd("+GTOUT:0101,CV200LG,,45,FFFF$\r\nOK\r\n"));
                // Only the 20 becomes the read 45; every other field keeps what the loaded line
                // set.
                Assert.Equal(At("GTOUT", "1,5,3,,,,,,,,,,,,,,45,,,,"), page.Command_Context);
            });
        }

        [Fact]
        public void GtrtoBuildsTheChosenSubCommandAndParsesNothing()
        {
            Harness.Run(() =>
            {
                UC page = Open("GTRTO");
                ComboBox sub = Harness.Get<ComboBox>(page, "CB_SUBCOMMAND_GTRTO");
                // FindString matches the item text starting with "22:", so the sub-command is
                // chosen by its code whatever its position in the list.
                sub.SelectedIndex = sub.FindString("22:");
                Harness.Get<ComboBox>(page, "CB_CANMODE").SelectedIndex = 1;
                Harness.Get<NumericUpDown>(page, "NUD_CAN100ID").Value = 7;
                // The code goes in the first field, the CAN mode index in the second and the
                // up-down value in the sixth.
                Assert.Equal(At("GTRTO", "22,1,,,,7,,"), page.Command_Context);
                Assert.Equal(page.Command_Context, SendBox("GTRTO"));
                // Even a well-formed device reply is refused by this page.
                Assert.False(page.ParseCmd("+GTRTO:0101,CV200LG,22,FFFF$\r\nOK\r\n"));
                // A CAN item checked without a selection change, as the space key does.
                sub.SelectedIndex = sub.FindString("2F:");
                Harness.Get<CheckedListBox>(page, "CHECKLB_CANMASK").SetItemChecked(3, true);
                // Checking item 3 makes the mask 8 (1 << 3) in the sixth field; WaitFor pumps
                // messages for up to 2 s because the context updates only after the check event is
                // handled.
                Assert.True(Harness.WaitFor(() => page.Command_Context == At("GTRTO", "2F,,,,,8,,"), 2000));
            });
        }

        [Fact]
        public void GtrtoCheckValidTakesOnlyFullTimesAndAnEventWindowUpToAMinute()
        {
            Harness.Run(() =>
            {
                GTRTO page = (GTRTO)Open("GTRTO");
                ComboBox sub = Harness.Get<ComboBox>(page, "CB_SUBCOMMAND_GTRTO");
                sub.SelectedIndex = sub.FindString("0:");
                // Sub-command 0 needs no other field, so it passes as it is.
                Assert.True(page.check_valid());
                sub.SelectedIndex = sub.FindString("38:");
                Harness.Get<ComboBox>(page, "CB_VDOTYPE").SelectedIndex = 1;
                TextBox time = Harness.Get<TextBox>(page, "TB_VDOTIME");
                NumericUpDown pre = Harness.Get<NumericUpDown>(page, "NUD_PREEVENT"), post = Harness.Get<NumericUpDown>(page, "NUD_POSTEVENT");
                time.Text = "20250101120000";
                pre.Value = 30;
                post.Value = 30;
                // The window is pre plus post: 30 + 30 = 60 passes, while 30 + 31 = 61 on the next
                // check fails.
                Assert.True(page.check_valid());
                post.Value = 31;
                Assert.False(page.check_valid());
                post.Value = 1;
                pre.Value = 0;
                // The window here is only 0 + 1 = 1, so the refusal comes from the zero pre-event
                // time, not from the window.
                Assert.False(page.check_valid());
                pre.Value = 5;
                time.Text = "202501011200";
                // A time of twelve digits fails where fourteen passed, with every other value
                // valid.
                Assert.False(page.check_valid());
            });
        }

        [Fact]
        public void GtfvrBuildsItsVersionLineAndPicksTheCommandsOfTheFvrFile()
        {
            Harness.Run(() =>
            {
                UC page = Open("GTFVR");
                Harness.Get<TextBox>(page, "TB_NAME_GTFVR").Text = "cfg1";
                Harness.Get<NumericUpDown>(page, "NUD_VERSION_GTFVR").Value = 7;
                // Version 7 is written as four digits, "0007", followed by ten empty fields and a
                // fourteen-digit stamp; the password is regex-escaped so that any characters in it
                // match literally.
                Assert.Matches("^AT\\+GTFVR=" + Regex.Escape(Program.password) + ",cfg1,0007,,,,,,,,,,\\d{14},FFFF\\$$", page.Command_Context);
                CheckedListBox list = Harness.Get<CheckedListBox>(page, "CHECKLB_COMMAND_GTFVR");
                list.SetItemChecked(list.Items.IndexOf("GEO"), true);
                // Program.fvr_list is static and shared, so checking "GEO" adds "GTGEO" to it and
                // unchecking takes it out again.
                Assert.Contains("GTGEO", Program.fvr_list);
                list.SetItemChecked(list.Items.IndexOf("GEO"), false);
                Assert.DoesNotContain("GTGEO", Program.fvr_list);
                // The page refuses to parse even its own line.
                Assert.False(page.ParseCmd("LocalCommand," + page.Command_Context));
            });
        }

        [Fact]
        public void GtcfgNewPasswordAfterAWriteChangesThePasswordOfEveryCommand()
        {
            Harness.Run(() =>
            {
                UC page = Open("GTCFG");
                TextBox newpassword = Harness.Get<TextBox>(page, "TB_NEWPASSWORD_GTCFG");
                string old = Program.password;
                try
                {
                    // With the new password box empty, the check leaves Program.password as it
                    // was.
                    Assert.True(page.ParseCmd("CHECK IF PASSWORD IS CHANGED OR NOT"));
                    Assert.Equal(old, Program.password);
                    newpassword.Text = "s3cret";
                    // Once the box holds a value, the check moves Program.password to it, and the
                    // GTCFG line and the other pages are rebuilt with it.
                    Assert.True(page.ParseCmd("CHECK IF PASSWORD IS CHANGED OR NOT"));
                    Assert.Equal("s3cret", Program.password);
                    Assert.StartsWith("AT+GTCFG=s3cret,s3cret,", SendBox("GTCFG"));
                    Assert.StartsWith("AT+GTBSI=s3cret,", Pages()["GTBSI"].Command_Context);
                    // A multi-entry page keeps the new password in all its entries when one changes.
                    foreach (string[] multi in new[] { new[] { "GTBAS", "CB_INDEX_GTBAS" }, new[] { "GTDSS", "CB_EVENTID" }, new[] { "GTPEO", "CB_GEOID_GTPEO" },
                        new[] { "GTUDF", "CB_GROUPID_GTUDF" }, new[] { "GTTMP", "CB_ALARMID_GTTMP" }, new[] { "GTIOB", "CB_IOBID_GTIOB" } })
                    {
                        ComboBox entry = Harness.Get<ComboBox>(Pages()[multi[0]], multi[1]);
                        // Stepping to the next entry with wrap-around (with 3 items, index 2 goes
                        // to 0) always changes the selection, so the page rebuilds its entries.
                        entry.SelectedIndex = (entry.SelectedIndex + 1) % entry.Items.Count;
                        Assert.All(Pages()[multi[0]].Command_Context.Split(Bar(multi[0])), c => Assert.StartsWith("AT+" + multi[0] + "=s3cret,", c));
                    }
                }
                finally
                {
                    // The finally block restores the password even when an assert fails, because
                    // the main window, its pages and Program.password stay shared by every later
                    // test.
                    newpassword.Text = "";
                    Program.mainform.Update_Password(old);
                }
            });
        }

        /// <summary>The generic page of commands whose layout the tool does not hold.</summary>
        [Fact]
        public void CmdPageBuildsParsesMergesAndChecksItsLines()
        {
            Harness.Run(() =>
            {
                CmdPage page = (CmdPage)Open("GTBSI");
                // With empty parameters the line is just the password and the tail, which
                // check_valid rejects.
                page.TB_PARAMETERS_CMDPAGE.Text = "";
                Assert.Equal("AT+GTBSI=" + Program.password + ",FFFF$", SendBox("GTBSI"));
                Assert.False(page.check_valid());
                Assert.True(page.ParseCmd(Reply("GTBSI", At("GTBSI", "1,apn,"))));
                Assert.Equal(At("GTBSI", "1,apn,"), SendBox("GTBSI"));
                Assert.True(page.check_valid());
                Assert.True(page.ParseCmd("LocalCommand," + At("GTBSI", "0,web")));
                Assert.Equal("0,web", page.TB_PARAMETERS_CMDPAGE.Text);
                page.TB_PARAMETERS_CMDPAGE.Text = "0,web\r\n1,apn";
                // Only the first line of the parameter box reaches the send box.
                Assert.Equal(At("GTBSI", "0,web"), SendBox("GTBSI"));
                page.TB_PARAMETERS_CMDPAGE.Text = "0,a|b";
                // A "|" inside the parameters is refused, since "|" is the separator between
                // entries.
                Assert.False(page.check_valid());
                // An ERROR reply is not a success.
                Assert.False(page.ParseCmd("ERROR\r\n"));

                CmdPage geo = (CmdPage)Pages()["GTGEO"];
                // Clearing first keeps entries left by earlier tests out of the expected context.
                geo.clrCommands();
                Assert.True(geo.ParseCmd(Reply("GTGEO", At("GTGEO", "0,a"), At("GTGEO", "1,b"))));
                Assert.True(geo.ParseCmd("LocalCommand," + At("GTGEO", "1,c")));
                Assert.True(geo.ParseCmd("LocalCommand," + At("GTGEO", "2,d")));
                // Lines are merged by their first field: the loaded "1,c" replaces the read "1,b",
                // and "2,d" is added after the read "0,a".
                Assert.Equal(string.Join("|", At("GTGEO", "0,a"), At("GTGEO", "1,c"), At("GTGEO", "2,d")), geo.Command_Context);
            });
        }

        internal static Dictionary<string, UC> Pages()
        {
            // Start shows the main window only on its first call; later calls return the same
            // window.
            return Harness.Pages(Harness.Start());
        }

        /// <summary>Shows the page by its navigation link.</summary>
        internal static UC Open(string cmd)
        {
            Harness.Click(Harness.Start(), cmd);
            return Pages()[cmd];
        }

        internal static string At(string cmd, string fields)
        {
            // For example, At("GTBSI", "1,apn,") gives "AT+GTBSI=" + password + ",1,apn,,FFFF$".
            return "AT+" + cmd + "=" + Program.password + "," + fields + ",FFFF$";
        }

        internal static char Bar(string cmd)
        {
            // GTDSS joins its entries with "^" in Command_Context; every other page uses "|".
            return cmd == "GTDSS" ? '^' : '|';
        }

        /// <summary>
        /// A read reply as the device stand-in gives it: "+CMD:0101,CV200LG," then the fields of an
        /// entry (GTPEO's points in its ten fixed slots) and the tail, a line an entry, or all
        /// entries in one line for GTTMP and GTIOB.
        /// </summary>
        internal static string Reply(string cmd, params string[] entries)
        {
            // Keeps the text between the first and last comma, so "AT+GTBSI=pw,1,apn,,FFFF$"
            // becomes "1,apn,".
            List<string> fields = entries.Select(e => e.Substring(e.IndexOf(',') + 1, e.LastIndexOf(',') - e.IndexOf(',') - 1)).ToList();
            if (cmd == "GTPEO")
                fields = fields.Select(f =>
                {
                    string[] p = f.Split(',');
                    // The start and end point numbers give the coordinate count: with start 2 and
                    // end 4, n = 2 * (4 - 2 + 1) = 6.
                    int start = int.Parse(p[2]), n = 2 * (int.Parse(p[3]) - start + 1);
                    // With that example, the first 4 fields come first, then 2 * 2 - 2 = 2 empty
                    // slots, the 6 coordinates and 22 - 4 - 6 = 12 more empty slots, so the
                    // coordinates always fill 20 slots; string.Join writes the null array items as
                    // empty fields.
                    return string.Join(",", p.Take(4).Concat(new string[2 * start - 2]).Concat(p.Skip(4).Take(n)).Concat(new string[22 - 2 * start - n]).Concat(p.Skip(4 + n)));
                }).ToList();
            if (cmd == "GTTMP" || cmd == "GTIOB")
                fields = new List<string> { string.Join(",", fields) };
            // Each line gets the "+CMD:0101,CV200LG," head and the ",FFFF$" tail, and a single
            // "OK" ends the reply.
            return string.Concat(fields.Select(f => "+" + cmd + ":0101,CV200LG," + f + ",FFFF$\r\n")) + "OK\r\n";
        }

        internal static string SendBox(string cmd)
        {
            // Multi-command pages show their entries in the send combo box; all others use the
            // send text box.
            return Harness.Get<Control>(Program.mainform, Program.MultiCmds_Mark.Contains(cmd) ? "CB_SEND_MAINFORM" : "TB_SEND_MAINFORM").Text;
        }

        internal static string Shown(UC page, string name)
        {
            object c = Harness.Get<object>(page, name);
            if (c is NumericUpDown)
                return ((NumericUpDown)c).Value.ToString(CultureInfo.InvariantCulture);
            if (c is ComboBox)
                return ((ComboBox)c).SelectedIndex.ToString();
            // A field that is not a control, such as GTHRM's ack_mask, is compared by ToString, so
            // its row expects "127" for the mask 7F.
            return c is Control ? ((Control)c).Text : c.ToString();
        }
    }
}
