/*
 * Starts the WinForms application and holds state shared across it: connection settings, a default
 * password, device identity strings, the command sequence counter used by ATCOMMAND, and lists of
 * marker names. Main hooks handlers for unhandled UI-thread and app-domain exceptions before it
 * creates and runs MainForm. Each handler, and Main's own catch, shows the error in a
 * NewMessageBox and then appends it to ErrLog\ErrLog.txt through writeLog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
 
namespace SoltaTix
{
    static class Program
    {
        public static bool use_default_device;
        public static Device_Type default_devicetype;
        public static int default_baudrate;
        public static Device_Type device_type;
        public static string portname;
        public static int baudrate;
        public static string old_password;
        /// <summary>
        /// Starts at 0. Each ATCOMMAND context containing "$" takes the current value and
        /// increments it, so the first number issued is 0000.
        /// </summary>
        public static int CmdIdx;
        public static MainForm mainform;
        public static List<string> MultiCmds_Mark = new List<string>() { "GTFFC", "GTGEO", "GTPEO", "GTTMP", "GTIOB", "GTCMD", "GTUDF", "GTFSC", "GTDSS", "GTBAS", "GTBID", "GTCLT" };
        public static List<string> NoReadAll_Mark = new List<string>() { "ADB", "Welcome", "Upgrade", "Transfer", "GTRTO", "GTDAT","GTFVR" ,"GTCFU"}; 
        public static List<string> NoSendAll_Mark = new List<string>() { "ADB", "Welcome", "Upgrade", "Transfer", "GTRTO", "GTUPC", "GTFVR", "GTCFU" };
        public static List<string> BTNReadDisable_Mark = new List<string>() { "ADB", "Welcome", "Upgrade", "Transfer", "GTRTO", "GTDAT", "GTFVR", "GTCFU"};
        public static List<string> BTNSendDisable_Mark = new List<string>() { "ADB", "Welcome", "Upgrade", "Transfer", "GTFVR" };
        public static List<string> NoSaveLocal_Mark = new List<string>() { "ADB", "Welcome", "Upgrade", "Transfer", "GTRTO", "GTFVR" };
        public static bool auto_sp_enable = false;

        public static string password = "cv200";

        public static bool uart_connected = false;

        public static string mt_name = "ElbeVio.1.28";

        //Devices
        public static string device_name = "N/A";
        /// <summary>
        /// These device identity fields start as "N/A" until other code assigns them.
        /// </summary>
        public static string mcu_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A"; 
        public static string device_imei = "N/A";
        public static string device_blemac = "N/A";
        public static string firmware_version = "N/A";
        public static string paltform_version = "N/A";

        /// <summary>
        /// Maps each supported device type to a version string. Only CV200LG has an entry.
        /// </summary>
        public static Dictionary<Device_Type, string> supported_device_versions = new Dictionary<Device_Type, string>()
        {//used for device version control
            {Device_Type.CV200LG,"D70105" },
        };

        public static List<string> fvr_list = new List<string>();
        
        [STAThread]
        static void Main()
        {
            try
            {
                // Must run before any form is created. With CatchException, exceptions on the UI
                // thread raise ThreadException instead of ending the application.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // Covers exceptions raised on other threads. The process can still end after this
                // handler returns.
                AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                mainform = new MainForm();
                Application.Run(mainform);
            }
            catch (Exception ex)
            {
                // Here the dialog shows the stack trace too, while both handlers below show only
                // the message. All three log the message plus the stack trace.
                NewMessageBox msgBox = new NewMessageBox(ex.Message.ToString() + ex.StackTrace.ToString(), "MessageBox", false);
                msgBox.ShowDialog();
                writeLog(ex.Message.ToString() + ex.StackTrace.ToString());
            }
           
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception error = e.ExceptionObject as Exception;
            NewMessageBox msgBox = new NewMessageBox(error.Message, "MessageBox", false);
            msgBox.ShowDialog();
            writeLog(error.Message.ToString() + error.StackTrace.ToString());
        }
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            NewMessageBox msgBox = new NewMessageBox(e.Exception.Message, "MessageBox", false);
            msgBox.ShowDialog();
            writeLog(e.Exception.Message.ToString() + e.Exception.StackTrace.ToString());
        }
        private static void writeLog(string str)
        {
            // The relative path resolves against the current working directory, which need not be
            // the executable's folder.
            if (!Directory.Exists("ErrLog"))
            {
                Directory.CreateDirectory("ErrLog");
            }
            // Opening with append set to true keeps earlier entries and creates the file on first
            // use. Each entry starts with a timestamp line.
            using (var writer = new StreamWriter("ErrLog\\ErrLog.txt", true))
            {
                writer.WriteLine(DateTime.Now.ToString() + "---------------------------Exception Start------------------------------");
                writer.WriteLine(str);
                writer.WriteLine("---------------------------Exception End-------------------------------");
                writer.Close();
            }
        }
    }
}
