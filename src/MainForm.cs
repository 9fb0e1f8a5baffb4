/*
 * Runs the main window of a serial-port configuration tool. After a COM wizard dialog it builds
 * one page per device command, lists the pages in collapsible navigation panels, and lets the user
 * read or write the selected command, read or write all of them, or save and load them as text
 * files. Every read or write becomes an ATCOMMAND in a FIFO queue, and Executing_Command is the
 * one command being worked on at a time. Operate_CmdSend sends the text for the current step;
 * sp_DataReceived collects serial input up to a newline and hands it to Operate_CmdRecv, which
 * advances the step when the echo and OK come back; cmdresend_timer_Elapsed resends or gives up
 * when no reply comes in time. Serial traffic is also copied to an optional raw view and, when
 * auto-save is on, buffered in spLog and appended to a daily file every minute and when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using Tracker_UC;

namespace SoltaTix
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// These delegates let Operate_CmdSend, Operate_CmdRecv and Upgrade_Action call themselves
		/// again through Invoke when InvokeRequired is true, so their bodies always run on the UI
		/// thread.
		/// </summary>
		private delegate void delegateSPSend(object obj);
		private delegate void delegateSPRecv(object obj);
		private delegate void delegateNotifyUpgrade(int cmd);
		
		/// <summary>
		/// Commands wait here in FIFO order. Operate_CmdSend dequeues one only while
		/// Executing_Command is null. The queue is emptied when a serial write fails, when the
		/// device reports a password error, and when Init_General runs again.
		/// </summary>
		private Queue<ATCOMMAND> Queue_ATCs = new Queue<ATCOMMAND>();
		
		/// <summary>
		/// All usercontrols list buffer 
		/// </summary>
		private Dictionary<string, UC> Cmd_List = new Dictionary<string, UC>();
		
		/// <summary>
		/// Each command text buffer for initialization 
		/// </summary>
		private Dictionary<string, string> Cmd_InitiText = new Dictionary<string, string>();
		
		/// <summary>
		/// Form Welcome list in left bottom
		/// </summary>
		private Dictionary<string, string> Welcome_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form ServerConn list in left bottom
		/// </summary>
		private Dictionary<string, string> ServerConn_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form Bluetooth list in left bottom
		/// </summary>
		private Dictionary<string, string> Bluetooth_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form DeviceConf list in left bottom
		/// </summary>
		private Dictionary<string, string> DeviceConf_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form PositionRela list in left bottom
		/// </summary>
		private Dictionary<string, string> PositionRela_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form AlarmSett list in left bottom
		/// </summary>
		private Dictionary<string, string> AlarmSett_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form IOAppl list in left bottom
		/// </summary>
		private Dictionary<string, string> IOAppl_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form VirtualSett list in left bottom
		/// </summary>
		private Dictionary<string, string> VirtualSett_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form RecorderSett list in left bottom
		/// </summary>
		private Dictionary<string, string> RecorderSett_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form SerialPort list in left bottom
		/// </summary>
		private Dictionary<string, string> SerialPort_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form OtherSett list in left bottom
		/// </summary>
		private Dictionary<string, string> OtherSett_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Form Upgrade list in left bottom
		/// </summary>
		private Dictionary<string, string> Upgrade_List = new Dictionary<string, string>();
		
		/// <summary>
		/// Ini object
		/// </summary>
		private Ini ini = null;
		
		/// <summary>
		/// Executing command flag
		/// </summary>
		private ATCOMMAND Executing_Command = null;
		
		/// <summary>
		/// Current command name
		/// </summary>
		private string Current_CMD;
		
		/// <summary>
		/// Its interval is set for each step by Operate_CmdSend, and it is started after each
		/// successful send. Operate_CmdRecv stops it when a complete line arrives, and timeout
		/// handling stops it in most steps.
		/// </summary>
		private System.Timers.Timer cmdresend_timer;
		/// <summary>
		/// Time of the most recent send from Operate_CmdSend. Timer ticks whose SignalTime is not
		/// later than this value are ignored, so a tick queued before a restart cannot act on the
		/// new step.
		/// </summary>
		private DateTime cmdresend_time;
		
		/// <summary>
		/// Send/Receive buffer
		/// </summary>
		private string spRecv = "";
		/// <summary>
		/// Timestamped received text waiting to be appended to the daily log file. It grows only
		/// while Program.auto_sp_enable is set. sp_DataReceived appends on the serial port's event
		/// thread, while save_log can run from the log timer's thread pool thread or from
		/// FormClosing, so both sides take spLog_lock.
		/// </summary>
		private string spLog = "";
		private readonly object spLog_lock = new object();
		/// <summary>
		/// Fires every 60 seconds once started. It has no SynchronizingObject, so
		/// logsave_timer_Elapsed runs on a thread pool thread and not the UI thread.
		/// </summary>
		private System.Timers.Timer logsave_timer;
		
		/// <summary>
		/// Used to save last link label item clicked
		/// </summary>
		private LinkLabel lastlinklabel = null;
		
		/// <summary>
		/// Index in listview
		/// </summary>
		private int lvlog_counter = 0;
		
		/// <summary>
		/// Debugger form
		/// </summary>
		/// 
		public Debugger debugger = null;
		
		/// <summary>
		/// Raw COM output form
		/// </summary>
		public RawComView rawcomview_form = null;
		
		/// <summary>
		/// Show ParseException 
		/// </summary>
		private ParseException parseexception_form = null;

		/// <summary>
		/// Welcome page. It is kept as a field so that Update_DevInfo can refresh it after the
		/// device versions are read.
		/// </summary>
		private BriDesc bridesc = new BriDesc();
		
		/// <summary>
		/// Typed references to pages that are also stored in Cmd_List. Keeping them lets
		/// BTN_SEND_MAINFORM_Click call check_valid on the concrete page type. Init_Window assigns
		/// new instances each time it runs.
		/// </summary>
		private GTBSI gtbsi;
		private GTSRI gtsri;
		private GTFVR gtfvr;
		private GTRTO gtrto;
		private GTWLT wlt;
		private GTBMK bmk;
		private GTWFS wfs;
		private GTCRA cra;
		private GTREC gtrec;
		
		
		/// <summary>
		/// Sets up everything that does not depend on the device. Pages, navigation and the serial
		/// receive handler are only added after the COM wizard, in MainForm_Shown.
		/// </summary>
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// A right-click "Delete All" on the operation log list runs item_delete_Click. That
			// handler clears the rows and resets lvlog_counter, so numbering restarts at 0001.
			ContextMenuStrip lvcontextmenu = new ContextMenuStrip();

			ToolStripMenuItem item_delete = new ToolStripMenuItem();
			item_delete.Text = "Delete All";
			item_delete.Click += new EventHandler( item_delete_Click );

			lvcontextmenu.Items.Add( item_delete );

			LV_OPERATIONLOG_MAINFORM.ContextMenuStrip = lvcontextmenu;

			// The operation log pane starts hidden. The Operation Log toolbar button toggles it.
			SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = true;
			
			cmdresend_timer = new System.Timers.Timer();
			// With SynchronizingObject set to the form, Elapsed is marshalled to the UI thread.
			// The resend handler can therefore touch controls and Executing_Command without
			// Invoke.
			cmdresend_timer.SynchronizingObject = this;
			logsave_timer = new System.Timers.Timer();
			// 60000 ms is one minute between automatic log flushes.
			logsave_timer.Interval = 60000;
			cmdresend_timer.Elapsed += new ElapsedEventHandler(cmdresend_timer_Elapsed);
			logsave_timer.Elapsed += new ElapsedEventHandler(logsave_timer_Elapsed);
			
			BTN_READ_MAINFORM.Click += new EventHandler(BTN_READ_MAINFORM_Click);
			BTN_SEND_MAINFORM.Click += new EventHandler(BTN_SEND_MAINFORM_Click);
			
			TSMI_READALL_MAINFORM.Click += new EventHandler(TSMI_READALL_MAINFORM_Click);
			TSMI_SENDALL_MAINFORM.Click += new EventHandler(TSMI_SENDALL_MAINFORM_Click);
			TSMI_LOAD_MAINFORM.Click += new EventHandler(TSMI_LOAD_MAINFORM_Click);
			TSMI_SAVE_MAINFORM.Click += new EventHandler(TSMI_SAVE_MAINFORM_Click);
			TSMI_FVR_MAINFORM.Click += new EventHandler(TSMI_FVR_MAINFORM_Click);
			
			TSMI_COMWIZARD_MAINFORM.Click += new EventHandler(TSMI_COMWIZARD_MAINFORM_Click);
			TSMI_OPERATIONLOG_MAINFORM.Click += new EventHandler(TSMI_OPERATIONLOG_MAINFORM_Click);
			TSMI_CONNECT_MAINFORM.Click += new EventHandler(TSMI_CONNECT_MAINFORM_Click);
			
			TSMI_ABOUT_MAINFORM.Click += new EventHandler(TSMI_ABOUT_MAINFORM_Click);
			TSMI_OPTIONS_MAINFORM.Click += new EventHandler(TSMI_OPTIONS_MAINFORM_Click);

			TSMI_GETLOG.Click += new EventHandler(TSMI_GETLOG_Click);
			
			// The read/send strip stays hidden until Init_General shows it after the wizard
			// succeeds.
			PL_TEXTSENDREAD_MAINFORM.Visible = false;
			
			TSSL_COMINFO_MAINFORM.Visible = false;
			TSSL_COMMANDSTATUS_MAINFORM.Visible = false;
			TSSL_PROGRESS_MAINFORM.Visible = false;

			// SerialPort.WriteLine appends NewLine, so every command sent by SP_Send and
			// SP_SendHide ends in "\r\n".
			sp.NewLine = "\r\n";
			
			// Replaces the caption set at design time with Program.mt_name.
			this.Text = Program.mt_name;

		}
		
		private void TSMI_GETLOG_Click(object sender, EventArgs e)
		{
			// Opens the Get Log dialog modally and throws it away when it closes.
			new GetLogForm().ShowDialog();
		}

		/// <summary>
		/// Response to the shortcut keys to show the raw COM view and parse exception forms
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+L, Ctrl+Q and Ctrl+D each open a single window; the FormClosed handlers reset the
			// field so the key can open it again. Returning true consumes the key.
			if ( keyData == ( Keys.Control | Keys.L ) )
			{
				if ( rawcomview_form == null )
				{
					rawcomview_form = new RawComView();
					rawcomview_form.Show();
					rawcomview_form.FormClosed += new FormClosedEventHandler( rawcomview_form_FormClosed );
				}
				return true;
			}
			else if ( keyData == ( Keys.Control | Keys.Q ) )
			{
					if ( parseexception_form == null )
					{
						parseexception_form = new ParseException();
						parseexception_form.Show();
						parseexception_form.FormClosed += new FormClosedEventHandler( parseexception_form_FormClosed );
					}
				return true;
			}
			else if ( keyData == ( Keys.Control | Keys.D ) )
			{
				if ( debugger == null )
				{
					// The Debugger is told whether the port is open when it is created. Text it
					// raises through uartcommandevent goes straight to SP_Send, outside the
					// command queue.
					debugger = new Debugger( sp.IsOpen );
					debugger.uartcommandevent += new Debugger.UartCommandEvent( debugger_uartcommandevent );
					debugger.FormClosed += new FormClosedEventHandler( debugger_FormClosed );
					debugger.Show();
				}
				return true;
			}
			else
				return base.ProcessCmdKey( ref msg, keyData );
		}

		
		/// <summary>
		/// MainForm load config.ini file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_Load( object sender , EventArgs e )
		{
			// Config.ini is looked up in the process's current working directory, which may not be
			// the executable's folder.
			string s = Environment.CurrentDirectory + "\\Config.ini";
			ini = new Ini( s );
			
			string tmp;

			// A missing or empty Password entry leaves Program.password at its existing value.
			tmp = ini.ReadValue( "Setting" , "Password" );
			if ( !string.IsNullOrEmpty( tmp ) )
				Program.password = tmp;
			
			// Only the exact text "1" turns auto-save on. Any other non-empty value turns it off,
			// and a missing value keeps the current setting.
			tmp = ini.ReadValue( "Setting" , "AutoSaveComLog" );
			if ( !string.IsNullOrEmpty( tmp ) )
				Program.auto_sp_enable = tmp.Equals( "1" );
			
			tmp = ini.ReadValue( "Setting" , "AutoSaveUsbLog" );
			// The one-minute flush timer starts only if auto-save is on after the ini has been
			// read. Otherwise it can be started later from Options.
			if ( Program.auto_sp_enable )
				logsave_timer.Start();
			
			// These defaults do not come from the ini. Init_Window copies them into device_type
			// and baudrate when Program.use_default_device is set.
			Program.default_devicetype = Device_Type.CV200LG;
			Program.default_baudrate = 9600;
		}
		
		/// <summary>
		/// Shows the COM wizard modally. Cancel leaves the form with no pages and the read/send
		/// strip hidden. Otherwise the pages are built, the general state is reset, and each page's
		/// starting Command_Context is recorded in Cmd_InitiText. The COM Wizard toolbar button
		/// calls this again after clearing all dictionaries, because Dictionary.Add throws on a key
		/// that is already there.
		/// </summary>
		private void MainForm_Shown( object sender , EventArgs e )
		{
			if ( new COMWizard().ShowDialog() == DialogResult.Cancel )
				return;
			
			Init_Window();
			Init_General();
			
			foreach ( string key in Cmd_List.Keys )
			{
				Cmd_InitiText.Add( key , Cmd_List[ key ].Command_Context );
			}
		}

		private void MainForm_KeyDown( object sender , KeyEventArgs e )
		{
		}

		/// <summary>
		/// Debugger text is sent and echoed to the raw view like any other send, but it creates no
		/// ATCOMMAND and does not touch Executing_Command.
		/// </summary>
		private void debugger_uartcommandevent( string str_send )
		{
			SP_Send( str_send );
		}

		private void debugger_FormClosed( object sender , FormClosedEventArgs e )
		{
			// The handler is unhooked and the field cleared, so the next Ctrl+D creates a fresh
			// Debugger.
			debugger.uartcommandevent -= debugger_uartcommandevent;
			debugger = null;
		}
		
		private void parseexception_form_FormClosed( object sender , FormClosedEventArgs e )
		{
			parseexception_form = null;
		}
		
		void rawcomview_form_FormClosed( object sender , FormClosedEventArgs e )
		{
			// The raw view's command list is saved before the reference is dropped. Ctrl+L can
			// then open a new view.
			rawcomview_form.save_commands();
			rawcomview_form = null;
		}
		
		private void MainForm_FormClosing( object sender , FormClosingEventArgs e )
		{
			// Any log text still buffered is flushed before exit. A buffer that is already empty
			// skips the file write.
			if ( Program.auto_sp_enable && !string.IsNullOrEmpty( spLog ) )
				save_log();
			
			if ( rawcomview_form != null )
				rawcomview_form.save_commands();
		}

		private void Init_Window()
		{
			// With the default device, name, type and baud come from the values set in
			// MainForm_Load. Otherwise they come from the MCU version text found during the
			// wizard.
			if ( Program.use_default_device )
			{
				Program.device_type = Program.default_devicetype;
				Program.device_name = Program.device_type.ToString();
				Program.baudrate = Program.default_baudrate;
			}
			else
			{
				// Get_DeviceName keeps the text before the first underscore, so an mcu_version of
				// "CV200LG_R1" gives the name "CV200LG".
				Program.device_name = Get_DeviceName( Program.mcu_version );
				Program.device_type = Get_DeviceType( Program.device_name );
			}

			// The welcome page is refreshed and docked before it is put in Cmd_List under
			// "Welcome", which Init_General shows first.
			bridesc.UpdateInfo();
			bridesc.Dock = DockStyle.Fill;
			
			// The switch has a single case, CV200LG. It fills Cmd_List and the category
			// dictionaries that drive navigation.
			switch ( Program.device_type )
			{
				case Device_Type.CV200LG:
					Welcome_List.Add( "Welcome" , "Brief Description" );
					
					// Each key is placed in a category dictionary, which gives the link title, and
					// in Cmd_List, which holds the page. LL_LinkClicked looks the page up by the
					// link's key. For GT commands the key is also the name inside "AT+XXXXX"
					// strings, so Read builds queries from it and Load finds pages by the five
					// characters after "AT+".
					Cmd_List.Add( "Welcome" , bridesc );

					// Dictionary.Add throws on a duplicate key, so each command appears once in
					// Cmd_List and once in its category.
					ServerConn_List.Add( "GTBSI", "Bearer Setting Information" );
					gtbsi = new GTBSI();
					Cmd_List.Add( "GTBSI" , gtbsi );

					ServerConn_List.Add( "GTSRI", "Backend Server Registration Information" );
					gtsri = new GTSRI();
					Cmd_List.Add( "GTSRI" , gtsri );
					
					ServerConn_List.Add( "GTNTS" , "Network Selection" );
					Cmd_List.Add( "GTNTS" , new GTNTS() );
					ServerConn_List.Add( "GTHRM" , "Mask for HEX Report" );
					Cmd_List.Add( "GTHRM" , new GTHRM() );
					
					DeviceConf_List.Add( "GTCFG" , "Global Configuration" );
					Cmd_List.Add( "GTCFG" , new GTCFG() );
					DeviceConf_List.Add( "GTPIN" , "Auto-Unlock PIN" );
					Cmd_List.Add( "GTPIN" , new GTPIN() );
					DeviceConf_List.Add( "GTTMA" , "Time Adjustment" );
					Cmd_List.Add( "GTTMA" , new GTTMA() );
					DeviceConf_List.Add( "GTDOG" , "Protocol WatchDog" );
					Cmd_List.Add( "GTDOG" , new GTDOG() );
					DeviceConf_List.Add( "GTPDS" , "Settings for Preserving Device’s Specified Logic States" );
					Cmd_List.Add( "GTPDS" , new GTPDS() );
					DeviceConf_List.Add( "GTWFS" , "Settings for Wi-Fi" );
					
					wfs = new GTWFS();
					Cmd_List.Add( "GTWFS" , wfs );
					
					DeviceConf_List.Add( "GTVOL" , "Settings for Volume" );
					Cmd_List.Add( "GTVOL" , new GTVOL() );
					DeviceConf_List.Add( "GTVMS" , "Virtual Ignition Mode Selection" );
					Cmd_List.Add( "GTVMS" , new GTVMS() );
					DeviceConf_List.Add( "GTNMD" , " Non-movement Detection" );
					Cmd_List.Add( "GTNMD" , new GTNMD() );

					PositionRela_List.Add( "GTFRI" , "Fixed Report Information" );
					Cmd_List.Add( "GTFRI" , new GTFRI() );
					PositionRela_List.Add( "GTFFC" , "Frequency Change of Fixed Report Information" );
					Cmd_List.Add( "GTFFC" , new GTFFC() );

					AlarmSett_List.Add( "GTGEO" , "Geo-Fence Configuration" );
					Cmd_List.Add( "GTGEO" , new GTGEO() );
					AlarmSett_List.Add( "GTPEO" , "Polygon Geo-Fence" );
					Cmd_List.Add( "GTPEO" , new GTPEO() );
					AlarmSett_List.Add( "GTRMD" , "Roaming Detection Configuration" );
					Cmd_List.Add( "GTRMD" , new GTRMD() );
					AlarmSett_List.Add( "GTOSP" , "Over Speed Alarm" );
					Cmd_List.Add( "GTOSP" , new GTOSP() );
					
					AlarmSett_List.Add( "GTSOS" , "SOS Alarm" );
					Cmd_List.Add( "GTSOS" , new GTSOS() );
					AlarmSett_List.Add( "GTIDL" , "Excessive Idling Detection" );
					Cmd_List.Add( "GTIDL" , new GTIDL() );
					AlarmSett_List.Add( "GTSSR" , "Start/Stop Report" );
					Cmd_List.Add( "GTSSR" , new GTSSR() );
					AlarmSett_List.Add( "GTHBM" , "Harsh Behavior Monitoring" );
					Cmd_List.Add( "GTHBM" , new GTHBM() );
					AlarmSett_List.Add( "GTCRA" , "Crash Detection" );
					
					cra = new GTCRA();
					Cmd_List.Add( "GTCRA" , cra );
					
					AlarmSett_List.Add( "GTASC" , "Three Axis Self-Calibration" );
					Cmd_List.Add( "GTASC" , new GTASC() );

					AlarmSett_List.Add( "GTDSS" , "DSS Events Settings" );
					Cmd_List.Add( "GTDSS" , new GTDSS() );
					AlarmSett_List.Add( "GTTMP" , "Temperature Alarm" );
					Cmd_List.Add( "GTTMP" , new GTTMP() );
					

					Bluetooth_List.Add( "GTBTS" , "Bluetooth Setting" );
					Cmd_List.Add( "GTBTS" , new GTBTS() );
					Bluetooth_List.Add( "GTBAS" , "Bluetooth Accessory Setting" );
					Cmd_List.Add( "GTBAS" , new GTBAS() );
					Bluetooth_List.Add( "GTBID" , "Bluetooth Beacon ID Setting" );
					Cmd_List.Add( "GTBID" , new GTBID() );
					Bluetooth_List.Add( "GTSVR" , "Primary Stolen Vehicle Recovery" );
					Cmd_List.Add( "GTSVR" , new GTSVR() );
					
					
					IOAppl_List.Add( "GTODP" , "Settings for Over Discharge Protection" );
					Cmd_List.Add( "GTODP" , new GTODP() );
					IOAppl_List.Add( "GTOUT" , "Digital Output Port Setting" );
					Cmd_List.Add( "GTOUT" , new GTOUT() );
					IOAppl_List.Add( "GTOPB" , "Output Port Binding" );
					Cmd_List.Add( "GTOPB" , new GTOPB() );
					IOAppl_List.Add( "GTDIS" , "Digital Input Port Settings" );
					Cmd_List.Add( "GTDIS" , new GTDIS() );
					IOAppl_List.Add( "GTAIS" , "Analog Input Port" );
					Cmd_List.Add( "GTAIS" , new GTAIS() );
					IOAppl_List.Add( "GTIOB" , "User-defined Output Port Action Triggered by Input" );
					Cmd_List.Add( "GTIOB" , new GTIOB() );
					IOAppl_List.Add( "GTUDF" , "Input Events as the Acting Precondition of the Stored Commands" );
					Cmd_List.Add( "GTUDF" , new GTUDF() );
					
					RecorderSett_List.Add( "GTREC" , "Recorder Parameters Configuration" );
					
					gtrec = new GTREC();
					Cmd_List.Add( "GTREC" , gtrec );
					
					RecorderSett_List.Add( "GTOSD" , "On-screen Display" );
					Cmd_List.Add( "GTOSD" , new GTOSD() );
					RecorderSett_List.Add( "GTFSO" , "Server for Transferring Files" );
					Cmd_List.Add( "GTFSO" , new GTFSO() );
					RecorderSett_List.Add( "GTSSA" , "Space Assignment" );
					Cmd_List.Add( "GTSSA" , new GTSSA() );
					RecorderSett_List.Add( "GTPRS" , "Picture Record Settings" );
					Cmd_List.Add( "GTPRS" , new GTPRS() );
					RecorderSett_List.Add( "GTPPC" , "Picture Parameter Configuration" );
					Cmd_List.Add( "GTPPC" , new GTPPC() );
					
					SerialPort_List.Add( "GTURT" , "Serial Port Setting" );
					Cmd_List.Add( "GTURT" , new GTURT() );
					SerialPort_List.Add( "GTDAT" , "Transparent Data Transmission" );
					Cmd_List.Add( "GTDAT" , new GTDAT() );
					SerialPort_List.Add( "GTMUT" , "Serial Port Parameters to Support Data Exchange" );
					Cmd_List.Add( "GTMUT" , new GTMUT() );
					SerialPort_List.Add( "GTCAN" , "CANBUS Device Configuration" );
					Cmd_List.Add( "GTCAN" , new GTCAN() );
					SerialPort_List.Add( "GTCLT" , "CANBUS Alarm Settings" );
					Cmd_List.Add( "GTCLT" , new GTCLT() );
					SerialPort_List.Add( "GTCFU" , "CAN100 FOTA Upgrade" );
					Cmd_List.Add( "GTCFU" , new GTCFU() );
					SerialPort_List.Add( "GTCMS" , "Camera Settings" );
					Cmd_List.Add( "GTCMS" , new GTCMS() );
					SerialPort_List.Add( "GTTAP" , "Taking Picture in Real Time" );
					Cmd_List.Add( "GTTAP" , new GTTAP() );
					
					OtherSett_List.Add( "GTRTO" , "Real Time Operation" );
					
					gtrto = new GTRTO();
					Cmd_List.Add( "GTRTO" , gtrto );

					OtherSett_List.Add( "GTHMC" , "Hour Meter Counter" );
					Cmd_List.Add( "GTHMC" , new GTHMC() );
					
					OtherSett_List.Add( "GTWLT" , "White Number List Configuration" );
					
					wlt = new GTWLT();
					Cmd_List.Add( "GTWLT" , wlt );
					
					OtherSett_List.Add( "GTUPC" , "Update Configuration Over the Air" );
					Cmd_List.Add( "GTUPC" , new GTUPC() );
					OtherSett_List.Add( "GTFVR" , "Configuration File Version" );
					
					gtfvr = new GTFVR();
					Cmd_List.Add( "GTFVR" , gtfvr );
					
					Upgrade_List.Add( "Upgrade" , "Upgrade" );
					Cmd_List.Add( "Upgrade", new Upgrade() );
					Upgrade_List.Add( "Transfer" , "Bluetooth Upgrade" );
					Cmd_List.Add( "Transfer" , new Transfer() );
					
					// Panels are added in the order of these calls, and only the Welcome panel
					// starts expanded.
					Add_Navigation( "Welcome" , Welcome_List , true );
					Add_Navigation( "Server Connection" , ServerConn_List , false );
					Add_Navigation( "Device Configuration" , DeviceConf_List , false );
					Add_Navigation( "Position Related Report" , PositionRela_List , false );
					Add_Navigation( "Alarm Settings" , AlarmSett_List , false );
					Add_Navigation( "IO Application" , IOAppl_List , false );
					Add_Navigation( "Serial Port Settings" , SerialPort_List , false );
					Add_Navigation( "Recorder Settings" , RecorderSett_List , false );
					Add_Navigation( "Bluetooth Settings" , Bluetooth_List , false );
					Add_Navigation( "Other Settings" , OtherSett_List , false );
					Add_Navigation( "Upgrade" , Upgrade_List , false );
					
					break;
			}
		}
		
		/// <summary>
		/// Runs after Init_Window. It attaches the receive handler once, shows the read/send strip
		/// with both buttons disabled until a page link is clicked, shows the Welcome page,
		/// refreshes the status bar, writes password, device name and baud to the ini, and resets
		/// the log list and the command queue.
		/// </summary>
		private void Init_General()
		{
			// The COM Wizard reset removes this handler before calling MainForm_Shown again, so it
			// is never attached twice.
			sp.DataReceived += new SerialDataReceivedEventHandler( sp_DataReceived );
			
			// The wizard may leave the port open, so the button label follows sp.IsOpen and not a
			// fixed value.
			TSMI_CONNECT_MAINFORM.Text = sp.IsOpen ? "Disconnect" : "Connect";
			
			PL_TEXTSENDREAD_MAINFORM.Visible = true;
			// Current_CMD is unset until a link is clicked. LL_LinkClicked and Connect are what
			// enable these buttons.
			BTN_READ_MAINFORM.Enabled = false;
			BTN_SEND_MAINFORM.Enabled = false;
			TB_SEND_MAINFORM.Text = "";
			TB_SEND_MAINFORM.Visible = false;
			CB_SEND_MAINFORM.Items.Clear();
			CB_SEND_MAINFORM.Visible = false;
			
			PL_PAGES_MAINFORM.Controls.Clear();
			PL_PAGES_MAINFORM.Controls.Add( Cmd_List[ "Welcome" ] );
			
			Update_DevInfo( Program.protocol_version , Program.mcu_version , Program.firmware_version );
			Update_COMInfo( true , sp.IsOpen ? "Connected" : "Disconnected" );
			
			ini.WriteValue( "Setting" , "Password" , Program.password );
			ini.WriteValue( "Setting" , "DeviceName" , Program.device_type.ToString() );
			ini.WriteValue( "Setting" , "DeviceBaud" , Program.baudrate.ToString() );

			lvlog_counter = 0;
			LV_OPERATIONLOG_MAINFORM.Items.Clear();
			
			Queue_ATCs.Clear();
		}
		
		/// <summary>
		/// Add the navigations to the left bottom
		/// </summary>
		/// <param name="text"></param>
		/// <param name="list"></param>
		private void Add_Navigation( string text , Dictionary<string, string> list , bool expand )
		{
			// Each category gets one XPanderPanel containing a scrollable Panel of LinkLabels. The
			// link Tag holds the Cmd_List key and the Text holds the display title.
			BSE.Windows.Forms.XPanderPanel xpp = new BSE.Windows.Forms.XPanderPanel();
			xpp.Text = text;
			xPanderPanelList1.Controls.Add( xpp );
			xpp.Expand = expand;
			
			Panel pl = new Panel();
			pl.Dock = DockStyle.Fill;
			pl.AutoScroll = true;
			xpp.Controls.Add( pl );
			
			// A null list gives an empty, scrollable panel with no links.
			if ( list == null )
				return;
			
			// Links are stacked 30 pixels apart starting at y = 15. The third link therefore sits
			// at y = 75.
			int linklabel_locationY = 15;
			const int increase = 30;
			LinkLabel ll;
			foreach ( string cmd in list.Keys )
			{
				ll = new LinkLabel();
				ll.Tag = cmd;
				ll.Text = list[ cmd ];
				ll.AutoSize = true;
				ll.Location = new Point( 15 , linklabel_locationY );
				ll.LinkClicked += new LinkLabelLinkClickedEventHandler( LL_LinkClicked );
				pl.Controls.Add( ll );

				linklabel_locationY += increase;
			}
		}
		
		/// <summary>
		/// Response to the left bottom linklabels
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LL_LinkClicked( object sender , LinkLabelLinkClickedEventArgs e )
		{
			LinkLabel ll = sender as LinkLabel;

			// The previously clicked link turns back to blue and the new one turns red, so only
			// one link is highlighted.
			if ( lastlinklabel != null )
				lastlinklabel.LinkColor = Color.Blue;
			ll.LinkColor = Color.Red;
			lastlinklabel = ll;
			
			// Current_CMD is the key that the read, send, password and fill routines all use to
			// know which page is shown.
			Current_CMD = ll.Tag.ToString();
			UC uc = Cmd_List[ Current_CMD ];
			uc.Dock = DockStyle.Fill;
			
			PL_PAGES_MAINFORM.Controls.Clear();
			PL_PAGES_MAINFORM.Controls.Add( uc );
			
			// The send box is filled from the page's current Command_Context and Command_Index,
			// not from Cmd_InitiText.
			Fill_SendBox( Current_CMD , uc.Command_Context , uc.Command_Index );
			
			// Buttons are enabled here whether or not the port is open. The click handlers check
			// sp.IsOpen themselves.
			if ( Program.BTNReadDisable_Mark.Contains( Current_CMD ) )
				BTN_READ_MAINFORM.Enabled = false;
			else
				BTN_READ_MAINFORM.Enabled = true;

			if ( Program.BTNSendDisable_Mark.Contains( Current_CMD ) )
				BTN_SEND_MAINFORM.Enabled = false;
			else
				BTN_SEND_MAINFORM.Enabled = true;
		}
		
		/// <summary>
		/// Fill the combobox or textbox in the form with the command text
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="context"></param>
		/// <param name="index"></param>
		public void Fill_SendBox( string cmd , string context , int index )
		{
			// Pages can call this whenever their command text changes. A call for a command other
			// than the one on screen is ignored.
			if ( !cmd.Equals( Current_CMD ) )
				return;
			
			// Multi-command entries hold several AT strings in one context, split on '|', or on
			// '^' for GTDSS. "A|B|C" becomes three combo items. Index must be -1 or less than the
			// item count, as ComboBox.SelectedIndex requires.
			if ( Program.MultiCmds_Mark.Contains( cmd ) )
			{
				string[] list = context.Split( '|' );
				if ( cmd.Equals( "GTDSS" ) )
					list = context.Split( '^' );
				CB_SEND_MAINFORM.Items.Clear();
				CB_SEND_MAINFORM.Items.AddRange( list );
				CB_SEND_MAINFORM.SelectedIndex = index;
				
				TB_SEND_MAINFORM.Visible = false;
				CB_SEND_MAINFORM.Visible = true;
			}
			else
			{
				// Single commands show their whole context in the read-only text box, which sits
				// in the same place as the combo box.
				TB_SEND_MAINFORM.Text = context;
				
				TB_SEND_MAINFORM.Visible = true;
				CB_SEND_MAINFORM.Visible = false;
			}
		}

		/// <summary>
		/// The text reads "port,baud,status", for example "COM3,9600,Connected". With visable false
		/// the label is hidden and its text left unchanged.
		/// </summary>
		private void Update_COMInfo( bool visable , string status )
		{
			TSSL_COMINFO_MAINFORM.Visible = visable;
			if ( visable )
				TSSL_COMINFO_MAINFORM.Text = string.Format( "{0},{1},{2}" , Program.portname , Program.baudrate.ToString() , status );
		}
		
		private void Update_CommandStatus( bool visable , string msg )
		{
			TSSL_COMMANDSTATUS_MAINFORM.Visible = visable;
			if ( visable )
				TSSL_COMMANDSTATUS_MAINFORM.Text = msg;
		}
		
		private void Update_Progress( bool visable , string msg )
		{
			TSSL_PROGRESS_MAINFORM.Visible = visable;
			if ( visable )
				TSSL_PROGRESS_MAINFORM.Text = msg;
		}
		
		private void Update_LogListview( string text , string result )
		{
			// The counter goes up before the row is built, so the first row after a reset is
			// "0001". It is reset by Init_General and by Delete All.
			lvlog_counter++;
			
			LV_OPERATIONLOG_MAINFORM.BeginUpdate();
			ListViewItem lvi = new ListViewItem( lvlog_counter.ToString( "0000" ) );
			lvi.SubItems.Add( text );
			// The time has millisecond precision, for example "2000-01-02 03:04:05:006".
			lvi.SubItems.Add( DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss:fff" ) );
			lvi.SubItems.Add( result );
			LV_OPERATIONLOG_MAINFORM.Items.Add( lvi );
			// Scrolls the list so the newest row is in view.
			lvi.EnsureVisible();
			LV_OPERATIONLOG_MAINFORM.EndUpdate();
		}

		private void Update_DevInfo( string str_protocol , string str_mcuver , string str_firmwarever )
		{
			// After the status text is set, the welcome page is asked to update its own display.
			TSSL_DEVINFO_MAINFORM.Text = string.Format( "      Protocol Version:{0}  MCU Version:{1}  Firmware Version:{2}" , str_protocol , str_mcuver , str_firmwarever );
			bridesc.UpdateInfo();
		}
		
		/// <summary>
		/// The upgrade pages call this, possibly from a worker thread. Invoke blocks the caller
		/// until the UI thread has applied the change. cmd 1 detaches the receive handler and
		/// disables navigation, menu and toolbar so the upgrade alone reads the port. cmd 0
		/// restores Program.baudrate and reattaches everything. Any other value does nothing.
		/// </summary>
		public void Upgrade_Action( int cmd )
		{
			if ( this.InvokeRequired )
			{
				delegateNotifyUpgrade d = new delegateNotifyUpgrade( Upgrade_Action );
				Invoke( d , new object[]{ cmd } );
			}
			else
			{
				if ( cmd == 1 )
				{
					sp.DataReceived -= sp_DataReceived;
					xPanderPanelList1.Enabled = false;
					menuStrip1.Enabled = false;
					toolStrip1.Enabled = false;
				}
				else
				{
					if ( cmd == 0 )
					{
						sp.BaudRate = Program.baudrate;
						sp.DataReceived += sp_DataReceived;
						xPanderPanelList1.Enabled = true;
						menuStrip1.Enabled = true;
						toolStrip1.Enabled = true;
					}
				}
			}
		}
		
		public void Update_Password( string new_password )
		{
			// The old password is kept in Program.old_password so the replacements below can find
			// it.
			Program.old_password = Program.password;
			Program.password = new_password;
			
			if ( Executing_Command != null )
			{
				for ( int i = 0; i < Executing_Command.Cmd_Length; i++ )
				{
					// For reads, every occurrence of the old password in the query text is
					// replaced. For writes, only the "AT+XXXXX=old" prefix is changed, so
					// parameters that happen to equal the old password stay as they are.
					// Substring(0, 5) turns Send All names such as "GTDSS0" back into "GTDSS".
					if ( Executing_Command.CmdType == CommandType.READ )
						Executing_Command.ExecContexts[ i ] = Executing_Command.ExecContexts[ i ].Replace( Program.old_password , Program.password );
					else
						Executing_Command.ExecContexts[ i ] = Executing_Command.ExecContexts[ i ].Replace( string.Format( "AT+{0}={1}" , Executing_Command.Command[ i ].Substring( 0 , 5 ) , Program.old_password ) , string.Format( "AT+{0}={1}" , Executing_Command.Command[ i ].Substring( 0 , 5 ) , Program.password ) );
				}
			}
			
			// Only the visible send control is updated, using Current_CMD as the command name.
			// "AT+GTCFG=old," becomes "AT+GTCFG=new,".
			if ( TB_SEND_MAINFORM.Visible )
				TB_SEND_MAINFORM.Text = TB_SEND_MAINFORM.Text.Replace( string.Format( "AT+{0}={1}" , Current_CMD , Program.old_password ) , string.Format( "AT+{0}={1}" , Current_CMD , Program.password ) );
			else if ( CB_SEND_MAINFORM.Visible )
			{
				for ( int i = 0; i < CB_SEND_MAINFORM.Items.Count; i++ )
					CB_SEND_MAINFORM.Items[ i ] = CB_SEND_MAINFORM.Items[ i ].ToString().Replace( string.Format( "AT+{0}={1}" , Current_CMD , Program.old_password ) , string.Format( "AT+{0}={1}" , Current_CMD , Program.password ) );
			}
			
			// Each page's stored context gets the same prefix replacement under its own key. Pages
			// with a null or empty context are skipped.
			foreach ( string cmd in Cmd_List.Keys )
			{
				string context = Cmd_List[ cmd ].Command_Context;
				if (  !string.IsNullOrEmpty( context ) )
					Cmd_List[ cmd ].Command_Context = context.Replace( string.Format( "AT+{0}={1}" , cmd , Program.old_password ) , string.Format( "AT+{0}={1}" , cmd , Program.password ) );
			}
		}
		
		public void Throw_ParseException( string msg )
		{
			// Messages are dropped unless the Ctrl+Q window is open.
			if ( parseexception_form != null )
				parseexception_form.Add_Log( msg );
		}
		
		public Device_Type Get_DeviceType( string str )
		{
		    // Returns CV200LG for any input string.
		    return Device_Type.CV200LG;
		}
		
		public string Get_DeviceName( string str )
		{
			// Returns the text before the first underscore, or the whole string when there is
			// none.
			string[] list = str.Split( new char[]{ '_' } );
			return list[ 0 ];
		}
		
		/// <summary>
		/// Scans the reply line by line and returns on the first match. For a "SubEdition:" line it
		/// returns the text between the first and second colons, without the carriage return, so
		/// "SubEdition:V1\r" gives "V1". For an "_MCU_R" line it returns the trimmed third comma
		/// field, or the whole line if there are fewer than three fields. With neither it returns
		/// "N/A".
		/// </summary>
		public string Get_FirmVer( string str )
		{
			string[] list = str.Split( new char[]{ '\n' } );
			for ( int i = 0; i < list.Length; i++ )
			{
				if ( list[ i ].Contains( "SubEdition:" ) )
				{
					string[] str2 = list[ i ].Split( new char[]{ ':' } );
					return str2[ 1 ].Replace( "\r" , "" );
				}
				else if ( list[ i ].Contains( "_MCU_R" ) )
				{
					string[] strs = list[ i ].Split( new char[]{ ',' } );
					if ( strs.Length > 2 )
						return strs[ 2 ].Trim();
					else
						return list[ i ].Replace( "\r" , "" );
				}
			}
			return "N/A";
		}
		
		/// <summary>
		/// Takes the first line containing "_HWR". From "a,b_HWR1,c" it returns the trimmed "c". A
		/// line with fewer than three comma fields is returned whole, without its carriage return.
		/// </summary>
		public string Get_HardVer( string str )
		{
			string[] list = str.Split( new char[]{ '\n' } );
			for ( int i = 0; i < list.Length; i++ )
			{
				if ( list[ i ].Contains( "_HWR" ) )
				{
					string[] strs = list[ i ].Split( new char[]{ ',' } );
					if ( strs.Length > 2 )
						return strs[ 2 ].Trim();
					else
						return list[ i ].Replace( "\r" , "" );
				}
			}
			return "N/A";
		}
		
		/// <summary>
		/// The reply is the raw device text without timestamps, so a line must begin exactly with
		/// pIMEI:. The value is the text inside the first pair of double quotes.
		/// </summary>
		public string Get_IMEI( string str )
		{
			string[] recvs = str.Split( new char[]{ '\n' } );
			foreach ( string recv in recvs )
			{
				if ( recv.StartsWith( "pIMEI:" ) )
				{
					string[] strs = recv.Split( new char[]{ '\"' } );
					return strs[ 1 ];
				}
			}
			return "N/A";
		}
		
		/// <summary>
		/// Same rule as Get_IMEI for a line beginning with pBLEMAC:.
		/// </summary>
		public string Get_BLEMAC( string str )
		{
			string[] recvs = str.Split( new char[]{ '\n' } );
			foreach ( string recv in recvs )
			{
				if ( recv.StartsWith( "pBLEMAC:" ) )
				{
					string[] strs = recv.Split( new char[]{ '\"' } );
					return strs[ 1 ];
				}
			}
			
			return "N/A";
		}
		
		public string Get_ProtVer( string str )
		{
			// A CRLF must follow the label. "Protocol_Version:V1\r\nOK" gives "V1". The label with
			// no CRLF after it gives "N/A".
			if ( str.Contains("Protocol_Version:") && str.Substring(str.IndexOf("Protocol_Version:")).Contains("\r\n") )
			{
				string substr = str.Substring( str.IndexOf( "Protocol_Version:" ) + "Protocol_Version:".Length );
				return substr.Substring( 0 , substr.IndexOf( "\r\n" ) );
			}
			else
				return "N/A";
		}
		
		public string Get_MTKVer( string str )
		{
			// On the first "+VER," line, "+VER,P1,M2\r" gives "M2" here and "P1" from
			// Get_PlatformVer.
			string[] list = str.Split( new char[]{ '\n' } );
			for ( int i = 0; i < list.Length; i++ )
			{
				if ( list[ i ].Contains( "+VER," ) )
				{
					string[] strs = list[ i ].Split( new char[]{ ',' } );
					return strs[ 2 ].Replace( "\r" , "" ).Trim();
				}
			}
			return "N/A";
		}
		
		public string Get_PlatformVer( string str )
		{
			string[] list = str.Split( new char[]{ '\n' } );
			for ( int i = 0; i < list.Length; i++ )
			{
				if ( list[ i ].Contains( "+VER," ) )
				{
					string[] strs = list[ i ].Split( new char[]{ ',' } );
					return strs[ 1 ].Trim();
				}
			}
			return "N/A";
		}
		
		private void BTN_READ_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( !sp.IsOpen )
			{
				new NewMessageBox( "Please connect the device first" , Program.device_name + " MessageBox" , false ).ShowDialog();
			}
			else
			{
				string[] exec_contexts = new string[ 1 ];
				// "GTFVR1" is mapped to the real command name "GTFVR" before the query is built.
				if ( Current_CMD.Equals( "GTFVR1" ) )
					Current_CMD = "GTFVR";
				
				// The query has the form AT+NAME?"password". With name GTFRI and password pw it is
				// AT+GTFRI?"pw".
				exec_contexts[ 0 ] = string.Format( "AT+{0}?\"{1}\"" , Current_CMD , Program.password );
				
				// Reads use a 10000 ms reply timeout. If another command is still executing, this
				// one waits in the queue and Operate_CmdSend returns without sending it.
				AddCMD_toQueue( CommandType.READ , new string[]{ Current_CMD } , exec_contexts , 10000 );
				
				Operate_CmdSend( null );
			}
		}
		
		private void BTN_SEND_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( !sp.IsOpen )
			{
				new NewMessageBox( "Please connect the device first" , Program.device_name + " MessageBox" , false ).ShowDialog();
			}
			else
			{
				// Pages with their own validation must pass check_valid before anything is queued.
				// A failure shows a message and queues nothing.
				if ( Current_CMD.Equals( "GTRTO" ) )
				{
					if ( !gtrto.check_valid() )
					{
						new NewMessageBox( "Invalid Parameters" , Program.device_name + " MessageBox" , false ).ShowDialog();
						return;
					}
				}
				else if ( Current_CMD.Equals( "GTREC" ) )
				{
					if ( !gtrec.check_valid() )
					{
						new NewMessageBox( "Invalid Parameters", Program.device_name+" MessageBox", false ).ShowDialog();
						return;
					}
				}
				else if ( Current_CMD.Equals( "GTWLT" ) )
				{
					if ( !wlt.check_valid() )
					{
						new NewMessageBox( "Invalid Parameters", Program.device_name+" MessageBox", false ).ShowDialog();
						return;
					}
				}
				else if ( Current_CMD.Equals( "GTBMK" ) )
				{
					if ( !bmk.check_valid() )
					{
						new NewMessageBox( "Invalid Parameters", Program.device_name+" MessageBox", false ).ShowDialog();
						return;
					}
				}
				else if ( Current_CMD.Equals( "GTWFS" ) )
				{
					if ( !wfs.check_valid() )
					{
						new NewMessageBox( "Invalid Parameters", Program.device_name+" MessageBox", false ).ShowDialog();
						return;
					}
				}
				else if ( Current_CMD.Equals( "GTCRA" ) )
				{
					if ( !cra.check_valid() )
					{
						new NewMessageBox( "Invalid Parameters", Program.device_name+" MessageBox", false ).ShowDialog();
						return;
					}
				}
				
				string[] exec_contexts = new string[ 1 ];
				string[] cmds = new string[ 1 ];
				
				if ( CB_SEND_MAINFORM.Visible )
				{
					// Every combo item is queued in order under the same command name, not only
					// the selected item.
					cmds = new string[ CB_SEND_MAINFORM.Items.Count ];
					exec_contexts = new string[ CB_SEND_MAINFORM.Items.Count ];
					for (int i = 0; i < CB_SEND_MAINFORM.Items.Count; i++) {
						cmds[ i ] = Current_CMD;
						exec_contexts[ i ] = CB_SEND_MAINFORM.Items[ i ].ToString();
					}
				}
				else if ( TB_SEND_MAINFORM.Visible )
				{
					// When neither box is visible, the arrays keep one null entry each.
					cmds = new string[ 1 ];
					exec_contexts = new string[ 1 ];
					cmds[ 0 ] = Current_CMD;
					exec_contexts[ 0 ] = TB_SEND_MAINFORM.Text;
				}
				
				AddCMD_toQueue( CommandType.WRITE , cmds , exec_contexts , 10000 );
				
				Operate_CmdSend( null );
			}
		}

		private void TSMI_READALL_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( !sp.IsOpen )
			{
				new NewMessageBox( "Please connect the device first" , Program.device_name + " MessageBox" , false ).ShowDialog();
			}
			else
			{
				// Two passes over Cmd_List use the same NoReadAll_Mark test. The first sizes the
				// arrays exactly and the second fills them. With 60 pages and 3 excluded, 57
				// queries go out as one queued command.
				int index = 0;
				int cmdsum = Cmd_List.Count;
				
				foreach ( string cmd in Cmd_List.Keys )
				{
					if ( Program.NoReadAll_Mark.Contains( cmd ) )
						cmdsum--;
				}
				
				string[] exec_contexts = new string[ cmdsum ];
				string[] cmds = new string[ cmdsum ];
				
				foreach ( string cmd in Cmd_List.Keys )
				{
					if ( !Program.NoReadAll_Mark.Contains( cmd ) )
					{
						// GTFVR1 is sent as a plain GTFVR query, the same mapping the Read button
						// makes.
						if ( cmd.Equals( "GTFVR1" ) )
						{
							cmds[ index ] = "GTFVR";
							exec_contexts[ index++ ] = string.Format( "AT+{0}?\"{1}\"" , "GTFVR" , Program.password );
						}
						else
						{
							cmds[ index ] = cmd;
							exec_contexts[ index++ ] = string.Format( "AT+{0}?\"{1}\"" , cmd , Program.password );
						}
					}
				}
				
				AddCMD_toQueue( CommandType.READ , cmds , exec_contexts , 10000 );
				
				Operate_CmdSend( null );
			}
		}

		private void TSMI_SENDALL_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( !sp.IsOpen )
			{
				new NewMessageBox( "Please connect the device first" , Program.device_name + " MessageBox" , false ).ShowDialog();
			}
			else
			{
				// The sizing pass must match the filling pass below. Each multi-command entry
				// replaces its one slot with one slot per part. Each NoSendAll entry removes its
				// slot. Because MultiCmds_Mark is tested first, a key in both sets is still sent.
				// With 50 pages, one 3-part entry and 2 excluded: 50 - 1 + 3 - 2 = 50.
				int index = 0;
				int cmdsum = Cmd_List.Count;
				string[] exec_contexts;
				
				foreach ( string cmd in Cmd_List.Keys )
				{
					if ( Program.MultiCmds_Mark.Contains( cmd ) )
					{
						exec_contexts = Cmd_List[ cmd ].Command_Context.Split( '|' );
						if ( cmd.Equals( "GTDSS" ) )
						exec_contexts = Cmd_List[ cmd ].Command_Context.Split( '^' );
						cmdsum = cmdsum - 1 + exec_contexts.Length;
					}
					else if ( Program.NoSendAll_Mark.Contains( cmd ) )
						cmdsum--;
				}
				
				string[] list = new string[ cmdsum ];
				string[] cmds = new string[ cmdsum ];
				foreach ( string cmd in Cmd_List.Keys )
				{
					if ( Program.MultiCmds_Mark.Contains( cmd ) )
					{
						exec_contexts = Cmd_List[ cmd ].Command_Context.Split( '|' );
						if ( cmd.Equals( "GTDSS" ) )
						exec_contexts = Cmd_List[ cmd ].Command_Context.Split( '^' );
						
						for ( int i = 0; i < exec_contexts.Length; i++ )
						{
							// Parts are named by appending their index, as in "GTDSS0" and
							// "GTDSS1". Update_Password's Substring(0, 5) undoes this, and the
							// operation log shows these names.
							cmds[ index ] = cmd + i.ToString();
							list[ index++ ] = exec_contexts[ i ];
						}
					}
					else if ( !Program.NoSendAll_Mark.Contains( cmd ) )
					{
						cmds[ index ] = cmd;
						// Single commands are sent as the page's whole stored context.
						list[ index++ ] = Cmd_List[ cmd ].Command_Context;
					}
				}
				
				AddCMD_toQueue( CommandType.WRITE , cmds , list , 10000 );
				
				Operate_CmdSend( null );
			}
		}

		private void TSMI_SAVE_MAINFORM_Click( object sender , EventArgs e )
		{
			SaveFileDialog sfd = new SaveFileDialog();
			// The saved file starts with seven header lines. TSMI_LOAD_MAINFORM_Click skips them
			// because they do not start with "AT+GT".
			sfd.Filter = "File|*.CV200";
			
			if ( sfd.ShowDialog() == DialogResult.OK )
			{
				string fn = sfd.FileName;
				StreamWriter sw = new StreamWriter( new FileStream( fn , FileMode.Create ) );
				
				sw.WriteLine( string.Format( "Device Name: {0}" , Program.device_name ) );
				sw.WriteLine( string.Format( "Manage Tool Name: {0}" , Program.mt_name ) );
				sw.WriteLine( string.Format( "MCU Version: {0}" , Program.mcu_version ) );
				sw.WriteLine( string.Format( "Hardware Version: {0}" , Program.hardware_version ) );
				sw.WriteLine( string.Format( "Protocol Version: {0}" , Program.protocol_version ) );
				sw.WriteLine( string.Format( "Firmware Version: {0}" , Program.firmware_version ) );
				sw.WriteLine( string.Format( "Platform Version: {0}" , Program.paltform_version ) );

				string[] list;
				foreach ( string key in Cmd_List.Keys )
				{
					if ( !Program.NoSaveLocal_Mark.Contains( key ) )
					{
						// Multi-command entries are written one part per line, using the same
						// separators as Fill_SendBox.
						if ( Program.MultiCmds_Mark.Contains( key ) )
						{
							list = Cmd_List[ key ].Command_Context.Split( '|' );
							if ( key.Equals( "GTDSS" ) )
							list = Cmd_List[ key ].Command_Context.Split( '^' );
							foreach ( string str in list )
							sw.WriteLine( str );
						}
						else
						{
							if ( key.Equals( "GTOUT" ) )
							{
								// GTOUT comma fields 1 to 3 are blanked before writing.
								// "AT+GTOUT=pw,1,2,3,4" is saved as "AT+GTOUT=pw,,,,4". The FVR
								// export does the same.
								list = Cmd_List[ key ].Command_Context.Split( ',' );
								list[ 1 ] = list[ 2 ] = list[ 3 ] = string.Empty;
								sw.WriteLine( string.Join( "," , list ) );
							}
							else
							{
								sw.WriteLine( Cmd_List[ key ].Command_Context );
							}
						}
					}
				}
				
				sw.Flush();
				// The writer is closed here, which also closes the FileStream it owns.
				sw.Close();
				new NewMessageBox( "Finished to save all commands " , Program.device_name + " MessageBox" , true ).ShowDialog();
			}
		}
		
		private string MD5Encrypt( string strText )
		{
			// Returns the MD5 digest of the UTF-8 bytes as 32 uppercase hex characters, two per
			// byte.
			MD5 md5 = new MD5CryptoServiceProvider();
			byte[] result = md5.ComputeHash( Encoding.UTF8.GetBytes( strText ) );
			
			string str_md5out = string.Empty;
			for ( int i = 0; i < result.Length; i++ )
				str_md5out += result[ i ].ToString( "X2" );
			return str_md5out;
		}

		private void TSMI_FVR_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( Program.fvr_list.Contains( "GTFVR" ) )
			{
				// Field 1 of the GTFVR context may be empty. If it is set, it may hold only
				// letters, digits, '-' and '_'. Otherwise the save is refused before any dialog is
				// shown.
				string[] strs1 = Cmd_List[ "GTFVR" ].Command_Context.Split( ',' );
				string strRule = "^[0-9a-zA-Z\\-_]+$";
				if ( !string.IsNullOrEmpty( strs1[ 1 ] ) && !Regex.IsMatch( strs1[ 1 ] , strRule ) )
				{
					MessageBox.Show( "'Configuration Name' is invalid in GTFVR command" );
					return;
				}
			}
			
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Configuration File Version|*.ini";
			
			if ( sfd.ShowDialog() == DialogResult.OK )
			{
				string fn = sfd.FileName;

				string str_md5infile = string.Empty;
				// The hash input starts with this fixed text, and each exported line is added to
				// it in the order written.
				string str_md5key = "FVR_KEY_PLACEHOLDER";
				
				List<string> strlist = new List<string>();
				// Only keys in Program.fvr_list are exported, in that list's order.
				foreach ( string key in Program.fvr_list )
				{
					if ( key.Equals( "GTFVR" ) )
					{
						// GTFVR is skipped here because it is written separately as the first
						// line, carrying the digest.
						;
					}
					else if ( Program.MultiCmds_Mark.Contains( key ) )
					{
						string[] list = Cmd_List[ key ].Command_Context.Split( '|' );
						if ( key.Equals( "GTDSS" ) )
						list = Cmd_List[ key ].Command_Context.Split( '^' );
						for ( int i = 0; i < list.Length; i++ )
						{
							strlist.Add( list[ i ] );
							str_md5key += list[ i ];
						}
					}
					else
					{
						// GTCFG is held back and appended after everything else, so it is the last
						// line both in the file and in the hash input.
						if ( key.Equals( "GTCFG" ) )
							str_md5infile = Cmd_List[ key ].Command_Context;
						else if ( key.Equals( "GTOUT" ) )
						{
							string[] outlist = Cmd_List[ key ].Command_Context.Split( ',' );
							outlist[ 1 ] = outlist[ 2 ] = outlist[ 3 ] = string.Empty;
							string str = string.Join( "," , outlist );
							strlist.Add( str );
							str_md5key += str;
						}
						else
						{
							strlist.Add( Cmd_List[ key ].Command_Context );
							str_md5key += Cmd_List[ key ].Command_Context;
						}
					}
				}
				
				// When GTCFG is not in fvr_list or its context is empty, no GTCFG line is written.
				if ( !string.IsNullOrEmpty( str_md5infile ) )
				{
					strlist.Add( str_md5infile );
					str_md5key += str_md5infile;
				}
				
				StreamWriter sw = new StreamWriter( new FileStream( fn , FileMode.Create ) );
				
				if ( Program.fvr_list.Contains( "GTFVR" ) )
				{
					// The digest covers the fixed text plus every exported line except the GTFVR
					// line itself. Changing the order or content of any line changes it.
					string fvr_md5 = MD5Encrypt( str_md5key );

						string[] strs = Cmd_List[ "GTFVR" ].Command_Context.Split( ',' );
						// The GTFVR context needs at least eight comma fields, because field 7 is
						// overwritten with the digest. The loop then joins the fields back with
						// commas.
						strs[ 7 ] = fvr_md5;
						string contexts = string.Empty;
						for ( int i = 0; i < strs.Length; i++ )
						{
							contexts += strs[ i ];
							if ( i != strs.Length - 1 )
								contexts += ",";
						}
						sw.WriteLine( contexts );
				}
				
				// The remaining lines follow, in the order they were collected.
				foreach ( string str in strlist )
					sw.WriteLine( str );
				
				sw.Flush();
				sw.Close();
					
				new NewMessageBox( "Finished to save FVR commands " , Program.device_name + " MessageBox" , true ).ShowDialog();
			}
		}

		private void TSMI_LOAD_MAINFORM_Click( object sender , EventArgs e )
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "File|*.CV200";
			
			if ( ofd.ShowDialog() == DialogResult.OK )
			{
				((GTBID)Cmd_List["GTBID"]).clrCommands();
				
				string fn = ofd.FileName;
				StreamReader sr = new StreamReader( new FileStream( fn , FileMode.Open ) );
				
				while ( !sr.EndOfStream )
				{
					string context = sr.ReadLine();
					// Header lines and anything else not starting with "AT+GT" are skipped.
					if ( !context.StartsWith( "AT+GT" ) )
						continue;
					
					// The five characters after "AT+" are the Cmd_List key. "AT+GTFRI=pw,1" gives
					// "GTFRI".
					string cmd = context.Substring( 3 , 5 );

					// ParseCmd gets the line with a "LocalCommand," prefix. Device replies reach
					// ParseCmd starting at "+XXXXX:" instead.
					context = "LocalCommand," + context;
					if ( Cmd_List.Keys.Contains( cmd ) )
					{
						// A line that fails to parse, or names an unknown command, raises its own
						// message box, and loading then goes on with the next line.
						if ( !Cmd_List[ cmd ].ParseCmd( context ) )
							new NewMessageBox( "Failed to load command " + cmd , Program.device_name + " MessageBox" , false ).ShowDialog();
					}
					else
						new NewMessageBox( "The manage tool doesn't contain command " + cmd , Program.device_name + " MessageBox" , false ).ShowDialog();
				}
				
				sr.Close();
				
				new NewMessageBox( "Finished to load all commands " , Program.device_name + " MessageBox" , true ).ShowDialog();
			}
		}
		
		private void TSMI_CONNECT_MAINFORM_Click( object sender , EventArgs e )
		{
			// The button label is the connection state: "Connect" means the port is closed.
			if ( TSMI_CONNECT_MAINFORM.Text.Equals( "Connect" ) )
			{
				if ( !SP_OpenClose( true ) )
					new NewMessageBox( "Cannot open the serial port" , Program.device_name + " MessageBox" , false ).ShowDialog();
				else
				{
					TSMI_CONNECT_MAINFORM.Text = "Disconnect";
					Update_COMInfo( true , "Connected" );
					
					// After connecting, the buttons follow the same disable lists as
					// LL_LinkClicked for the current page.
					if ( Program.BTNReadDisable_Mark.Contains( Current_CMD ) )
						BTN_READ_MAINFORM.Enabled = false;
					else
						BTN_READ_MAINFORM.Enabled = true;

					if ( Program.BTNSendDisable_Mark.Contains( Current_CMD ) )
						BTN_SEND_MAINFORM.Enabled = false;
					else
						BTN_SEND_MAINFORM.Enabled = true;
				}
			}
			else
			{
				TSMI_CONNECT_MAINFORM.Text = "Connect";
				// The label and status switch to disconnected whatever SP_OpenClose returns.
				SP_OpenClose( false );
				Update_COMInfo( true , "Disconnected" );
				
				BTN_READ_MAINFORM.Enabled = false;
				BTN_SEND_MAINFORM.Enabled = false;
			}
		}


		private void TSMI_OPERATIONLOG_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( SC_OPERATIONLOG_MAINFORM.Panel2Collapsed )
				SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = false;
			else
				SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = true;
		}

		/// <summary>
		/// Reset the form to re-initial status
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TSMI_COMWIZARD_MAINFORM_Click( object sender , EventArgs e )
		{
			// Re-runs the whole setup. The receive handler is detached so Init_General does not
			// attach it twice. Navigation, pages and every dictionary are cleared so Init_Window's
			// Add calls find no existing keys. Status labels are hidden, then MainForm_Shown shows
			// the COM wizard again.
			sp.DataReceived -= sp_DataReceived;
			xPanderPanelList1.Controls.Clear();
			PL_PAGES_MAINFORM.Controls.Clear();
			PL_TEXTSENDREAD_MAINFORM.Visible = false;
			
			Cmd_List.Clear();
			Cmd_InitiText.Clear();
			Welcome_List.Clear();
			ServerConn_List.Clear();
			VirtualSett_List.Clear();
			DeviceConf_List.Clear();
			PositionRela_List.Clear();
			AlarmSett_List.Clear();
			Bluetooth_List.Clear();
			IOAppl_List.Clear();
			SerialPort_List.Clear();
			RecorderSett_List.Clear();
			OtherSett_List.Clear();
			Upgrade_List.Clear();
			
			Update_COMInfo( false , null );
			Update_CommandStatus( false , null );
			Update_Progress( false , null );
			
			// Passing null sender and args is enough because MainForm_Shown does not read them.
			MainForm_Shown( null , null );

		}
		
		private void TSMI_OPTIONS_MAINFORM_Click( object sender , EventArgs e )
		{
			if ( new Option().ShowDialog() == DialogResult.OK )
			{
				// Only the auto-save flag is written back to the ini here.
				ini.WriteValue( "Setting" , "AutoSaveComLog" , Program.auto_sp_enable ? "1" : "0" );
				
				if ( Program.auto_sp_enable )
				{
					// The folders are relative to the current directory. UartLog is created only
					// when Log is missing as well, and save_log creates it if needed.
					if ( !Directory.Exists( "Log" ) )
					{
						Directory.CreateDirectory( "Log" );
						Directory.CreateDirectory( "Log/UartLog" );
					}
				}

				// The timer is only started here. When auto-save is off, spLog stops growing, so
				// later ticks find nothing to write.
				if ( Program.auto_sp_enable )
					logsave_timer.Start();
			}
		}
		
		private void TSMI_ABOUT_MAINFORM_Click( object sender , EventArgs e )
		{
			new About().ShowDialog();
		}

		private void AddCMD_toQueue( CommandType cmdtype , string[] cmd , string[] context , int timeout )
		{
			// cmd and context are parallel arrays. Entry i of each describes the same item, and
			// Operate_CmdSend indexes both with exec_index.
			ATCOMMAND atc = new ATCOMMAND( cmdtype , cmd , context , timeout );
			Queue_ATCs.Enqueue( atc );
		}
		
		public bool SP_OpenClose( bool open )
		{
			try
			{
				if ( open )
				{
					// Program.baudrate and Program.portname are applied just before Open. Any
					// exception, such as a port in use, makes the method return false.
					sp.BaudRate = Program.baudrate;
					sp.PortName = Program.portname;
					
					sp.Open();
				}
				else
				{
					sp.Close();
				}
				
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		public bool SP_Send( string context )
		{
			try
			{
				// WriteLine adds "\r\n". If the port is closed, SerialPort throws
				// InvalidOperationException, which is traced and turned into false. Callers treat
				// false as a disconnected port.
				sp.WriteLine( context );
				// Sent text is echoed to the raw view only when it is open and its show_sendlog is
				// set.
				if ( rawcomview_form != null && rawcomview_form.show_sendlog )
				{
					string str_out = string.Format( "[OUT][{0}] {1}\r\n" , DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss:fff" ) , context );
					rawcomview_form.Add_Log( str_out );
				}
				return true;
			}
			catch ( Exception ex )
			{
				System.Diagnostics.Trace.WriteLine( ex );
				return false;
			}
		}
		
		public bool SP_SendHide( string context )
		{
			try
			{
				// Same write as SP_Send, without the raw view echo or the trace.
				sp.WriteLine( context );
				
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		public void sp_DataReceived( object sender , SerialDataReceivedEventArgs e )
		{
			// Runs on the serial port's event thread. Chunks are added to spRecv until it ends
			// with '\n', so a line split across events is handled once it is complete.
			spRecv += sp.ReadExisting();
			if ( !spRecv.EndsWith( "\n" ) )
				return;
			
			// The last two characters, the final CRLF, and all NUL characters are dropped for
			// display. If only "\r\n" was received, the method returns here without clearing
			// spRecv, so that CRLF stays at the front of the next chunk.
			string str = spRecv.Remove( Math.Max( spRecv.Length - 2 , 0 ) ).Replace( "\0" , "" );
			if ( string.IsNullOrEmpty( str ) )
				return;

			string sformat = "[IN   ][" + DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss:fff" ) + "] ";
			// Every line gets the same "[IN   ][time] " prefix. "A\r\nOK" becomes "[IN   ][t]
			// A\r\n[IN   ][t] OK\r\n".
			str = sformat + str.Replace( "\n" , "\n" + sformat ) + "\r\n";
			string str2 = str;
			string[] strs = str.Split( new char[]{ '\n' } );
			
			// Lines containing "AT+ADB=" are removed, with their newline, from the copy sent to
			// the raw view and the log.
			foreach ( string s in strs )
				if ( s.Contains( "AT+ADB=" ) )
				str2 = str2.Replace( s + "\n" , "" );
			
			if ( rawcomview_form != null )
				rawcomview_form.Add_Log( str2 );
			
			// The log append is under spLog_lock because save_log may be writing and emptying
			// spLog at the same time on another thread.
			if ( Program.auto_sp_enable )
				lock ( spLog_lock )
					spLog += str2;
			
			if ( Executing_Command != null )
			{
				// The parsers see the raw text, not the timestamped copy. str_receive keeps
				// growing across chunks until Operate_CmdSend clears it on the next send.
				Executing_Command.str_receive += spRecv;
				Operate_CmdRecv( null );
			}
			// Cleared only after a complete chunk has been passed on.
			spRecv = string.Empty;
		}
		
		/// <summary>
		/// The send side of the command state machine. If idle it takes the next queued command. It
		/// picks the text and resend interval for the current step, sends it, clears str_receive,
		/// and starts the timer. In the Finished step it shows the result instead and then moves on
		/// to the next queued command.
		/// </summary>
		private void Operate_CmdSend( object obj )
		{
			if ( this.InvokeRequired )
			{
				delegateSPSend d = new delegateSPSend( Operate_CmdSend );
				Invoke( d , new object[]{ obj } );
			}
			else
			{
				if ( Executing_Command == null && Queue_ATCs.Count > 0 )
				{
					Executing_Command = Queue_ATCs.Dequeue();
				}
				
				if ( Executing_Command == null )
					return;

				switch ( Executing_Command.Step )
				{
					// Wakeup sends FixedContexts[0] and retries every second. The four version and
					// IMEI reads that follow use FixedContexts[1] to [4] with 5-second timeouts.
					case CommandStep.Wakeup:
					{
						Executing_Command.str_send = Executing_Command.FixedContexts[ 0 ];
						cmdresend_timer.Interval = 1000;
						// Status shows Command[0] from the start. Progress appears only from the
						// second item on.
						Update_CommandStatus( true , string.Format( "       Command {0} is executing" , Executing_Command.Command[ 0 ] ) );
					}break;
					
					case CommandStep.ReadSoftwareVersion:
					{
						Executing_Command.str_send = Executing_Command.FixedContexts[ 1 ];
						cmdresend_timer.Interval = 5000;
					}break;
					
					case CommandStep.ReadHardwareVersion:
					{
						Executing_Command.str_send = Executing_Command.FixedContexts[ 2 ];
						cmdresend_timer.Interval = 5000;
					}break;

					case CommandStep.ReadProtocolVersion:
					{
						Executing_Command.str_send = Executing_Command.FixedContexts[ 3 ];
						cmdresend_timer.Interval = 5000;
					}break;
						
					case CommandStep.ReadIMEI:
					{
						Executing_Command.str_send = Executing_Command.FixedContexts[ 4 ];
						cmdresend_timer.Interval = 5000;
					}break;
						
					case CommandStep.ExecutingCMD:
					{
						// Each item sends ExecContexts[exec_index] and waits up to the command's
						// Timeout, which the callers set to 10000 ms. At exec_index 1 of 57 the
						// progress reads " 2/57".
						Executing_Command.str_send = Executing_Command.ExecContexts[ Executing_Command.exec_index ];
						cmdresend_timer.Interval = Executing_Command.Timeout;
						if ( Executing_Command.exec_index > 0 )
						{
							Update_CommandStatus( true , string.Format( "       Command {0} is executing" , Executing_Command.Command[ Executing_Command.exec_index ] ) );
							Update_Progress( true , string.Format( " {0}/{1}" , Executing_Command.exec_index + 1 , Executing_Command.Cmd_Length ) );
						}
					}break;
						
					case CommandStep.GotoSleep:
					{
						// FixedContexts[5] ends the sequence and allows 5 seconds for a reply.
						Executing_Command.str_send = Executing_Command.FixedContexts[ 5 ];
						cmdresend_timer.Interval = 5000;
					}break;
						
					case CommandStep.Finished:
					{
						Executing_Command.str_send = string.Empty;
						// The result box is modal. The next queued command does not start until it
						// is closed.
						if ( Executing_Command.CommandResultType == CommandResultType.PASS )
						{
							// A single command reports its name, as in "Succeed to read GTFRI".
							// Otherwise it reports "All Commands".
							new NewMessageBox( string.Format( "Succeed to {0} {1}" , Executing_Command.CmdType == CommandType.READ ? "read" : "write" , Executing_Command.CommandNum == CommandNum.SINGLE ? Executing_Command.Command[ 0 ] : "All Commands" ) , Program.device_name + " MessageBox" , true ).ShowDialog();
						}
						else if ( Executing_Command.CommandResultType == CommandResultType.PASSWORD_ERR )
							new NewMessageBox( "Password Error" , Program.device_name + " MessageBox" , false ).ShowDialog();
						else
							new NewMessageBox( string.Format( "Failed to {0} {1}" , Executing_Command.CmdType == CommandType.READ ? "read" : "write" , string.IsNullOrEmpty( Executing_Command.FailedItems ) ? Executing_Command.Command[ 0 ] : Executing_Command.FailedItems ) , Program.device_name + " MessageBox" , false ).ShowDialog();
						// The executing command is cleared before the end of the method, so the
						// check there can dequeue the next command.
						Executing_Command = null;
						Update_CommandStatus( false , null);
						Update_Progress( false , null );
					}break;
				}
				
				if ( Executing_Command != null && !string.IsNullOrEmpty( Executing_Command.str_send ) )
				{
					// An empty str_send, as in Finished, sends nothing. A failed write drops the
					// current command and everything queued.
					if ( !SP_Send( Executing_Command.str_send ) )
					{
						new NewMessageBox( "Serial port is disconnected" , Program.device_name + " MessageBox" , false ).ShowDialog();
						Executing_Command = null;
						Queue_ATCs.Clear();
					}
					else
					{
						// str_receive is cleared right after the send, so Operate_CmdRecv looks
						// for the echo in text received from here on.
						Executing_Command.str_receive = string.Empty;
						// Recording the send time lets the Elapsed handler ignore ticks that were
						// queued for an earlier step.
						cmdresend_time = DateTime.Now;
						cmdresend_timer.Start();
					}
				}
				// After Finished or a write failure nothing is executing, so the next queued
				// command is started right away.
				if ( Executing_Command == null && Queue_ATCs.Count > 0 )
					Operate_CmdSend( null );
			}
		}

		/// <summary>
		/// The receive side, run on the UI thread for each complete chunk. The timer is stopped
		/// first. A step advances only when str_receive contains the sent text and "OK" appears
		/// somewhere after it; then Operate_CmdSend is called for the next step. If nothing
		/// matches, action stays false and the growing str_receive is checked again when the next
		/// line arrives.
		/// </summary>
		private void Operate_CmdRecv( object obj )
		{
			if ( this.InvokeRequired )
			{
				delegateSPRecv d = new delegateSPRecv( Operate_CmdRecv );
				Invoke( d , new object[]{ obj } );
			}
			else
			{
				cmdresend_timer.Stop();
				
				bool action = false;

				switch ( Executing_Command.Step )
				{
					case CommandStep.Wakeup:
					{
						// The same test is used in every step. Sending AT+GTFRI?"pw" and receiving
						// AT+GTFRI?"pw"\r\n+GTFRI:...\r\nOK\r\n passes it.
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							Executing_Command.Step = CommandStep.ReadSoftwareVersion;
							action = true;
						}
					}break;
						
					case CommandStep.ReadSoftwareVersion:
					{
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							// The MCU version string comes from the software version reply and
							// later feeds Get_DeviceName in Init_Window.
							Program.mcu_version = Get_FirmVer( Executing_Command.str_receive );
							Executing_Command.Step = CommandStep.ReadHardwareVersion;
							action = true;
						}
					}break;

					case CommandStep.ReadHardwareVersion:
					{
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							Program.hardware_version = Get_HardVer( Executing_Command.str_receive );
							Executing_Command.Step = CommandStep.ReadProtocolVersion;
							action = true;
						}
					}break;

					case CommandStep.ReadProtocolVersion:
					{
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							Program.protocol_version = Get_ProtVer( Executing_Command.str_receive );
							Executing_Command.Step = CommandStep.ReadIMEI;
							action = true;
						}
					}break;
						
					case CommandStep.ReadIMEI:
					{
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							Program.device_imei = Get_IMEI( Executing_Command.str_receive );
							// Once the IMEI reply is in, all version values are shown in the
							// status bar and on the welcome page.
							Update_DevInfo( Program.protocol_version , Program.mcu_version , Program.firmware_version );
							Executing_Command.Step = CommandStep.ExecutingCMD;
							action = true;
						}
					}break;

					case CommandStep.ExecutingCMD:
					{
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							bool flag = false;
							if ( Executing_Command.CmdType == CommandType.READ )
							{
								// Characters 2 to 7 of "AT+GTFRI?..." are "+GTFRI", so the marker
								// is "+GTFRI:". The reply is cut to start there, so ParseCmd sees
								// the response line first.
								string temp_cmd = Executing_Command.str_send.Substring( 2 , 6 ) + ":";
								if ( Executing_Command.str_receive.Contains( temp_cmd ) )
									Executing_Command.str_receive = Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( temp_cmd ) );

								// The command name must be a Cmd_List key. Read All turns GTFVR1
								// into GTFVR for this reason.
								flag = Cmd_List[ Executing_Command.Command[ Executing_Command.exec_index ] ].ParseCmd( Executing_Command.str_receive );
								
								if ( !flag )
								{
									// A parse failure marks the whole command FAIL and lists this
									// name, but the remaining items are still sent.
									Executing_Command.FailedItems += Executing_Command.Command[ Executing_Command.exec_index ] + " ";
									Executing_Command.CommandResultType = CommandResultType.FAIL;
								}
							}
							else
							{
								// For writes, flag ends true whenever this branch is reached.
								// GTCFG additionally gets ParseCmd with a fixed text.
								if ( Executing_Command.Command[ Executing_Command.exec_index ].Equals( "GTCFG" ) )
									flag = Cmd_List[ "GTCFG" ].ParseCmd( "CHECK IF PASSWORD IS CHANGED OR NOT" );
								flag = true;
							}
							
							Update_LogListview( string.Format( "{0} {1}" , Executing_Command.CmdType == CommandType.READ ? "Read" : "Write" , Executing_Command.Command[ Executing_Command.exec_index ] ) , flag ? "Success" : "Fail" );
							
							// exec_index moves on. After the last item the step becomes GotoSleep.
							// Otherwise the step stays ExecutingCMD and Operate_CmdSend sends the
							// next context.
							if ( ++Executing_Command.exec_index == Executing_Command.Cmd_Length )
							{
								Executing_Command.Step = CommandStep.GotoSleep;
								action = true;
							}
							else
								action = true;
						}
						else if ( Executing_Command.str_receive.Contains( "ERROR" ) )
						{
							// "ERROR" counts only when the echo-and-OK test failed. The item is
							// recorded as failed without a log row, and the run continues with the
							// next item.
							Executing_Command.CommandResultType = CommandResultType.FAIL;
							Executing_Command.FailedItems += Executing_Command.Command[ Executing_Command.exec_index ] + " ";
							
							if ( ++Executing_Command.exec_index == Executing_Command.Cmd_Length )
							{
								Executing_Command.Step = CommandStep.GotoSleep;
								action = true;
							}
							else
								action = true;
						}
						else if ( Executing_Command.str_receive.Contains( "Password error" ) )
						{
							// A password error ends this command early through GotoSleep, and the
							// cleared queue drops every command waiting behind it.
							Executing_Command.CommandResultType = CommandResultType.PASSWORD_ERR;
							Executing_Command.FailedItems += Executing_Command.Command[ Executing_Command.exec_index ] + " ";
							
							Queue_ATCs.Clear();
							
							Executing_Command.Step = CommandStep.GotoSleep;
							action = true;
						}
					}break;
						
					case CommandStep.GotoSleep:
					{
						if ( Executing_Command.str_receive.Contains( Executing_Command.str_send ) && Executing_Command.str_receive.Substring( Executing_Command.str_receive.IndexOf( Executing_Command.str_send ) ).Contains( "OK" ) )
						{
							// Only the sleep reply moves the command to Finished, where the result
							// box is shown.
							Executing_Command.Step = CommandStep.Finished;
							action = true;
						}
					}break;
				}
				
				if ( action )
					Operate_CmdSend( null );
			}
		}

		/// <summary>
		/// System.Timers.Timer repeats until stopped. Its SynchronizingObject runs this on the UI
		/// thread, where the replies are handled; a tick queued before the command finished or
		/// the timer restarted for a new step is dropped.
		/// </summary>
		private void cmdresend_timer_Elapsed( object sender , ElapsedEventArgs e )
		{
			// Ticks arrive on the UI thread through SynchronizingObject. The check drops a tick
			// once nothing is executing, or one that was signalled at or before the last send.
			if ( Executing_Command == null || e.SignalTime <= cmdresend_time )
				return;
			
			switch ( Executing_Command.Step )
			{
				case CommandStep.Wakeup:
				{
					// Wakeup is the only step that resends. The timer keeps running at 1 second.
					// Each tick raises send_counter and resends while it is below 10, and the tick
					// that brings it to 10 fails the command.
					Executing_Command.send_counter++;
					if ( Executing_Command.send_counter < 10 )
					{
						if ( !SP_Send( Executing_Command.str_send ) )
						{
							// A failed resend stops the timer and drops the current command and
							// the whole queue.
							cmdresend_timer.Stop();
							new NewMessageBox( "Serial port is disconnected" , Program.device_name + " MessageBox" , false ).ShowDialog();
							Executing_Command = null;
							Queue_ATCs.Clear();
						}
					}
					else
					{
						cmdresend_timer.Stop();
						Executing_Command.CommandResultType = CommandResultType.FAIL;
						Executing_Command.Step = CommandStep.Finished;
					}
				}break;
					
				case CommandStep.ReadIMEI:
				{
					// A missing IMEI reply does not fail the command. Execution goes on to the
					// queued items without an IMEI.
					cmdresend_timer.Stop();
					Executing_Command.Step = CommandStep.ExecutingCMD;
				}break;
					
				case CommandStep.GotoSleep:
				{
					// A missing sleep reply still finishes the command with whatever result it
					// already has.
					cmdresend_timer.Stop();
					Executing_Command.Step = CommandStep.Finished;
				}break;

				default:
				{
					// A timeout in any other step, such as a version read or a command item, fails
					// the whole command and skips its remaining items.
					cmdresend_timer.Stop();
					Executing_Command.CommandResultType = CommandResultType.FAIL;
					Executing_Command.Step = CommandStep.Finished;
				}break;
			}
			
			// Operate_CmdSend then either sends for the new step or shows the Finished result box.
			if ( Executing_Command != null )
				Operate_CmdSend( null );
		}
		
		private void save_log()
		{
			// The UartLog folder and its Log parent are created under the current directory if
			// missing.
			if ( !Directory.Exists( Environment.CurrentDirectory + "\\Log\\UartLog" ) )
			{
				Directory.CreateDirectory( Environment.CurrentDirectory + "\\Log\\UartLog" );
			}
			
			// Text is appended to one file per day, Log\UartLog\yyyy-MM-dd.txt, and the buffer is
			// emptied after writing, with no serial text added in between.
			string filename = Environment.CurrentDirectory + "\\Log\\UartLog\\" + DateTime.Now.ToString( "yyyy-MM-dd" ) + ".txt";
			// FileMode.Append creates the day's file if needed and otherwise writes after the
			// existing text.
			StreamWriter sw = new StreamWriter(new FileStream(filename, FileMode.Append, FileAccess.Write) );
			lock ( spLog_lock )
			{
				sw.Write( spLog );
				sw.Close();
				
				spLog = string.Empty;
			}
		}
		
		private void logsave_timer_Elapsed( object sender , ElapsedEventArgs e )
		{
			// Runs on a thread pool thread. The emptiness check is made without the lock, and
			// save_log then takes spLog_lock for the write and clear.
			if ( !string.IsNullOrEmpty( spLog ) )
			{
				save_log();
			}
		}
	}
}
