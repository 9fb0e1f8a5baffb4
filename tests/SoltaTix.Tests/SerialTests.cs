using System.Collections.Generic;
using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;

namespace SoltaTix.Tests
{
    /// <summary>The main window's device jobs, against the device stand-in.</summary>
    public class SerialTests
    {
        [Fact]
        public void ComWizardConnectsAndReadsTheDeviceInformation()
        {
            Harness.Run(() =>
            {
                Harness.Device(7);
                MainForm main = Harness.Connect("/dev/ttyUSB7");
                Assert.True(main.sp.IsOpen);
                Assert.Equal("CV200LG_MCU_R01A01", Program.mcu_version);
                Assert.Equal("860200041234563", Program.device_imei);
                Assert.Equal("02:C2:00:00:00:01", Program.device_blemac);
                Assert.Contains("IMEI: 860200041234563", Harness.Get<BriDesc>(main, "bridesc").LB_INFO_BRIDESC.Text);
                Assert.Contains("MCU Version:CV200LG_MCU_R01A01", Harness.Get<ToolStripStatusLabel>(main, "TSSL_DEVINFO_MAINFORM").Text);
            });
        }
    }
}
