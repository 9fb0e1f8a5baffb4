using Tracker_UC;

namespace SoltaTix
{
    partial class GTRTO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CG_1E = new CollapsableGroup();
            this.CB_CMD1E = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.CG2F = new CollapsableGroup();
            this.CHECKLB_CANMASK = new System.Windows.Forms.CheckedListBox();
            this.label69 = new System.Windows.Forms.Label();
            this.CG22 = new CollapsableGroup();
            this.NUD_CAN100ID = new AdvanceNumericUpDown();
            this.CB_CANMODE = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.CG_CAP = new CollapsableGroup();
            this.advanceNumericUpDown7 = new AdvanceNumericUpDown();
            this.advanceNumericUpDown6 = new AdvanceNumericUpDown();
            this.advanceNumericUpDown5 = new AdvanceNumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.advanceNumericUpDown4 = new AdvanceNumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.advanceNumericUpDown3 = new AdvanceNumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.advanceNumericUpDown2 = new AdvanceNumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.advanceNumericUpDown1 = new AdvanceNumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.CB_CG23 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.CG_CCP = new CollapsableGroup();
            this.CB_CG20 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.CG_RTL = new CollapsableGroup();
            this.CB_BASINDEX = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.CB_CMD40 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.collapsableGroup8 = new CollapsableGroup();
            this.TB_USERKEY = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.CB_MODULETYPE = new System.Windows.Forms.ComboBox();
            this.collapsableGroup7 = new CollapsableGroup();
            this.TB_RFQ_STARTTIME = new System.Windows.Forms.TextBox();
            this.TB_RFQ_ENDTIME = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.CB_RFQ_SOURCE = new System.Windows.Forms.ComboBox();
            this.CB_RFQ_FILETYPE = new System.Windows.Forms.ComboBox();
            this.CB_RFQ_EVENTTYPE = new System.Windows.Forms.ComboBox();
            this.CG_3B = new CollapsableGroup();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.TB_PIC_SOURCE = new System.Windows.Forms.TextBox();
            this.TB_PICTURETIME = new System.Windows.Forms.TextBox();
            this.CB_PIC_SOURCE = new System.Windows.Forms.ComboBox();
            this.CB_QUERYTYPE = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.CG_3A = new CollapsableGroup();
            this.NUD_PUSHINGTIMEOUT = new AdvanceNumericUpDown();
            this.TB_SOD_ENDTIME = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.TB_SOD_STARTTIME = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.NUD_SOD_PREEVENT = new AdvanceNumericUpDown();
            this.NUD_SOD_POSTEVENT = new AdvanceNumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.TB_SOD_VDOTIME = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TB_URL = new System.Windows.Forms.TextBox();
            this.TB_STREAMID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CB_SOD_SOURCE = new System.Windows.Forms.ComboBox();
            this.CB_FILEQUALITY = new System.Windows.Forms.ComboBox();
            this.CB_PUSHINGAUDIO = new System.Windows.Forms.ComboBox();
            this.CB_PUSHMODE = new System.Windows.Forms.ComboBox();
            this.CB_STREAMTYPE = new System.Windows.Forms.ComboBox();
            this.TB_SOD_SOURCE = new System.Windows.Forms.TextBox();
            this.collapsableGroup4 = new CollapsableGroup();
            this.CB_TIMERANGE = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.label32 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.NUD_PREEVENT = new AdvanceNumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.NUD_DURATION_VDO = new AdvanceNumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.NUD_POSTEVENT = new AdvanceNumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.TB_VDOTIME = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_VDOSOURCE = new System.Windows.Forms.ComboBox();
            this.CB_VDOTYPE = new System.Windows.Forms.ComboBox();
            this.TB_VDOSOURCE = new System.Windows.Forms.TextBox();
            this.collapsableGroup2 = new CollapsableGroup();
            this.CHECKLB_ATI_GTRTO = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_ATCOMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_CONFIGURATION_GTRTO = new System.Windows.Forms.CheckedListBox();
            this.CHECK_CONFIALL_GTRTO = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_MASKCHOICE_GTRTO = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_SCSACTION_GTRTO = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_SUBPARA_GTRTO = new System.Windows.Forms.ComboBox();
            this.CB_SUBCOMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.CG_1E.SuspendLayout();
            this.CG2F.SuspendLayout();
            this.CG22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CAN100ID)).BeginInit();
            this.CG_CAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown1)).BeginInit();
            this.CG_CCP.SuspendLayout();
            this.CG_RTL.SuspendLayout();
            this.collapsableGroup8.SuspendLayout();
            this.collapsableGroup7.SuspendLayout();
            this.CG_3B.SuspendLayout();
            this.CG_3A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PUSHINGTIMEOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SOD_PREEVENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SOD_POSTEVENT)).BeginInit();
            this.collapsableGroup4.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PREEVENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_VDO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_POSTEVENT)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(98, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(596, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to fetch information from device or have the device execute a certain series of actions";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTRTO";
            // 
            // CG_1E
            // 
            this.CG_1E.Caption = "BLE Settings";
            this.CG_1E.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_1E.Controls.Add(this.CB_CMD1E);
            this.CG_1E.Controls.Add(this.label77);
            this.CG_1E.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_1E.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_1E.Location = new System.Drawing.Point(0, 2532);
            this.CG_1E.Name = "CG_1E";
            this.CG_1E.Size = new System.Drawing.Size(785, 90);
            this.CG_1E.TabIndex = 16;
            // 
            // CB_CMD1E
            // 
            this.CB_CMD1E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CMD1E.FormattingEnabled = true;
            this.CB_CMD1E.Items.AddRange(new object[] {
            "0: ”BTI”. Request the terminal to report the Bluetooth information and paired device via the +RESP:GTBTI message",
            "1: ”WUM”: This command is used to wake up Ghost"});
            this.CB_CMD1E.Location = new System.Drawing.Point(140, 38);
            this.CB_CMD1E.Name = "CB_CMD1E";
            this.CB_CMD1E.Size = new System.Drawing.Size(837, 22);
            this.CB_CMD1E.TabIndex = 22;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(30, 42);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(103, 14);
            this.label77.TabIndex = 23;
            this.label77.Text = "Sub Command:";
            // 
            // CG2F
            // 
            this.CG2F.Caption = "CQM Settings";
            this.CG2F.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG2F.Controls.Add(this.CHECKLB_CANMASK);
            this.CG2F.Controls.Add(this.label69);
            this.CG2F.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG2F.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG2F.Location = new System.Drawing.Point(0, 2399);
            this.CG2F.Name = "CG2F";
            this.CG2F.Size = new System.Drawing.Size(785, 133);
            this.CG2F.TabIndex = 15;
            // 
            // CHECKLB_CANMASK
            // 
            this.CHECKLB_CANMASK.CheckOnClick = true;
            this.CHECKLB_CANMASK.FormattingEnabled = true;
            this.CHECKLB_CANMASK.Items.AddRange(new object[] {
            "CAN Version Number",
            "CAN Serial Number",
            "CAN Car Name",
            "CAN Car Model ID"});
            this.CHECKLB_CANMASK.Location = new System.Drawing.Point(221, 35);
            this.CHECKLB_CANMASK.Name = "CHECKLB_CANMASK";
            this.CHECKLB_CANMASK.Size = new System.Drawing.Size(417, 89);
            this.CHECKLB_CANMASK.TabIndex = 1;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(30, 35);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(188, 14);
            this.label69.TabIndex = 23;
            this.label69.Text = "CAN Information Mask Table:";
            // 
            // CG22
            // 
            this.CG22.Caption = "CAN Settings";
            this.CG22.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG22.Controls.Add(this.NUD_CAN100ID);
            this.CG22.Controls.Add(this.CB_CANMODE);
            this.CG22.Controls.Add(this.label68);
            this.CG22.Controls.Add(this.label67);
            this.CG22.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG22.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG22.Location = new System.Drawing.Point(0, 2298);
            this.CG22.Name = "CG22";
            this.CG22.Size = new System.Drawing.Size(785, 101);
            this.CG22.TabIndex = 14;
            // 
            // NUD_CAN100ID
            // 
            this.NUD_CAN100ID.Location = new System.Drawing.Point(181, 68);
            this.NUD_CAN100ID.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.NUD_CAN100ID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_CAN100ID.Name = "NUD_CAN100ID";
            this.NUD_CAN100ID.Size = new System.Drawing.Size(120, 22);
            this.NUD_CAN100ID.TabIndex = 24;
            this.NUD_CAN100ID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CB_CANMODE
            // 
            this.CB_CANMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CANMODE.FormattingEnabled = true;
            this.CB_CANMODE.Items.AddRange(new object[] {
            "0: Read the current car model and report it via the message +RESP:GTCML",
            "1: Set car model",
            "2: Start CAN100 automatic synchronization"});
            this.CB_CANMODE.Location = new System.Drawing.Point(176, 32);
            this.CB_CANMODE.Name = "CB_CANMODE";
            this.CB_CANMODE.Size = new System.Drawing.Size(544, 22);
            this.CB_CANMODE.TabIndex = 22;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(29, 71);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(147, 14);
            this.label68.TabIndex = 23;
            this.label68.Text = "CAN100 Car Model ID:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(30, 36);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(143, 14);
            this.label67.TabIndex = 23;
            this.label67.Text = "CAN Operation Mode:";
            // 
            // CG_CAP
            // 
            this.CG_CAP.Caption = "CAP Settings";
            this.CG_CAP.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown7);
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown6);
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown5);
            this.CG_CAP.Controls.Add(this.label66);
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown4);
            this.CG_CAP.Controls.Add(this.label64);
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown3);
            this.CG_CAP.Controls.Add(this.label62);
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown2);
            this.CG_CAP.Controls.Add(this.label60);
            this.CG_CAP.Controls.Add(this.label65);
            this.CG_CAP.Controls.Add(this.advanceNumericUpDown1);
            this.CG_CAP.Controls.Add(this.label63);
            this.CG_CAP.Controls.Add(this.label58);
            this.CG_CAP.Controls.Add(this.label61);
            this.CG_CAP.Controls.Add(this.label59);
            this.CG_CAP.Controls.Add(this.label56);
            this.CG_CAP.Controls.Add(this.label57);
            this.CG_CAP.Controls.Add(this.CB_CG23);
            this.CG_CAP.Controls.Add(this.label55);
            this.CG_CAP.Controls.Add(this.label54);
            this.CG_CAP.Controls.Add(this.label53);
            this.CG_CAP.Controls.Add(this.label52);
            this.CG_CAP.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_CAP.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_CAP.Location = new System.Drawing.Point(0, 2025);
            this.CG_CAP.Name = "CG_CAP";
            this.CG_CAP.Size = new System.Drawing.Size(785, 273);
            this.CG_CAP.TabIndex = 13;
            // 
            // advanceNumericUpDown7
            // 
            this.advanceNumericUpDown7.Location = new System.Drawing.Point(172, 238);
            this.advanceNumericUpDown7.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.advanceNumericUpDown7.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.advanceNumericUpDown7.Name = "advanceNumericUpDown7";
            this.advanceNumericUpDown7.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown7.TabIndex = 24;
            // 
            // advanceNumericUpDown6
            // 
            this.advanceNumericUpDown6.Location = new System.Drawing.Point(172, 210);
            this.advanceNumericUpDown6.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.advanceNumericUpDown6.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.advanceNumericUpDown6.Name = "advanceNumericUpDown6";
            this.advanceNumericUpDown6.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown6.TabIndex = 24;
            // 
            // advanceNumericUpDown5
            // 
            this.advanceNumericUpDown5.Location = new System.Drawing.Point(134, 182);
            this.advanceNumericUpDown5.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.advanceNumericUpDown5.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.advanceNumericUpDown5.Name = "advanceNumericUpDown5";
            this.advanceNumericUpDown5.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown5.TabIndex = 24;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(275, 242);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(24, 14);
            this.label66.TabIndex = 23;
            this.label66.Text = "cm";
            // 
            // advanceNumericUpDown4
            // 
            this.advanceNumericUpDown4.Location = new System.Drawing.Point(134, 154);
            this.advanceNumericUpDown4.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.advanceNumericUpDown4.Name = "advanceNumericUpDown4";
            this.advanceNumericUpDown4.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown4.TabIndex = 24;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(275, 214);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 14);
            this.label64.TabIndex = 23;
            this.label64.Text = "cm";
            // 
            // advanceNumericUpDown3
            // 
            this.advanceNumericUpDown3.Location = new System.Drawing.Point(102, 126);
            this.advanceNumericUpDown3.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.advanceNumericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.advanceNumericUpDown3.Name = "advanceNumericUpDown3";
            this.advanceNumericUpDown3.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown3.TabIndex = 24;
            this.advanceNumericUpDown3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(237, 186);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(24, 14);
            this.label62.TabIndex = 23;
            this.label62.Text = "cm";
            // 
            // advanceNumericUpDown2
            // 
            this.advanceNumericUpDown2.Location = new System.Drawing.Point(102, 98);
            this.advanceNumericUpDown2.Maximum = new decimal(new int[] { 960, 0, 0, 0 });
            this.advanceNumericUpDown2.Minimum = new decimal(new int[] { 960, 0, 0, -2147483648 });
            this.advanceNumericUpDown2.Name = "advanceNumericUpDown2";
            this.advanceNumericUpDown2.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown2.TabIndex = 24;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(238, 158);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(24, 14);
            this.label60.TabIndex = 23;
            this.label60.Text = "cm";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(22, 242);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(151, 14);
            this.label65.TabIndex = 23;
            this.label65.Text = "Camera To Left Wheel:";
            // 
            // advanceNumericUpDown1
            // 
            this.advanceNumericUpDown1.Location = new System.Drawing.Point(102, 70);
            this.advanceNumericUpDown1.Maximum = new decimal(new int[] { 1080, 0, 0, 0 });
            this.advanceNumericUpDown1.Name = "advanceNumericUpDown1";
            this.advanceNumericUpDown1.Size = new System.Drawing.Size(99, 22);
            this.advanceNumericUpDown1.TabIndex = 24;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(22, 214);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(131, 14);
            this.label63.TabIndex = 23;
            this.label63.Text = "Camera To Bumper:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(205, 130);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(24, 14);
            this.label58.TabIndex = 23;
            this.label58.Text = "cm";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(22, 186);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(109, 14);
            this.label61.TabIndex = 23;
            this.label61.Text = "Camera To Axle:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(22, 158);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(106, 14);
            this.label59.TabIndex = 23;
            this.label59.Text = "Camera Height:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(205, 102);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(36, 14);
            this.label56.TabIndex = 23;
            this.label56.Text = "pixel";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(22, 130);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(75, 14);
            this.label57.TabIndex = 23;
            this.label57.Text = "Car Width:";
            // 
            // CB_CG23
            // 
            this.CB_CG23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CG23.FormattingEnabled = true;
            this.CB_CG23.Items.AddRange(new object[] {
            "0: Extrinsic parameter"});
            this.CB_CG23.Location = new System.Drawing.Point(161, 35);
            this.CB_CG23.Name = "CB_CG23";
            this.CB_CG23.Size = new System.Drawing.Size(232, 22);
            this.CB_CG23.TabIndex = 22;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(22, 102);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(78, 14);
            this.label55.TabIndex = 23;
            this.label55.Text = "Car Middle:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(205, 74);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(36, 14);
            this.label54.TabIndex = 23;
            this.label54.Text = "pixel";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(22, 74);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(60, 14);
            this.label53.TabIndex = 23;
            this.label53.Text = "Horizon:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(22, 38);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(122, 14);
            this.label52.TabIndex = 23;
            this.label52.Text = "ADAS parameters:";
            // 
            // CG_CCP
            // 
            this.CG_CCP.Caption = "CCP Settings";
            this.CG_CCP.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_CCP.Controls.Add(this.CB_CG20);
            this.CG_CCP.Controls.Add(this.label51);
            this.CG_CCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_CCP.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_CCP.Location = new System.Drawing.Point(0, 1951);
            this.CG_CCP.Name = "CG_CCP";
            this.CG_CCP.Size = new System.Drawing.Size(785, 74);
            this.CG_CCP.TabIndex = 12;
            // 
            // CB_CG20
            // 
            this.CB_CG20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CG20.FormattingEnabled = true;
            this.CB_CG20.Items.AddRange(new object[] {
            "0: DMS",
            "1: ADAS"});
            this.CB_CG20.Location = new System.Drawing.Point(132, 36);
            this.CB_CG20.Name = "CB_CG20";
            this.CB_CG20.Size = new System.Drawing.Size(232, 22);
            this.CB_CG20.TabIndex = 22;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(28, 40);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 14);
            this.label51.TabIndex = 23;
            this.label51.Text = "Module Type:";
            // 
            // CG_RTL
            // 
            this.CG_RTL.Caption = "RTL Settings";
            this.CG_RTL.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_RTL.Controls.Add(this.CB_BASINDEX);
            this.CG_RTL.Controls.Add(this.label50);
            this.CG_RTL.Controls.Add(this.CB_CMD40);
            this.CG_RTL.Controls.Add(this.label49);
            this.CG_RTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_RTL.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_RTL.Location = new System.Drawing.Point(0, 1845);
            this.CG_RTL.Name = "CG_RTL";
            this.CG_RTL.Size = new System.Drawing.Size(785, 106);
            this.CG_RTL.TabIndex = 11;
            // 
            // CB_BASINDEX
            // 
            this.CB_BASINDEX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BASINDEX.FormattingEnabled = true;
            this.CB_BASINDEX.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_BASINDEX.Location = new System.Drawing.Point(169, 66);
            this.CB_BASINDEX.Name = "CB_BASINDEX";
            this.CB_BASINDEX.Size = new System.Drawing.Size(246, 22);
            this.CB_BASINDEX.TabIndex = 22;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(27, 70);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(107, 14);
            this.label50.TabIndex = 23;
            this.label50.Text = "Bind BAS Index:";
            // 
            // CB_CMD40
            // 
            this.CB_CMD40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CMD40.FormattingEnabled = true;
            this.CB_CMD40.Items.AddRange(new object[] {
            "0: Disable relay of WRL300",
            "1: Enable relay of WRL300"});
            this.CB_CMD40.Location = new System.Drawing.Point(169, 35);
            this.CB_CMD40.Name = "CB_CMD40";
            this.CB_CMD40.Size = new System.Drawing.Size(246, 22);
            this.CB_CMD40.TabIndex = 22;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(27, 39);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(138, 14);
            this.label49.TabIndex = 23;
            this.label49.Text = "RLY Operation Mode:";
            // 
            // collapsableGroup8
            // 
            this.collapsableGroup8.Caption = "DSS Settings";
            this.collapsableGroup8.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup8.Controls.Add(this.TB_USERKEY);
            this.collapsableGroup8.Controls.Add(this.label42);
            this.collapsableGroup8.Controls.Add(this.label43);
            this.collapsableGroup8.Controls.Add(this.CB_MODULETYPE);
            this.collapsableGroup8.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup8.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup8.Location = new System.Drawing.Point(0, 1746);
            this.collapsableGroup8.Name = "collapsableGroup8";
            this.collapsableGroup8.Size = new System.Drawing.Size(785, 99);
            this.collapsableGroup8.TabIndex = 10;
            // 
            // TB_USERKEY
            // 
            this.TB_USERKEY.Location = new System.Drawing.Point(130, 66);
            this.TB_USERKEY.MaxLength = 100;
            this.TB_USERKEY.Name = "TB_USERKEY";
            this.TB_USERKEY.Size = new System.Drawing.Size(364, 22);
            this.TB_USERKEY.TabIndex = 24;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(26, 70);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(68, 14);
            this.label42.TabIndex = 23;
            this.label42.Text = "User Key:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(26, 36);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 14);
            this.label43.TabIndex = 23;
            this.label43.Text = "Module Type:";
            // 
            // CB_MODULETYPE
            // 
            this.CB_MODULETYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODULETYPE.FormattingEnabled = true;
            this.CB_MODULETYPE.Items.AddRange(new object[] {
            "0: DMS",
            "1: ADAS"});
            this.CB_MODULETYPE.Location = new System.Drawing.Point(130, 32);
            this.CB_MODULETYPE.Name = "CB_MODULETYPE";
            this.CB_MODULETYPE.Size = new System.Drawing.Size(232, 22);
            this.CB_MODULETYPE.TabIndex = 22;
            // 
            // collapsableGroup7
            // 
            this.collapsableGroup7.Caption = "RFQ Settings";
            this.collapsableGroup7.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup7.Controls.Add(this.TB_RFQ_STARTTIME);
            this.collapsableGroup7.Controls.Add(this.TB_RFQ_ENDTIME);
            this.collapsableGroup7.Controls.Add(this.label44);
            this.collapsableGroup7.Controls.Add(this.label47);
            this.collapsableGroup7.Controls.Add(this.label48);
            this.collapsableGroup7.Controls.Add(this.label41);
            this.collapsableGroup7.Controls.Add(this.label45);
            this.collapsableGroup7.Controls.Add(this.label40);
            this.collapsableGroup7.Controls.Add(this.label46);
            this.collapsableGroup7.Controls.Add(this.CB_RFQ_SOURCE);
            this.collapsableGroup7.Controls.Add(this.CB_RFQ_FILETYPE);
            this.collapsableGroup7.Controls.Add(this.CB_RFQ_EVENTTYPE);
            this.collapsableGroup7.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup7.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup7.Location = new System.Drawing.Point(0, 1538);
            this.collapsableGroup7.Name = "collapsableGroup7";
            this.collapsableGroup7.Size = new System.Drawing.Size(785, 208);
            this.collapsableGroup7.TabIndex = 9;
            // 
            // TB_RFQ_STARTTIME
            // 
            this.TB_RFQ_STARTTIME.Location = new System.Drawing.Point(130, 134);
            this.TB_RFQ_STARTTIME.MaxLength = 14;
            this.TB_RFQ_STARTTIME.Name = "TB_RFQ_STARTTIME";
            this.TB_RFQ_STARTTIME.Size = new System.Drawing.Size(231, 22);
            this.TB_RFQ_STARTTIME.TabIndex = 24;
            // 
            // TB_RFQ_ENDTIME
            // 
            this.TB_RFQ_ENDTIME.Location = new System.Drawing.Point(130, 166);
            this.TB_RFQ_ENDTIME.MaxLength = 14;
            this.TB_RFQ_ENDTIME.Name = "TB_RFQ_ENDTIME";
            this.TB_RFQ_ENDTIME.Size = new System.Drawing.Size(231, 22);
            this.TB_RFQ_ENDTIME.TabIndex = 24;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(17, 38);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(108, 14);
            this.label44.TabIndex = 23;
            this.label44.Text = "Camera Source:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(17, 69);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(66, 14);
            this.label47.TabIndex = 23;
            this.label47.Text = "File Type:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(17, 101);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(81, 14);
            this.label48.TabIndex = 23;
            this.label48.Text = "Event Type:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(367, 170);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(127, 14);
            this.label41.TabIndex = 23;
            this.label41.Text = "YYYYMMDDHHMMSS";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(367, 138);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(127, 14);
            this.label45.TabIndex = 23;
            this.label45.Text = "YYYYMMDDHHMMSS";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(17, 170);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(69, 14);
            this.label40.TabIndex = 23;
            this.label40.Text = "End Time:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(17, 138);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(76, 14);
            this.label46.TabIndex = 23;
            this.label46.Text = "Start Time:";
            // 
            // CB_RFQ_SOURCE
            // 
            this.CB_RFQ_SOURCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RFQ_SOURCE.FormattingEnabled = true;
            this.CB_RFQ_SOURCE.Items.AddRange(new object[] {
            "0: Front Camera",
            "1: Interior Camera",
            "2: Both"});
            this.CB_RFQ_SOURCE.Location = new System.Drawing.Point(130, 34);
            this.CB_RFQ_SOURCE.Name = "CB_RFQ_SOURCE";
            this.CB_RFQ_SOURCE.Size = new System.Drawing.Size(232, 22);
            this.CB_RFQ_SOURCE.TabIndex = 22;
            // 
            // CB_RFQ_FILETYPE
            // 
            this.CB_RFQ_FILETYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RFQ_FILETYPE.FormattingEnabled = true;
            this.CB_RFQ_FILETYPE.Items.AddRange(new object[] {
            "0: Normal Picture",
            "1: Normal Video",
            "2: Protected Video"});
            this.CB_RFQ_FILETYPE.Location = new System.Drawing.Point(130, 65);
            this.CB_RFQ_FILETYPE.Name = "CB_RFQ_FILETYPE";
            this.CB_RFQ_FILETYPE.Size = new System.Drawing.Size(232, 22);
            this.CB_RFQ_FILETYPE.TabIndex = 22;
            // 
            // CB_RFQ_EVENTTYPE
            // 
            this.CB_RFQ_EVENTTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RFQ_EVENTTYPE.FormattingEnabled = true;
            this.CB_RFQ_EVENTTYPE.Items.AddRange(new object[] {
            "All Types",
            "00: Normal Record File",
            "01: Ignition On",
            "02: Ignition Off",
            "03: Power Disconnected",
            "04: Crash",
            "05: Harsh Acceleration",
            "06: Harsh Braking",
            "07: Harsh Turning",
            "08: Over Speed Alarm",
            "09: Panic Button Clicking (Panic Event)",
            "0A: Panic Button Hold On (SOS Alarm)",
            "0E: Geo (Peo)-fence",
            "0F: Parking Safeguard",
            "D1: Eyes Close Detection",
            "D2: Yawning Detection",
            "D3: Distraction Detection",
            "D4: Smoking Detection",
            "D5: Phone Use Detection",
            "D6: Driver Abnormal Detection",
            "D7: IR Blocking Detection",
            "D8: Seatbelt Unfastened Detection",
            "A1: Forward Collision Warning",
            "A2: Pedestrian Collision Warning",
            "A3: Headway Monitoring Warning"});
            this.CB_RFQ_EVENTTYPE.Location = new System.Drawing.Point(130, 97);
            this.CB_RFQ_EVENTTYPE.Name = "CB_RFQ_EVENTTYPE";
            this.CB_RFQ_EVENTTYPE.Size = new System.Drawing.Size(300, 22);
            this.CB_RFQ_EVENTTYPE.TabIndex = 22;
            // 
            // CG_3B
            // 
            this.CG_3B.Caption = "PIC Settings";
            this.CG_3B.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_3B.Controls.Add(this.label34);
            this.CG_3B.Controls.Add(this.label35);
            this.CG_3B.Controls.Add(this.TB_PIC_SOURCE);
            this.CG_3B.Controls.Add(this.TB_PICTURETIME);
            this.CG_3B.Controls.Add(this.CB_PIC_SOURCE);
            this.CG_3B.Controls.Add(this.CB_QUERYTYPE);
            this.CG_3B.Controls.Add(this.label76);
            this.CG_3B.Controls.Add(this.label74);
            this.CG_3B.Controls.Add(this.label75);
            this.CG_3B.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_3B.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_3B.Location = new System.Drawing.Point(0, 1409);
            this.CG_3B.Name = "CG_3B";
            this.CG_3B.Size = new System.Drawing.Size(785, 129);
            this.CG_3B.TabIndex = 8;
            this.CG_3B.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label34.Location = new System.Drawing.Point(500, 69);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(264, 14);
            this.label34.TabIndex = 25;
            this.label34.Text = "* Pictures without extended name \".jpg\"";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(17, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(102, 14);
            this.label35.TabIndex = 23;
            this.label35.Text = "Picture Source:";
            // 
            // TB_PIC_SOURCE
            // 
            this.TB_PIC_SOURCE.Location = new System.Drawing.Point(130, 66);
            this.TB_PIC_SOURCE.MaxLength = 35;
            this.TB_PIC_SOURCE.Name = "TB_PIC_SOURCE";
            this.TB_PIC_SOURCE.Size = new System.Drawing.Size(364, 22);
            this.TB_PIC_SOURCE.TabIndex = 24;
            // 
            // TB_PICTURETIME
            // 
            this.TB_PICTURETIME.Location = new System.Drawing.Point(130, 98);
            this.TB_PICTURETIME.MaxLength = 14;
            this.TB_PICTURETIME.Name = "TB_PICTURETIME";
            this.TB_PICTURETIME.Size = new System.Drawing.Size(231, 22);
            this.TB_PICTURETIME.TabIndex = 39;
            // 
            // CB_PIC_SOURCE
            // 
            this.CB_PIC_SOURCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PIC_SOURCE.FormattingEnabled = true;
            this.CB_PIC_SOURCE.Items.AddRange(new object[] {
            "0: Front Camera",
            "1: Interior Camera",
            "2: Both"});
            this.CB_PIC_SOURCE.Location = new System.Drawing.Point(130, 66);
            this.CB_PIC_SOURCE.Name = "CB_PIC_SOURCE";
            this.CB_PIC_SOURCE.Size = new System.Drawing.Size(232, 22);
            this.CB_PIC_SOURCE.TabIndex = 22;
            // 
            // CB_QUERYTYPE
            // 
            this.CB_QUERYTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_QUERYTYPE.FormattingEnabled = true;
            this.CB_QUERYTYPE.Items.AddRange(new object[] {
            "0: File name query",
            "1: Take picture by time"});
            this.CB_QUERYTYPE.Location = new System.Drawing.Point(129, 32);
            this.CB_QUERYTYPE.Name = "CB_QUERYTYPE";
            this.CB_QUERYTYPE.Size = new System.Drawing.Size(232, 22);
            this.CB_QUERYTYPE.TabIndex = 22;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(367, 102);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(127, 14);
            this.label76.TabIndex = 37;
            this.label76.Text = "YYYYMMDDHHMMSS";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(16, 36);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(83, 14);
            this.label74.TabIndex = 23;
            this.label74.Text = "Query Type:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(16, 102);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(88, 14);
            this.label75.TabIndex = 38;
            this.label75.Text = "Picture Time:";
            // 
            // CG_3A
            // 
            this.CG_3A.Caption = "SOD Settings";
            this.CG_3A.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_3A.Controls.Add(this.NUD_PUSHINGTIMEOUT);
            this.CG_3A.Controls.Add(this.TB_SOD_ENDTIME);
            this.CG_3A.Controls.Add(this.label39);
            this.CG_3A.Controls.Add(this.TB_SOD_STARTTIME);
            this.CG_3A.Controls.Add(this.label38);
            this.CG_3A.Controls.Add(this.label36);
            this.CG_3A.Controls.Add(this.label37);
            this.CG_3A.Controls.Add(this.label29);
            this.CG_3A.Controls.Add(this.label30);
            this.CG_3A.Controls.Add(this.label25);
            this.CG_3A.Controls.Add(this.NUD_SOD_PREEVENT);
            this.CG_3A.Controls.Add(this.NUD_SOD_POSTEVENT);
            this.CG_3A.Controls.Add(this.label26);
            this.CG_3A.Controls.Add(this.TB_SOD_VDOTIME);
            this.CG_3A.Controls.Add(this.label31);
            this.CG_3A.Controls.Add(this.label27);
            this.CG_3A.Controls.Add(this.label28);
            this.CG_3A.Controls.Add(this.TB_URL);
            this.CG_3A.Controls.Add(this.TB_STREAMID);
            this.CG_3A.Controls.Add(this.label20);
            this.CG_3A.Controls.Add(this.label18);
            this.CG_3A.Controls.Add(this.label72);
            this.CG_3A.Controls.Add(this.label71);
            this.CG_3A.Controls.Add(this.label73);
            this.CG_3A.Controls.Add(this.label70);
            this.CG_3A.Controls.Add(this.label23);
            this.CG_3A.Controls.Add(this.label19);
            this.CG_3A.Controls.Add(this.label22);
            this.CG_3A.Controls.Add(this.CB_SOD_SOURCE);
            this.CG_3A.Controls.Add(this.CB_FILEQUALITY);
            this.CG_3A.Controls.Add(this.CB_PUSHINGAUDIO);
            this.CG_3A.Controls.Add(this.CB_PUSHMODE);
            this.CG_3A.Controls.Add(this.CB_STREAMTYPE);
            this.CG_3A.Controls.Add(this.TB_SOD_SOURCE);
            this.CG_3A.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_3A.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_3A.Location = new System.Drawing.Point(0, 984);
            this.CG_3A.Name = "CG_3A";
            this.CG_3A.Size = new System.Drawing.Size(785, 425);
            this.CG_3A.TabIndex = 7;
            // 
            // NUD_PUSHINGTIMEOUT
            // 
            this.NUD_PUSHINGTIMEOUT.Location = new System.Drawing.Point(132, 364);
            this.NUD_PUSHINGTIMEOUT.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.NUD_PUSHINGTIMEOUT.Name = "NUD_PUSHINGTIMEOUT";
            this.NUD_PUSHINGTIMEOUT.Size = new System.Drawing.Size(120, 22);
            this.NUD_PUSHINGTIMEOUT.TabIndex = 40;
            this.NUD_PUSHINGTIMEOUT.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TB_SOD_ENDTIME
            // 
            this.TB_SOD_ENDTIME.Location = new System.Drawing.Point(131, 305);
            this.TB_SOD_ENDTIME.MaxLength = 14;
            this.TB_SOD_ENDTIME.Name = "TB_SOD_ENDTIME";
            this.TB_SOD_ENDTIME.Size = new System.Drawing.Size(231, 22);
            this.TB_SOD_ENDTIME.TabIndex = 39;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(368, 309);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(127, 14);
            this.label39.TabIndex = 37;
            this.label39.Text = "YYYYMMDDHHMMSS";
            // 
            // TB_SOD_STARTTIME
            // 
            this.TB_SOD_STARTTIME.Location = new System.Drawing.Point(131, 275);
            this.TB_SOD_STARTTIME.MaxLength = 14;
            this.TB_SOD_STARTTIME.Name = "TB_SOD_STARTTIME";
            this.TB_SOD_STARTTIME.Size = new System.Drawing.Size(231, 22);
            this.TB_SOD_STARTTIME.TabIndex = 39;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(17, 309);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(69, 14);
            this.label38.TabIndex = 38;
            this.label38.Text = "End Time:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(368, 279);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(127, 14);
            this.label36.TabIndex = 37;
            this.label36.Text = "YYYYMMDDHHMMSS";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(17, 279);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(76, 14);
            this.label37.TabIndex = 38;
            this.label37.Text = "Start Time:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(17, 247);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(81, 14);
            this.label29.TabIndex = 35;
            this.label29.Text = "Post-Event:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(218, 247);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 14);
            this.label30.TabIndex = 34;
            this.label30.Text = "0-60 seconds";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(216, 218);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 14);
            this.label25.TabIndex = 34;
            this.label25.Text = "0-60 seconds";
            // 
            // NUD_SOD_PREEVENT
            // 
            this.NUD_SOD_PREEVENT.Location = new System.Drawing.Point(131, 214);
            this.NUD_SOD_PREEVENT.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NUD_SOD_PREEVENT.Name = "NUD_SOD_PREEVENT";
            this.NUD_SOD_PREEVENT.Size = new System.Drawing.Size(78, 22);
            this.NUD_SOD_PREEVENT.TabIndex = 32;
            this.NUD_SOD_PREEVENT.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // NUD_SOD_POSTEVENT
            // 
            this.NUD_SOD_POSTEVENT.Location = new System.Drawing.Point(132, 243);
            this.NUD_SOD_POSTEVENT.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NUD_SOD_POSTEVENT.Name = "NUD_SOD_POSTEVENT";
            this.NUD_SOD_POSTEVENT.Size = new System.Drawing.Size(78, 22);
            this.NUD_SOD_POSTEVENT.TabIndex = 33;
            this.NUD_SOD_POSTEVENT.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(17, 218);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 14);
            this.label26.TabIndex = 31;
            this.label26.Text = "Pre-Event:";
            // 
            // TB_SOD_VDOTIME
            // 
            this.TB_SOD_VDOTIME.Location = new System.Drawing.Point(131, 184);
            this.TB_SOD_VDOTIME.MaxLength = 14;
            this.TB_SOD_VDOTIME.Name = "TB_SOD_VDOTIME";
            this.TB_SOD_VDOTIME.Size = new System.Drawing.Size(231, 22);
            this.TB_SOD_VDOTIME.TabIndex = 30;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Gray;
            this.label31.Location = new System.Drawing.Point(329, 230);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(309, 17);
            this.label31.TabIndex = 36;
            this.label31.Text = "* 1 < (Pre-Event + Post-Event) <= 60";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(368, 188);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(127, 14);
            this.label27.TabIndex = 28;
            this.label27.Text = "YYYYMMDDHHMMSS";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(17, 188);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 14);
            this.label28.TabIndex = 29;
            this.label28.Text = "Video Time:";
            // 
            // TB_URL
            // 
            this.TB_URL.Location = new System.Drawing.Point(130, 59);
            this.TB_URL.MaxLength = 100;
            this.TB_URL.Name = "TB_URL";
            this.TB_URL.Size = new System.Drawing.Size(364, 22);
            this.TB_URL.TabIndex = 24;
            // 
            // TB_STREAMID
            // 
            this.TB_STREAMID.Location = new System.Drawing.Point(130, 90);
            this.TB_STREAMID.MaxLength = 100;
            this.TB_STREAMID.Name = "TB_STREAMID";
            this.TB_STREAMID.Size = new System.Drawing.Size(364, 22);
            this.TB_STREAMID.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 155);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 14);
            this.label20.TabIndex = 23;
            this.label20.Text = "Video Source:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 14);
            this.label18.TabIndex = 23;
            this.label18.Text = "RTMP Server:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(258, 368);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(59, 14);
            this.label72.TabIndex = 23;
            this.label72.Text = "seconds";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(17, 368);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(116, 14);
            this.label71.TabIndex = 23;
            this.label71.Text = "Pushing Timeout:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(19, 398);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(104, 14);
            this.label73.TabIndex = 23;
            this.label73.Text = "Frame Number:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(18, 338);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(101, 14);
            this.label70.TabIndex = 23;
            this.label70.Text = "Pushing Audio:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(17, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 14);
            this.label23.TabIndex = 23;
            this.label23.Text = "Pushing Mode:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 123);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 14);
            this.label19.TabIndex = 23;
            this.label19.Text = "Streaming Type:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 14);
            this.label22.TabIndex = 23;
            this.label22.Text = "Encoder Key:";
            // 
            // CB_SOD_SOURCE
            // 
            this.CB_SOD_SOURCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SOD_SOURCE.FormattingEnabled = true;
            this.CB_SOD_SOURCE.Items.AddRange(new object[] {
            "0: Front Camera",
            "1: Interior Camera"});
            this.CB_SOD_SOURCE.Location = new System.Drawing.Point(130, 151);
            this.CB_SOD_SOURCE.Name = "CB_SOD_SOURCE";
            this.CB_SOD_SOURCE.Size = new System.Drawing.Size(232, 22);
            this.CB_SOD_SOURCE.TabIndex = 22;
            // 
            // CB_FILEQUALITY
            // 
            this.CB_FILEQUALITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FILEQUALITY.FormattingEnabled = true;
            this.CB_FILEQUALITY.Items.AddRange(new object[] {
            "0: Original frame rate"});
            this.CB_FILEQUALITY.Location = new System.Drawing.Point(132, 394);
            this.CB_FILEQUALITY.Name = "CB_FILEQUALITY";
            this.CB_FILEQUALITY.Size = new System.Drawing.Size(232, 22);
            this.CB_FILEQUALITY.TabIndex = 22;
            // 
            // CB_PUSHINGAUDIO
            // 
            this.CB_PUSHINGAUDIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PUSHINGAUDIO.FormattingEnabled = true;
            this.CB_PUSHINGAUDIO.Items.AddRange(new object[] {
            "0: Disable",
            "1: Enable"});
            this.CB_PUSHINGAUDIO.Location = new System.Drawing.Point(131, 334);
            this.CB_PUSHINGAUDIO.Name = "CB_PUSHINGAUDIO";
            this.CB_PUSHINGAUDIO.Size = new System.Drawing.Size(232, 22);
            this.CB_PUSHINGAUDIO.TabIndex = 22;
            // 
            // CB_PUSHMODE
            // 
            this.CB_PUSHMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PUSHMODE.FormattingEnabled = true;
            this.CB_PUSHMODE.Items.AddRange(new object[] {
            "0: Stop Pushing",
            "1: Start Pushing"});
            this.CB_PUSHMODE.Location = new System.Drawing.Point(130, 28);
            this.CB_PUSHMODE.Name = "CB_PUSHMODE";
            this.CB_PUSHMODE.Size = new System.Drawing.Size(232, 22);
            this.CB_PUSHMODE.TabIndex = 22;
            // 
            // CB_STREAMTYPE
            // 
            this.CB_STREAMTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_STREAMTYPE.FormattingEnabled = true;
            this.CB_STREAMTYPE.Items.AddRange(new object[] {
            "0: Real-time",
            "1: Video File",
            "2: Video Time Range",
            "3: Video Review"});
            this.CB_STREAMTYPE.Location = new System.Drawing.Point(131, 120);
            this.CB_STREAMTYPE.Name = "CB_STREAMTYPE";
            this.CB_STREAMTYPE.Size = new System.Drawing.Size(232, 22);
            this.CB_STREAMTYPE.TabIndex = 22;
            // 
            // TB_SOD_SOURCE
            // 
            this.TB_SOD_SOURCE.Location = new System.Drawing.Point(130, 151);
            this.TB_SOD_SOURCE.MaxLength = 35;
            this.TB_SOD_SOURCE.Name = "TB_SOD_SOURCE";
            this.TB_SOD_SOURCE.Size = new System.Drawing.Size(364, 22);
            this.TB_SOD_SOURCE.TabIndex = 24;
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "ATI Mask Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.CB_TIMERANGE);
            this.collapsableGroup4.Controls.Add(this.label15);
            this.collapsableGroup4.Controls.Add(this.label16);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 915);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(785, 69);
            this.collapsableGroup4.TabIndex = 6;
            // 
            // CB_TIMERANGE
            // 
            this.CB_TIMERANGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TIMERANGE.FormattingEnabled = true;
            this.CB_TIMERANGE.Items.AddRange(new object[] {
            "0: Today",
            "1: Today + Yesterday",
            "2: All",
            "3: Delete uploading log file task"});
            this.CB_TIMERANGE.Location = new System.Drawing.Point(130, 30);
            this.CB_TIMERANGE.Name = "CB_TIMERANGE";
            this.CB_TIMERANGE.Size = new System.Drawing.Size(271, 22);
            this.CB_TIMERANGE.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 14);
            this.label15.TabIndex = 1;
            this.label15.Text = "Time Range:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label16.Location = new System.Drawing.Point(407, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(331, 14);
            this.label16.TabIndex = 23;
            this.label16.Text = "* Logs Transmission based on GTFSO Configuration";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "VDO Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.label32);
            this.collapsableGroup3.Controls.Add(this.label13);
            this.collapsableGroup3.Controls.Add(this.label79);
            this.collapsableGroup3.Controls.Add(this.label24);
            this.collapsableGroup3.Controls.Add(this.NUD_PREEVENT);
            this.collapsableGroup3.Controls.Add(this.label33);
            this.collapsableGroup3.Controls.Add(this.NUD_DURATION_VDO);
            this.collapsableGroup3.Controls.Add(this.label78);
            this.collapsableGroup3.Controls.Add(this.NUD_POSTEVENT);
            this.collapsableGroup3.Controls.Add(this.label21);
            this.collapsableGroup3.Controls.Add(this.label14);
            this.collapsableGroup3.Controls.Add(this.TB_VDOTIME);
            this.collapsableGroup3.Controls.Add(this.label17);
            this.collapsableGroup3.Controls.Add(this.label12);
            this.collapsableGroup3.Controls.Add(this.label11);
            this.collapsableGroup3.Controls.Add(this.label10);
            this.collapsableGroup3.Controls.Add(this.CB_VDOSOURCE);
            this.collapsableGroup3.Controls.Add(this.CB_VDOTYPE);
            this.collapsableGroup3.Controls.Add(this.TB_VDOSOURCE);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 705);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 210);
            this.collapsableGroup3.TabIndex = 5;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Gray;
            this.label32.Location = new System.Drawing.Point(329, 135);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(309, 17);
            this.label32.TabIndex = 37;
            this.label32.Text = "* 1 < (Pre-Event + Post-Event) <= 60";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(215, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 14);
            this.label13.TabIndex = 27;
            this.label13.Text = "0-60 seconds";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(216, 182);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(57, 14);
            this.label79.TabIndex = 27;
            this.label79.Text = "minutes";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(216, 152);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 14);
            this.label24.TabIndex = 27;
            this.label24.Text = "0-60 seconds";
            // 
            // NUD_PREEVENT
            // 
            this.NUD_PREEVENT.Location = new System.Drawing.Point(130, 118);
            this.NUD_PREEVENT.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NUD_PREEVENT.Name = "NUD_PREEVENT";
            this.NUD_PREEVENT.Size = new System.Drawing.Size(78, 22);
            this.NUD_PREEVENT.TabIndex = 26;
            this.NUD_PREEVENT.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label33.Location = new System.Drawing.Point(500, 63);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(263, 14);
            this.label33.TabIndex = 23;
            this.label33.Text = "* Videos without extended name \".mp4\"";
            // 
            // NUD_DURATION_VDO
            // 
            this.NUD_DURATION_VDO.Location = new System.Drawing.Point(131, 178);
            this.NUD_DURATION_VDO.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_DURATION_VDO.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_DURATION_VDO.Name = "NUD_DURATION_VDO";
            this.NUD_DURATION_VDO.Size = new System.Drawing.Size(78, 22);
            this.NUD_DURATION_VDO.TabIndex = 26;
            this.NUD_DURATION_VDO.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(18, 182);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(66, 14);
            this.label78.TabIndex = 25;
            this.label78.Text = "Duration:";
            // 
            // NUD_POSTEVENT
            // 
            this.NUD_POSTEVENT.Location = new System.Drawing.Point(131, 148);
            this.NUD_POSTEVENT.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NUD_POSTEVENT.Name = "NUD_POSTEVENT";
            this.NUD_POSTEVENT.Size = new System.Drawing.Size(78, 22);
            this.NUD_POSTEVENT.TabIndex = 26;
            this.NUD_POSTEVENT.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 152);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 14);
            this.label21.TabIndex = 25;
            this.label21.Text = "Post-Event:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 14);
            this.label14.TabIndex = 25;
            this.label14.Text = "Pre-Event:";
            // 
            // TB_VDOTIME
            // 
            this.TB_VDOTIME.Location = new System.Drawing.Point(130, 88);
            this.TB_VDOTIME.MaxLength = 14;
            this.TB_VDOTIME.Name = "TB_VDOTIME";
            this.TB_VDOTIME.Size = new System.Drawing.Size(231, 22);
            this.TB_VDOTIME.TabIndex = 24;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 63);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 14);
            this.label17.TabIndex = 23;
            this.label17.Text = "Video Source:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(367, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(127, 14);
            this.label12.TabIndex = 23;
            this.label12.Text = "YYYYMMDDHHMMSS";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 14);
            this.label11.TabIndex = 23;
            this.label11.Text = "Video Time:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 14);
            this.label10.TabIndex = 23;
            this.label10.Text = "Query Type:";
            // 
            // CB_VDOSOURCE
            // 
            this.CB_VDOSOURCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_VDOSOURCE.FormattingEnabled = true;
            this.CB_VDOSOURCE.Items.AddRange(new object[] {
            "0: Front Camera",
            "1: Interior Camera",
            "2: Both"});
            this.CB_VDOSOURCE.Location = new System.Drawing.Point(130, 59);
            this.CB_VDOSOURCE.Name = "CB_VDOSOURCE";
            this.CB_VDOSOURCE.Size = new System.Drawing.Size(232, 22);
            this.CB_VDOSOURCE.TabIndex = 22;
            // 
            // CB_VDOTYPE
            // 
            this.CB_VDOTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_VDOTYPE.FormattingEnabled = true;
            this.CB_VDOTYPE.Items.AddRange(new object[] {
            "0: File name query",
            "1: Time range query",
            "2: Video duration request"});
            this.CB_VDOTYPE.Location = new System.Drawing.Point(130, 28);
            this.CB_VDOTYPE.Name = "CB_VDOTYPE";
            this.CB_VDOTYPE.Size = new System.Drawing.Size(232, 22);
            this.CB_VDOTYPE.TabIndex = 22;
            // 
            // TB_VDOSOURCE
            // 
            this.TB_VDOSOURCE.Location = new System.Drawing.Point(130, 59);
            this.TB_VDOSOURCE.MaxLength = 35;
            this.TB_VDOSOURCE.Name = "TB_VDOSOURCE";
            this.TB_VDOSOURCE.Size = new System.Drawing.Size(364, 22);
            this.TB_VDOSOURCE.TabIndex = 24;
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "ATI Mask Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CHECKLB_ATI_GTRTO);
            this.collapsableGroup2.Controls.Add(this.label9);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 558);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 147);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // CHECKLB_ATI_GTRTO
            // 
            this.CHECKLB_ATI_GTRTO.CheckOnClick = true;
            this.CHECKLB_ATI_GTRTO.FormattingEnabled = true;
            this.CHECKLB_ATI_GTRTO.Items.AddRange(new object[] {
            "Firmware Version",
            "Hardware Version",
            "Bootloader Version",
            "Modem Hardware Version",
            "Modem Software Version"});
            this.CHECKLB_ATI_GTRTO.Location = new System.Drawing.Point(109, 33);
            this.CHECKLB_ATI_GTRTO.Name = "CHECKLB_ATI_GTRTO";
            this.CHECKLB_ATI_GTRTO.Size = new System.Drawing.Size(365, 106);
            this.CHECKLB_ATI_GTRTO.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "ATI Mask:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.panel2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 508);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(785, 508);
            this.panel2.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.CB_ATCOMMAND_GTRTO);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 474);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(785, 34);
            this.panel7.TabIndex = 27;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "AT Command:";
            // 
            // CB_ATCOMMAND_GTRTO
            // 
            this.CB_ATCOMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ATCOMMAND_GTRTO.FormattingEnabled = true;
            this.CB_ATCOMMAND_GTRTO.Items.AddRange(new object[] {
            "",
            "BSI",
            "SRI",
            "CFG",
            "TMA",
            "FRI",
            "GEO",
            "SOS",
            "PIN",
            "DOG",
            "IDL",
            "HMC",
            "HBM",
            "WLT",
            "CRA",
            "PDS",
            "SSR",
            "ASC",
            "UPC",
            "PEO",
            "REC",
            "FSO",
            "WFS",
            "OUT",
            "OPB",
            "VOL",
            "OSP",
            "ODP",
            "OSD",
            "SSA",
            "PRS",
            "PPC",
            "DSS",
            "URT",
            "BID",
            "BAS",
            "BTS",
            "DIS",
            "VMS",
            "NMD",
            "CLT",
            "CAN",
            "RMD",
            "FFC",
            "NTS",
            "SVR",
            "CMS"});
            this.CB_ATCOMMAND_GTRTO.Location = new System.Drawing.Point(132, 6);
            this.CB_ATCOMMAND_GTRTO.Name = "CB_ATCOMMAND_GTRTO";
            this.CB_ATCOMMAND_GTRTO.Size = new System.Drawing.Size(121, 22);
            this.CB_ATCOMMAND_GTRTO.TabIndex = 22;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 153);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(785, 321);
            this.panel6.TabIndex = 26;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHECKLB_CONFIGURATION_GTRTO);
            this.groupBox1.Controls.Add(this.CHECK_CONFIALL_GTRTO);
            this.groupBox1.Location = new System.Drawing.Point(153, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(606, 306);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // CHECKLB_CONFIGURATION_GTRTO
            // 
            this.CHECKLB_CONFIGURATION_GTRTO.CheckOnClick = true;
            this.CHECKLB_CONFIGURATION_GTRTO.FormattingEnabled = true;
            this.CHECKLB_CONFIGURATION_GTRTO.Items.AddRange(new object[] {
            "BSI",
            "SRI",
            "Reserved",
            "CFG",
            "Reserved",
            "Reserved",
            "DIS",
            "Reserved",
            "TMA",
            "FRI",
            "GEO",
            "SOS",
            "PIN",
            "Reserved",
            "DOG",
            "IDL",
            "HMC",
            "HBM",
            "Reserved",
            "WLT",
            "CRA",
            "PDS",
            "Reserved",
            "Reserved",
            "Reserved",
            "SSR",
            "Reserved",
            "FFC",
            "Reserved",
            "RMD",
            "DSS",
            "ASC",
            "UPC",
            "Reserved",
            "BTS",
            "BAS",
            "BID",
            "SVR",
            "Reserved",
            "URT",
            "CLT",
            "CMS",
            "PEO",
            "Reserved",
            "Reserved",
            "Reserved",
            "CAN",
            "Reserved",
            "PPC",
            "REC",
            "FSO",
            "VMS",
            "WFS",
            "OUT",
            "OPB",
            "VOL",
            "OSP",
            "ODP",
            "OSD",
            "SSA",
            "NMD",
            "PRS",
            "NTS"});
            this.CHECKLB_CONFIGURATION_GTRTO.Location = new System.Drawing.Point(14, 17);
            this.CHECKLB_CONFIGURATION_GTRTO.MultiColumn = true;
            this.CHECKLB_CONFIGURATION_GTRTO.Name = "CHECKLB_CONFIGURATION_GTRTO";
            this.CHECKLB_CONFIGURATION_GTRTO.Size = new System.Drawing.Size(484, 276);
            this.CHECKLB_CONFIGURATION_GTRTO.TabIndex = 2;
            // 
            // CHECK_CONFIALL_GTRTO
            // 
            this.CHECK_CONFIALL_GTRTO.AutoSize = true;
            this.CHECK_CONFIALL_GTRTO.Location = new System.Drawing.Point(512, 18);
            this.CHECK_CONFIALL_GTRTO.Name = "CHECK_CONFIALL_GTRTO";
            this.CHECK_CONFIALL_GTRTO.Size = new System.Drawing.Size(82, 18);
            this.CHECK_CONFIALL_GTRTO.TabIndex = 1;
            this.CHECK_CONFIALL_GTRTO.Text = "Check All";
            this.CHECK_CONFIALL_GTRTO.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "Configuration Mask:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.CB_MASKCHOICE_GTRTO);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 122);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(785, 31);
            this.panel5.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "Mask Choice:";
            // 
            // CB_MASKCHOICE_GTRTO
            // 
            this.CB_MASKCHOICE_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MASKCHOICE_GTRTO.FormattingEnabled = true;
            this.CB_MASKCHOICE_GTRTO.Items.AddRange(new object[] {
            "Mask Choice",
            "AT Command"});
            this.CB_MASKCHOICE_GTRTO.Location = new System.Drawing.Point(130, 4);
            this.CB_MASKCHOICE_GTRTO.Name = "CB_MASKCHOICE_GTRTO";
            this.CB_MASKCHOICE_GTRTO.Size = new System.Drawing.Size(173, 22);
            this.CB_MASKCHOICE_GTRTO.TabIndex = 20;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.CB_SCSACTION_GTRTO);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.CB_SUBPARA_GTRTO);
            this.panel4.Controls.Add(this.CB_SUBCOMMAND_GTRTO);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(785, 122);
            this.panel4.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "SCS Action:";
            // 
            // CB_SCSACTION_GTRTO
            // 
            this.CB_SCSACTION_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SCSACTION_GTRTO.FormattingEnabled = true;
            this.CB_SCSACTION_GTRTO.Items.AddRange(new object[] {
            "0: Read self-calibration status",
            "1: Clear self-calibration status"});
            this.CB_SCSACTION_GTRTO.Location = new System.Drawing.Point(130, 95);
            this.CB_SCSACTION_GTRTO.Name = "CB_SCSACTION_GTRTO";
            this.CB_SCSACTION_GTRTO.Size = new System.Drawing.Size(234, 22);
            this.CB_SCSACTION_GTRTO.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(173, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "Sub Command Parameter:";
            // 
            // CB_SUBPARA_GTRTO
            // 
            this.CB_SUBPARA_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SUBPARA_GTRTO.FormattingEnabled = true;
            this.CB_SUBPARA_GTRTO.Items.AddRange(new object[] {
            "0: Light",
            "1: Heavy"});
            this.CB_SUBPARA_GTRTO.Location = new System.Drawing.Point(190, 65);
            this.CB_SUBPARA_GTRTO.Name = "CB_SUBPARA_GTRTO";
            this.CB_SUBPARA_GTRTO.Size = new System.Drawing.Size(173, 22);
            this.CB_SUBPARA_GTRTO.TabIndex = 22;
            // 
            // CB_SUBCOMMAND_GTRTO
            // 
            this.CB_SUBCOMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SUBCOMMAND_GTRTO.DropDownWidth = 1100;
            this.CB_SUBCOMMAND_GTRTO.FormattingEnabled = true;
            this.CB_SUBCOMMAND_GTRTO.Items.AddRange(new object[] {
            "0: GPS. Get the GNSS related information via message +RESP: GTGPS",
            "1: RTL. Request the terminal to report its current position immediately via message +RESP: GTRTL",
            "2: READ. Get the current configuration of the terminal via message +RESP: GTALM or +RESP: GTALS or +RESP: GTALC",
            "3: REBOOT. Reboot the terminal",
            "4: RESET. Reset all parameters except those configured by AT+GTBSI, AT+GTSRI, AT+GTCFG, AT+GTTMA and AT+GTPIN to factory settings and clear all buffered messages",
            "5: PWROFF. Power off the device. The command is only valid while all external powers disconnect",
            "6: CID. Get the ICCID of the SIM card which is being used by the terminal via message +RESP:GTCID",
            "7: CSQ. Get the current received signal strength of the terminal via message +RESP: GTCSQ",
            "8: VER. Get the version information of the device via message +RESP: GTVER",
            "9: BAT. Get the battery percentage and adapter status of the terminal via message +RESP: GTBAT",
            "B: TMZ. Get the time zone settings via message +RESP:GTTMZ",
            "C: GIR. Get cell information via message +RESP:GTGSM",
            "D: AIF. Get APN, ICCID, base station ID, RSSI, cell ID,, and IP via +RESP:GTAIF",
            "E: GSV: Request the device to report the GPS fix level",
            "10: CAN. Get CAN information via report +RESP:GTCAN. Only when the CANBUS function valid",
            "12: CVN. Get the version number information of CAN100 via message +RESP:GTCVN",
            "13: CSN. CSN. Get the serial number information of CAN100 via message",
            "14: DELBUF. Delete all the buffered reports",
            "15: Format TF Card: Format TF Card, and +RESP:OSI <TF Card State>will be changed",
            "16: WFS. Get the WiFi working state via the message +RESP:GTWFS",
            "1E: BLE. Command for Bluetooth",
            "20: DSS. Request to activate the DSS feature",
            "21: DAR. Reporting the states of DSS activation via the message +RESP:GTDAR",
            "22: COP. CAN100 Operation. It works only when the CANBUS function is valid",
            "23: CAP. Request to calibrate the ADAS parameters",
            "24: CCP. Request to calibrate the camera position",
            "25: SCS. Get the self-calibration status of the acceleration data via the message +RESP:GTSCS or clear the self-calibration status",
            "2F: CQM. CAN Query Mode. Query the information related to CAN and report them via +RESP:GTCIF message",
            "38: VDO. Send the corresponding time period video to the FTP server",
            "39: PSL. Send the specified time period log to the FTP server",
            "3A: SOD. Push Video Stream to the RTMP Server",
            "3B: PIC. Used to request the snapshots as parameters while camera is online",
            "3C: RFQ. Used to query the stored files from the camera remotely while camera is online",
            "40: RLY.  Set the state of the WRL300"});
            this.CB_SUBCOMMAND_GTRTO.Location = new System.Drawing.Point(130, 34);
            this.CB_SUBCOMMAND_GTRTO.MaxDropDownItems = 50;
            this.CB_SUBCOMMAND_GTRTO.Name = "CB_SUBCOMMAND_GTRTO";
            this.CB_SUBCOMMAND_GTRTO.Size = new System.Drawing.Size(1100, 22);
            this.CB_SUBCOMMAND_GTRTO.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "Sub Command:";
            // 
            // GTRTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.CG_1E);
            this.Controls.Add(this.CG2F);
            this.Controls.Add(this.CG22);
            this.Controls.Add(this.CG_CAP);
            this.Controls.Add(this.CG_CCP);
            this.Controls.Add(this.CG_RTL);
            this.Controls.Add(this.collapsableGroup8);
            this.Controls.Add(this.collapsableGroup7);
            this.Controls.Add(this.CG_3B);
            this.Controls.Add(this.CG_3A);
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTRTO";
            this.Size = new System.Drawing.Size(785, 2681);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.CG_1E.ResumeLayout(false);
            this.CG_1E.PerformLayout();
            this.CG2F.ResumeLayout(false);
            this.CG2F.PerformLayout();
            this.CG22.ResumeLayout(false);
            this.CG22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CAN100ID)).EndInit();
            this.CG_CAP.ResumeLayout(false);
            this.CG_CAP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceNumericUpDown1)).EndInit();
            this.CG_CCP.ResumeLayout(false);
            this.CG_CCP.PerformLayout();
            this.CG_RTL.ResumeLayout(false);
            this.CG_RTL.PerformLayout();
            this.collapsableGroup8.ResumeLayout(false);
            this.collapsableGroup8.PerformLayout();
            this.collapsableGroup7.ResumeLayout(false);
            this.collapsableGroup7.PerformLayout();
            this.CG_3B.ResumeLayout(false);
            this.CG_3B.PerformLayout();
            this.CG_3A.ResumeLayout(false);
            this.CG_3A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PUSHINGTIMEOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SOD_PREEVENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SOD_POSTEVENT)).EndInit();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PREEVENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_VDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_POSTEVENT)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CB_MASKCHOICE_GTRTO;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox CB_SUBCOMMAND_GTRTO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CB_SCSACTION_GTRTO;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CB_SUBPARA_GTRTO;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox CHECKLB_ATI_GTRTO;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.TextBox TB_VDOTIME;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CB_VDOTYPE;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox CHECKLB_CONFIGURATION_GTRTO;
        private System.Windows.Forms.CheckBox CHECK_CONFIALL_GTRTO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CB_ATCOMMAND_GTRTO;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.ComboBox CB_TIMERANGE;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        public AdvanceNumericUpDown NUD_PREEVENT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TB_VDOSOURCE;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox CB_VDOSOURCE;
        private CollapsableGroup CG_3A;
        private System.Windows.Forms.TextBox TB_STREAMID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox CB_SOD_SOURCE;
        private System.Windows.Forms.ComboBox CB_PUSHMODE;
        private System.Windows.Forms.TextBox TB_SOD_SOURCE;
        private System.Windows.Forms.TextBox TB_URL;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox CB_STREAMTYPE;
        private System.Windows.Forms.Label label24;
        public AdvanceNumericUpDown NUD_POSTEVENT;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label25;
        public AdvanceNumericUpDown NUD_SOD_PREEVENT;
        public AdvanceNumericUpDown NUD_SOD_POSTEVENT;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox TB_SOD_VDOTIME;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private CollapsableGroup CG_3B;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox TB_PIC_SOURCE;
        private CollapsableGroup collapsableGroup7;
        private System.Windows.Forms.TextBox TB_RFQ_STARTTIME;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox CB_RFQ_SOURCE;
        private System.Windows.Forms.ComboBox CB_RFQ_FILETYPE;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox CB_RFQ_EVENTTYPE;
        private System.Windows.Forms.TextBox TB_RFQ_ENDTIME;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox TB_SOD_ENDTIME;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox TB_SOD_STARTTIME;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private CollapsableGroup collapsableGroup8;
        private System.Windows.Forms.TextBox TB_USERKEY;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox CB_MODULETYPE;
        private CollapsableGroup CG_RTL;
        private System.Windows.Forms.ComboBox CB_CMD40;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox CB_BASINDEX;
        private System.Windows.Forms.Label label50;
        private CollapsableGroup CG_CCP;
        private System.Windows.Forms.ComboBox CB_CG20;
        private System.Windows.Forms.Label label51;
        private CollapsableGroup CG_CAP;
        private System.Windows.Forms.ComboBox CB_CG23;
        private System.Windows.Forms.Label label52;
        private AdvanceNumericUpDown advanceNumericUpDown3;
        private AdvanceNumericUpDown advanceNumericUpDown2;
        private AdvanceNumericUpDown advanceNumericUpDown1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private AdvanceNumericUpDown advanceNumericUpDown7;
        private AdvanceNumericUpDown advanceNumericUpDown6;
        private AdvanceNumericUpDown advanceNumericUpDown5;
        private System.Windows.Forms.Label label66;
        private AdvanceNumericUpDown advanceNumericUpDown4;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label59;
        private CollapsableGroup CG22;
        private System.Windows.Forms.ComboBox CB_CANMODE;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private CollapsableGroup CG2F;
        private System.Windows.Forms.CheckedListBox CHECKLB_CANMASK;
        private System.Windows.Forms.Label label69;
        private AdvanceNumericUpDown NUD_CAN100ID;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox CB_PUSHINGAUDIO;
        private AdvanceNumericUpDown NUD_PUSHINGTIMEOUT;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox CB_FILEQUALITY;
        private System.Windows.Forms.TextBox TB_PICTURETIME;
        private System.Windows.Forms.ComboBox CB_QUERYTYPE;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox CB_PIC_SOURCE;
        private CollapsableGroup CG_1E;
        private System.Windows.Forms.ComboBox CB_CMD1E;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label79;
        public AdvanceNumericUpDown NUD_DURATION_VDO;
        private System.Windows.Forms.Label label78;
    }
}
