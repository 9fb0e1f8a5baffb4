using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;
using static SoltaTix.Tests.PageTests;

namespace SoltaTix.Tests
{
    /// <summary>Read or loaded values that a command page must keep.</summary>
    public class PageValueTests
    {
        /// <summary>
        /// A read whose shown entry did not change, and a loaded line for an entry not shown,
        /// reach Command_Context. The shown entry is loaded first with masks whose
        /// repeated "Reserved" items all agree, so Mono's shared check state raises no event.
        /// </summary>
        [Theory]
        [InlineData("GTPEO", "CB_GEOID_GTPEO", 2, "2,0,1,3,0.000000,0.000000,0.000000,0.000000,0.000000,0.000000,0,,,,,,,,", 5, "5,3,1,4,10.000000,20.000000,10.100000,20.000000,10.100000,20.100000,10.000000,20.100000,30,,,,,,,,")]
        [InlineData("GTTMP", "CB_ALARMID_GTTMP", 3, "3,0,,,,0,0,,,2,10,,,0,0,0,0,,,,", 6, "6,2,ABC,,,5,25,,,3,20,,,1,0,0,0,,,,")]
        [InlineData("GTUDF", "CB_GROUPID_GTUDF", 4, "0,4,0000000000000000,0,00000,00000,00000000,0,,,,", 7, "1,7,0000000000000002,10,00000,00000,00000001,0,,,,")]
        [InlineData("GTIOB", "CB_IOBID_GTIOB", 1, "1,00,00,0,0,0,0,0,,,,", 3, "3,03,02,4,1,0,0,0,,,,")]
        [InlineData("GTBAS", "CB_INDEX_GTBAS", 2, "2,0,,tag2,112233445566,0003,30,2400,,,0,0,0,0,,", 5, "5,0,,tag5,A1B2C3D4E5F6,0001,40,2500,,,0,0,0,0,,")]
        [InlineData("GTDSS", "CB_EVENTID", 1, "2,0,0,,180,0,,0,0,,,", 9, "21,1,50,,120,2,,1,0,,,")]
        public void EntryNotShownReachesCommandContext(string cmd, string entrybox, int shown, string shownFields, int other, string otherFields)
        {
            Harness.Run(() =>
            {
                UC page = Open(cmd);
                Harness.Get<ComboBox>(page, entrybox).SelectedIndex = shown;
                Assert.True(page.ParseCmd("LocalCommand," + At(cmd, shownFields)));
                string[] before = page.Command_Context.Split(Bar(cmd)), after = (string[])before.Clone();
                after[other] = At(cmd, otherFields);

                Assert.True(page.ParseCmd(Reply(cmd, after)));
                Assert.Equal(string.Join(Bar(cmd).ToString(), after), page.Command_Context);
                Assert.True(page.ParseCmd("LocalCommand," + before[other]));
                Assert.Equal(string.Join(Bar(cmd).ToString(), before), page.Command_Context);
            });
        }

        /// <summary>A GTCLT read that cannot be parsed is not a success.</summary>
        [Fact]
        public void GtcltReadThatFailsReturnsFalse()
        {
            Harness.Run(() => Assert.False(Open("GTCLT").ParseCmd("+GTCLT:0101,CV200LG,0,FFFF$\r\nOK\r\n")));
        }

        /// <summary>
        /// The second read changes no control, yet sets the command.
        /// GTHRM's ACK bit 7 and GTCAN's expansion mask bits 24-31 have no check box; GTMUT's mode
        /// 0 read follows a digital sensor choice made while the mode was 0.
        /// </summary>
        [Theory]
        [InlineData("GTHRM", ",,00,00000000,00000000,00000000,00,0000,00000000,,", ",,80,00000000,00000000,00000000,00,0000,00000000,,")]
        [InlineData("GTCAN", "0,0,0,FFFFFFFF,0,0,00FFFFFF,,0", "0,0,0,FFFFFFFF,0,0,FFFFFFFF,,0")]
        [InlineData("GTMUT", "0,5,8,1,0,0,0,,", "0,5,8,1,0,0,0,,")]
        public void ReadThatLeavesTheControlsSetsTheCommand(string cmd, string first, string second)
        {
            Harness.Run(() =>
            {
                UC page = Open(cmd);
                Assert.True(page.ParseCmd(Reply(cmd, At(cmd, first))));
                if (cmd == "GTMUT")
                    Harness.Get<ComboBox>(page, "CB_DITITAL_GTMUT").SelectedIndex ^= 1;
                Assert.True(page.ParseCmd(Reply(cmd, At(cmd, second))));
                Assert.Equal(At(cmd, second), page.Command_Context);
            });
        }

        /// <summary>A valid fuel debounce and sampling number land as read, from the
        /// designer defaults (debounce 10, count 20) and from a debounce above the new count.</summary>
        [Fact]
        public void GtaisReadLandsItsFuelDebounceWhateverIsOnScreen()
        {
            Harness.Run(() =>
            {
                UC page = Open("GTAIS");
                Harness.Get<NumericUpDown>(page, "NUD_FUELDEBOUNCE_GTAIS").Value = 0;
                Harness.Get<NumericUpDown>(page, "NUD_FUELCOUNT_GTAIS").Value = 20;
                Harness.Get<NumericUpDown>(page, "NUD_FUELDEBOUNCE_GTAIS").Value = 10;
                foreach (string fuel in new[] { "30,60,20,50,10", "5,30,10,10,0" })
                {
                    string fields = "1,0,0,0,0,,0,0,0,0,0,,,,,,,,,,,,,,," + fuel;
                    Assert.True(page.ParseCmd(Reply("GTAIS", At("GTAIS", fields))));
                    Assert.Equal(At("GTAIS", fields), page.Command_Context);
                }
            });
        }

        /// <summary>
        /// A type 1 (Escort) accessory read back keeps its output ID, status, duration and toggle
        /// times in their fields.
        /// </summary>
        [Fact]
        public void GtbasType1ReadKeepsItsOutputFields()
        {
            Harness.Run(() =>
            {
                UC page = Open("GTBAS");
                string[] entries = page.Command_Context.Split('|');
                entries[4] = At("GTBAS", "4,1,0,tag4,AABBCCDDEEFF,003F,60,3000,,,0,1,5,3,,");
                Assert.True(page.ParseCmd(Reply("GTBAS", entries)));
                Harness.Get<ComboBox>(page, "CB_INDEX_GTBAS").SelectedIndex = 4;
                Assert.Equal(entries[4], SendBox("GTBAS"));
                Assert.Equal("5", Shown(page, "NUD_DURATION_GTBAS"));
            });
        }
    }
}
