using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SoltaTix;
using Tracker_UC;
using Xunit;

namespace SoltaTix.Tests
{
    /// <summary>The Upgrade page (MCU firmware) and the Bluetooth Upgrade page, against the device stand-in.</summary>
    public class UpgradeTests
    {
        /// <summary>
        /// Opens the page, chooses the file with "Select", presses "Start" and waits until the main
        /// window is given back; returns the page.
        /// </summary>
        static UC Start(MainForm main, string page, string file, string select, string start)
        {
            Harness.Click(main, page);
            UC uc = Harness.Pages(main)[page];
            Harness.FileName = file;
            Harness.Get<Button>(uc, select).PerformClick();
            Harness.Get<Button>(uc, start).PerformClick();
            Assert.True(Harness.WaitFor(() => Harness.Get<Button>(uc, select).Enabled && Harness.Get<MenuStrip>(main, "menuStrip1").Enabled, 60000));
            return uc;
        }

        static string Result(UC uc)
        {
            return Harness.Get<Label>(uc, "LB_RESULT_UPGRADE").Text;
        }

        /// <summary>A .enc file: 128-byte header with the name from byte 6, then two packets, the
        /// second carrying the name as the firmware reports it.</summary>
        static string Enc(string name)
        {
            byte[] header = new byte[128], code = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray(), text = Encoding.ASCII.GetBytes("ver " + name);
            Encoding.ASCII.GetBytes(name).CopyTo(header, 6);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".enc");
            File.WriteAllBytes(path, header.Concat(new byte[] { 1, 44 }).Concat(code).Concat(new byte[] { 0, (byte)text.Length }).Concat(text).ToArray());
            return path;
        }

        [Fact]
        public void McuUpgradeRunsTheNewFirmwareAndGivesThePortBack()
        {
            Harness.Run(() =>
            {
                Harness.Device(50);
                MainForm main = Harness.Connect("/dev/ttyUSB50");
                UC page = Start(main, "Upgrade", Enc("CV200LG_MCU_R01A02"), "BTN_SELECT_MCU", "BTN_START_MCU");
                Assert.Equal("Success", Result(page));
                ProgressBar bar = Harness.Get<ProgressBar>(page, "PGB_UPGRADE");
                Assert.Equal(bar.Maximum, bar.Value);
                Assert.Equal(Program.baudrate, main.sp.BaudRate);
                // The app's Start stays off until an APK is chosen.
                Assert.Equal(Harness.Get<string>(page, "apk_path") != "", Harness.Get<Button>(page, "BTN_START_APP").Enabled);

                // The main window's own Read reads the versions again through its receive handler.
                Harness.Click(main, "GTBSI");
                Harness.Call(main, "BTN_READ_MAINFORM_Click", null, null);
                // Until the read has ended, its resends would go to the next test's port.
                Assert.True(Harness.WaitFor(() => Harness.Messages.Contains("Succeed to read GTBSI")));
                Assert.Equal("CV200LG_MCU_R01A02", Program.mcu_version);
            });
        }

        [Fact]
        public void McuUpgradeStopsOnAnotherDevicesFileOrAWrongPassword()
        {
            Harness.Run(() =>
            {
                Harness.Device(51);
                MainForm main = Harness.Connect("/dev/ttyUSB51");
                Assert.Equal("The firmware selected doesn't match this device", Result(Start(main, "Upgrade", Enc("CV200LG_MCU_R02A01"), "BTN_SELECT_MCU", "BTN_START_MCU")));
                Program.password = "wrong";
                Assert.Equal("Password Error", Result(Start(main, "Upgrade", Enc("CV200LG_MCU_R01A02"), "BTN_SELECT_MCU", "BTN_START_MCU")));
                Program.password = "cv200";
            });
        }

        [Fact]
        public void BluetoothUploadLeavesTheFileOnTheDeviceAndFailsOnALostByte()
        {
            Harness.Run(() =>
            {
                string file = Path.GetTempFileName(), data = Harness.Device(52);
                File.WriteAllBytes(file, Enumerable.Range(0, 1300).Select(i => (byte)(i * 7)).ToArray());
                MainForm main = Harness.Connect("/dev/ttyUSB52");
                Assert.Equal("Success", Result(Start(main, "Transfer", file, "BTN_SELECT_UPGRADE", "BTN_START_UPGRADE")));
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(data, "bluetooth.bin")));

                Harness.Device(53, "--drop-bt-byte", "700");
                main = Harness.Connect("/dev/ttyUSB53");
                Assert.Equal("Fail", Result(Start(main, "Transfer", file, "BTN_SELECT_UPGRADE", "BTN_START_UPGRADE")));
            });
        }
    }
}
