using System.Drawing;
using System.Windows.Forms;

namespace SoltaTix
{
    /// <summary>
    /// Welcome page: what the COM wizard read from the device.
    /// </summary>
    public class BriDesc : Tracker_UC.UC
    {
        public Label LB_INFO_BRIDESC;

        public BriDesc()
        {
            Label title = new Label();
            title.AutoSize = true;
            title.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            title.Location = new Point(20, 20);
            title.Text = "Brief Description";

            LB_INFO_BRIDESC = new Label();
            LB_INFO_BRIDESC.AutoSize = true;
            LB_INFO_BRIDESC.Location = new Point(20, 55);

            Controls.Add(title);
            Controls.Add(LB_INFO_BRIDESC);
            UpdateInfo();
        }

        public void UpdateInfo()
        {
            LB_INFO_BRIDESC.Text = string.Format("Device Name: {0}\r\n\r\nIMEI: {1}\r\n\r\nBLE MAC: {2}\r\n\r\nMCU Version: {3}\r\n\r\n"
                + "Hardware Version: {4}\r\n\r\nProtocol Version: {5}\r\n\r\nFirmware Version: {6}\r\n\r\nPlatform Version: {7}\r\n\r\nManage Tool: {8}",
                Program.device_name,
                Program.device_imei,
                Program.device_blemac,
                Program.mcu_version,
                Program.hardware_version,
                Program.protocol_version,
                Program.firmware_version,
                Program.paltform_version,
                Program.mt_name);
        }
    }
}
