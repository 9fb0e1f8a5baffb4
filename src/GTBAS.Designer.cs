namespace SoltaTix
{
    partial class GTBAS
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
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.CG_TYPE13 = new CollapsableGroup();
            this.CB_EVENTNOTI = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TB_NEWPASSWORD = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.CG_TYPE6 = new CollapsableGroup();
            this.CB_TEMPMODE_GTBAS = new System.Windows.Forms.ComboBox();
            this.CB_HUMIDITY_MODE = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_LOWHUMI = new AdvanceNumericUpDown();
            this.NUD_LOWTEMP_GTBAS = new AdvanceNumericUpDown();
            this.NUD_HIGHHUMI = new AdvanceNumericUpDown();
            this.NUD_HIGHTEMP_GTBAS = new AdvanceNumericUpDown();
            this.NUD_HUMIINTERVAL = new AdvanceNumericUpDown();
            this.NUD_SENDINTERVAL_GTBAS = new AdvanceNumericUpDown();
            this.NUD_HUMIVALIDITY = new AdvanceNumericUpDown();
            this.NUD_VALIDITY_GTBAS = new AdvanceNumericUpDown();
            this.collapsableGroup5 = new CollapsableGroup();
            this.label28 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTSTATUS_GTBAS = new System.Windows.Forms.CheckBox();
            this.NUD_TOGGLETIMES_GTBAS = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTBAS = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTBAS = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.CB_ACCESSMODEL_GTBAS = new System.Windows.Forms.ComboBox();
            this.CHECK_ALL = new System.Windows.Forms.CheckBox();
            this.TB_ACCESSMAC_GTBAS = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_LOWVOLT_GTBTS = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_DISTIME_GTBTS = new AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CHECKLB_APPEND_GTBAS = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_ACCESSNAME_GTBAS = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_INDEX_GTBAS = new System.Windows.Forms.ComboBox();
            this.CB_ACCESSTYPE_GTBAS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CG_TYPE12 = new CollapsableGroup();
            this.CB_TIREMODE = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.NUD_ALARMTIME = new AdvanceNumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.NUD_ALARMINTERVAL = new AdvanceNumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.NUD_VALIDITY = new AdvanceNumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.NUD_HIGHPRESSURE = new AdvanceNumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.NUD_LOWPRESSURE = new AdvanceNumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.CG_TYPE4 = new CollapsableGroup();
            this.TB_PINCODE = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.CG_TYPE13.SuspendLayout();
            this.CG_TYPE6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWHUMI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHHUMI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HUMIINTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HUMIVALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY_GTBAS)).BeginInit();
            this.collapsableGroup5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTBAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTBAS)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWVOLT_GTBTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DISTIME_GTBTS)).BeginInit();
            this.CG_TYPE12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARMTIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARMINTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHPRESSURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWPRESSURE)).BeginInit();
            this.CG_TYPE4.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 52);
            this.panel1.TabIndex = 0;

            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(94, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(908, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to scan or connect the device with Bluetooth accessories which contain some effective data, such as humidity, temperature or fuel level";

            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "AT+GTBAS";

            this.CG_TYPE13.Caption = "Escort Settings";
            this.CG_TYPE13.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_TYPE13.Controls.Add(this.CB_EVENTNOTI);
            this.CG_TYPE13.Controls.Add(this.label22);
            this.CG_TYPE13.Controls.Add(this.TB_NEWPASSWORD);
            this.CG_TYPE13.Controls.Add(this.label23);
            this.CG_TYPE13.Controls.Add(this.TB_PASSWORD);
            this.CG_TYPE13.Controls.Add(this.label39);
            this.CG_TYPE13.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_TYPE13.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_TYPE13.Location = new System.Drawing.Point(0, 850);
            this.CG_TYPE13.Name = "CG_TYPE13";
            this.CG_TYPE13.Size = new System.Drawing.Size(785, 129);
            this.CG_TYPE13.TabIndex = 17;

            this.CB_EVENTNOTI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_EVENTNOTI.FormattingEnabled = true;
            this.CB_EVENTNOTI.Items.AddRange(new object[] {
            "0: Disable relay event notification",
            "1: Enable relay event notification"});
            this.CB_EVENTNOTI.Location = new System.Drawing.Point(191, 31);
            this.CB_EVENTNOTI.Name = "CB_EVENTNOTI";
            this.CB_EVENTNOTI.Size = new System.Drawing.Size(313, 22);
            this.CB_EVENTNOTI.TabIndex = 4;

            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(25, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(160, 14);
            this.label22.TabIndex = 3;
            this.label22.Text = "Relay Event Notification:";

            this.TB_NEWPASSWORD.Location = new System.Drawing.Point(139, 93);
            this.TB_NEWPASSWORD.MaxLength = 6;
            this.TB_NEWPASSWORD.Name = "TB_NEWPASSWORD";
            this.TB_NEWPASSWORD.Size = new System.Drawing.Size(194, 22);
            this.TB_NEWPASSWORD.TabIndex = 67;
            this.TB_NEWPASSWORD.Text = "123456";

            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(24, 97);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(106, 14);
            this.label23.TabIndex = 66;
            this.label23.Text = "New Password:";

            this.TB_PASSWORD.Location = new System.Drawing.Point(139, 63);
            this.TB_PASSWORD.MaxLength = 6;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Size = new System.Drawing.Size(194, 22);
            this.TB_PASSWORD.TabIndex = 67;
            this.TB_PASSWORD.Text = "123456";

            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(24, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(74, 14);
            this.label39.TabIndex = 66;
            this.label39.Text = "Password:";

            this.CG_TYPE6.Caption = "Settings ";
            this.CG_TYPE6.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_TYPE6.Controls.Add(this.CB_TEMPMODE_GTBAS);
            this.CG_TYPE6.Controls.Add(this.CB_HUMIDITY_MODE);
            this.CG_TYPE6.Controls.Add(this.label38);
            this.CG_TYPE6.Controls.Add(this.label13);
            this.CG_TYPE6.Controls.Add(this.label37);
            this.CG_TYPE6.Controls.Add(this.label16);
            this.CG_TYPE6.Controls.Add(this.label36);
            this.CG_TYPE6.Controls.Add(this.label19);
            this.CG_TYPE6.Controls.Add(this.label35);
            this.CG_TYPE6.Controls.Add(this.label14);
            this.CG_TYPE6.Controls.Add(this.label34);
            this.CG_TYPE6.Controls.Add(this.label15);
            this.CG_TYPE6.Controls.Add(this.label33);
            this.CG_TYPE6.Controls.Add(this.label20);
            this.CG_TYPE6.Controls.Add(this.label32);
            this.CG_TYPE6.Controls.Add(this.label21);
            this.CG_TYPE6.Controls.Add(this.label27);
            this.CG_TYPE6.Controls.Add(this.label17);
            this.CG_TYPE6.Controls.Add(this.label26);
            this.CG_TYPE6.Controls.Add(this.label18);
            this.CG_TYPE6.Controls.Add(this.NUD_LOWHUMI);
            this.CG_TYPE6.Controls.Add(this.NUD_LOWTEMP_GTBAS);
            this.CG_TYPE6.Controls.Add(this.NUD_HIGHHUMI);
            this.CG_TYPE6.Controls.Add(this.NUD_HIGHTEMP_GTBAS);
            this.CG_TYPE6.Controls.Add(this.NUD_HUMIINTERVAL);
            this.CG_TYPE6.Controls.Add(this.NUD_SENDINTERVAL_GTBAS);
            this.CG_TYPE6.Controls.Add(this.NUD_HUMIVALIDITY);
            this.CG_TYPE6.Controls.Add(this.NUD_VALIDITY_GTBAS);
            this.CG_TYPE6.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_TYPE6.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_TYPE6.Location = new System.Drawing.Point(0, 616);
            this.CG_TYPE6.Name = "CG_TYPE6";
            this.CG_TYPE6.Size = new System.Drawing.Size(785, 234);
            this.CG_TYPE6.TabIndex = 16;

            this.CB_TEMPMODE_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TEMPMODE_GTBAS.FormattingEnabled = true;
            this.CB_TEMPMODE_GTBAS.Items.AddRange(new object[] {
            "0: Disable temperature alarm",
            "1: Report regularly in range",
            "2: Report regularly out range",
            "3: Report once exit/enter"});
            this.CB_TEMPMODE_GTBAS.Location = new System.Drawing.Point(165, 33);
            this.CB_TEMPMODE_GTBAS.Name = "CB_TEMPMODE_GTBAS";
            this.CB_TEMPMODE_GTBAS.Size = new System.Drawing.Size(313, 22);
            this.CB_TEMPMODE_GTBAS.TabIndex = 2;

            this.CB_HUMIDITY_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HUMIDITY_MODE.FormattingEnabled = true;
            this.CB_HUMIDITY_MODE.Items.AddRange(new object[] {
            "0: Disable humidity alarm",
            "1: Report regularly in range",
            "2: Report regularly out range",
            "3: Report once exit/enter"});
            this.CB_HUMIDITY_MODE.Location = new System.Drawing.Point(165, 131);
            this.CB_HUMIDITY_MODE.Name = "CB_HUMIDITY_MODE";
            this.CB_HUMIDITY_MODE.Size = new System.Drawing.Size(313, 22);
            this.CB_HUMIDITY_MODE.TabIndex = 2;

            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(25, 135);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(104, 14);
            this.label38.TabIndex = 1;
            this.label38.Text = "Humidity Mode:";

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 14);
            this.label13.TabIndex = 1;
            this.label13.Text = "Temperature Mode:";

            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(25, 206);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(105, 14);
            this.label37.TabIndex = 3;
            this.label37.Text = "High Humidity：";

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(25, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(131, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "High Temperature：";

            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(329, 206);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(155, 14);
            this.label36.TabIndex = 3;
            this.label36.Text = "Humidity Send Interval:";

            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(329, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(181, 14);
            this.label19.TabIndex = 3;
            this.label19.Text = "Temperature Send Interval:";

            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(25, 175);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 14);
            this.label35.TabIndex = 3;
            this.label35.Text = "Low Humidity:";

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "Low Temperature:";

            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(239, 175);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(36, 14);
            this.label34.TabIndex = 13;
            this.label34.Text = "%Rh";

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(239, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 14);
            this.label15.TabIndex = 13;
            this.label15.Text = "°C";

            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(591, 175);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 14);
            this.label33.TabIndex = 13;
            this.label33.Text = "seconds";

            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(591, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 14);
            this.label20.TabIndex = 13;
            this.label20.Text = "seconds";

            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(591, 206);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 14);
            this.label32.TabIndex = 13;
            this.label32.Text = "seconds";

            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(591, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 14);
            this.label21.TabIndex = 13;
            this.label21.Text = "seconds";

            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(239, 206);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 14);
            this.label27.TabIndex = 13;
            this.label27.Text = "%Rh";

            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(239, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 14);
            this.label17.TabIndex = 13;
            this.label17.Text = "°C";

            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(329, 175);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(121, 14);
            this.label26.TabIndex = 3;
            this.label26.Text = "Humidity Validity：";

            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(329, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(147, 14);
            this.label18.TabIndex = 3;
            this.label18.Text = "Temperature Validity：";

            this.NUD_LOWHUMI.Location = new System.Drawing.Point(165, 171);
            this.NUD_LOWHUMI.Name = "NUD_LOWHUMI";
            this.NUD_LOWHUMI.Size = new System.Drawing.Size(68, 22);
            this.NUD_LOWHUMI.TabIndex = 12;
            this.NUD_LOWHUMI.Value = new decimal(new int[] { 20, 0, 0, 0 });

            this.NUD_LOWTEMP_GTBAS.Location = new System.Drawing.Point(165, 65);
            this.NUD_LOWTEMP_GTBAS.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.NUD_LOWTEMP_GTBAS.Minimum = new decimal(new int[] { 40, 0, 0, -2147483648 });
            this.NUD_LOWTEMP_GTBAS.Name = "NUD_LOWTEMP_GTBAS";
            this.NUD_LOWTEMP_GTBAS.Size = new System.Drawing.Size(68, 22);
            this.NUD_LOWTEMP_GTBAS.TabIndex = 12;

            this.NUD_HIGHHUMI.Location = new System.Drawing.Point(165, 202);
            this.NUD_HIGHHUMI.Name = "NUD_HIGHHUMI";
            this.NUD_HIGHHUMI.Size = new System.Drawing.Size(68, 22);
            this.NUD_HIGHHUMI.TabIndex = 12;
            this.NUD_HIGHHUMI.Value = new decimal(new int[] { 30, 0, 0, 0 });

            this.NUD_HIGHTEMP_GTBAS.Location = new System.Drawing.Point(165, 96);
            this.NUD_HIGHTEMP_GTBAS.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.NUD_HIGHTEMP_GTBAS.Minimum = new decimal(new int[] { 40, 0, 0, -2147483648 });
            this.NUD_HIGHTEMP_GTBAS.Name = "NUD_HIGHTEMP_GTBAS";
            this.NUD_HIGHTEMP_GTBAS.Size = new System.Drawing.Size(68, 22);
            this.NUD_HIGHTEMP_GTBAS.TabIndex = 12;
            this.NUD_HIGHTEMP_GTBAS.Value = new decimal(new int[] { 10, 0, 0, 0 });

            this.NUD_HUMIINTERVAL.Location = new System.Drawing.Point(517, 202);
            this.NUD_HUMIINTERVAL.Maximum = new decimal(new int[] { 43200, 0, 0, 0 });
            this.NUD_HUMIINTERVAL.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.NUD_HUMIINTERVAL.Name = "NUD_HUMIINTERVAL";
            this.NUD_HUMIINTERVAL.Size = new System.Drawing.Size(68, 22);
            this.NUD_HUMIINTERVAL.TabIndex = 12;
            this.NUD_HUMIINTERVAL.Value = new decimal(new int[] { 300, 0, 0, 0 });

            this.NUD_SENDINTERVAL_GTBAS.Location = new System.Drawing.Point(517, 96);
            this.NUD_SENDINTERVAL_GTBAS.Maximum = new decimal(new int[] { 43200, 0, 0, 0 });
            this.NUD_SENDINTERVAL_GTBAS.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.NUD_SENDINTERVAL_GTBAS.Name = "NUD_SENDINTERVAL_GTBAS";
            this.NUD_SENDINTERVAL_GTBAS.Size = new System.Drawing.Size(68, 22);
            this.NUD_SENDINTERVAL_GTBAS.TabIndex = 12;
            this.NUD_SENDINTERVAL_GTBAS.Value = new decimal(new int[] { 300, 0, 0, 0 });

            this.NUD_HUMIVALIDITY.Location = new System.Drawing.Point(517, 171);
            this.NUD_HUMIVALIDITY.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_HUMIVALIDITY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_HUMIVALIDITY.Name = "NUD_HUMIVALIDITY";
            this.NUD_HUMIVALIDITY.Size = new System.Drawing.Size(68, 22);
            this.NUD_HUMIVALIDITY.TabIndex = 12;
            this.NUD_HUMIVALIDITY.Value = new decimal(new int[] { 2, 0, 0, 0 });

            this.NUD_VALIDITY_GTBAS.Location = new System.Drawing.Point(517, 65);
            this.NUD_VALIDITY_GTBAS.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_VALIDITY_GTBAS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_VALIDITY_GTBAS.Name = "NUD_VALIDITY_GTBAS";
            this.NUD_VALIDITY_GTBAS.Size = new System.Drawing.Size(68, 22);
            this.NUD_VALIDITY_GTBAS.TabIndex = 12;
            this.NUD_VALIDITY_GTBAS.Value = new decimal(new int[] { 2, 0, 0, 0 });

            this.collapsableGroup5.Caption = "Output Settings ";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.label28);
            this.collapsableGroup5.Controls.Add(this.CHECK_OUTPUTSTATUS_GTBAS);
            this.collapsableGroup5.Controls.Add(this.NUD_TOGGLETIMES_GTBAS);
            this.collapsableGroup5.Controls.Add(this.NUD_DURATION_GTBAS);
            this.collapsableGroup5.Controls.Add(this.CB_OUTPUTID_GTBAS);
            this.collapsableGroup5.Controls.Add(this.label29);
            this.collapsableGroup5.Controls.Add(this.label11);
            this.collapsableGroup5.Controls.Add(this.label12);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(0, 495);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(785, 121);
            this.collapsableGroup5.TabIndex = 15;

            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(265, 63);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 14);
            this.label28.TabIndex = 15;
            this.label28.Text = "x100ms";

            this.CHECK_OUTPUTSTATUS_GTBAS.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTBAS.Location = new System.Drawing.Point(267, 37);
            this.CHECK_OUTPUTSTATUS_GTBAS.Name = "CHECK_OUTPUTSTATUS_GTBAS";
            this.CHECK_OUTPUTSTATUS_GTBAS.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTSTATUS_GTBAS.TabIndex = 14;
            this.CHECK_OUTPUTSTATUS_GTBAS.Text = "Output Status";
            this.CHECK_OUTPUTSTATUS_GTBAS.UseVisualStyleBackColor = true;

            this.NUD_TOGGLETIMES_GTBAS.Location = new System.Drawing.Point(132, 88);
            this.NUD_TOGGLETIMES_GTBAS.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NUD_TOGGLETIMES_GTBAS.Name = "NUD_TOGGLETIMES_GTBAS";
            this.NUD_TOGGLETIMES_GTBAS.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIMES_GTBAS.TabIndex = 13;

            this.NUD_DURATION_GTBAS.Location = new System.Drawing.Point(132, 60);
            this.NUD_DURATION_GTBAS.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NUD_DURATION_GTBAS.Name = "NUD_DURATION_GTBAS";
            this.NUD_DURATION_GTBAS.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION_GTBAS.TabIndex = 12;

            this.CB_OUTPUTID_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTBAS.FormattingEnabled = true;
            this.CB_OUTPUTID_GTBAS.Items.AddRange(new object[] {
            "0",
            "1"});
            this.CB_OUTPUTID_GTBAS.Location = new System.Drawing.Point(131, 32);
            this.CB_OUTPUTID_GTBAS.Name = "CB_OUTPUTID_GTBAS";
            this.CB_OUTPUTID_GTBAS.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID_GTBAS.TabIndex = 11;

            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(25, 89);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(93, 14);
            this.label29.TabIndex = 10;
            this.label29.Text = "Toggle Times:";

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 14);
            this.label11.TabIndex = 9;
            this.label11.Text = "Duration:";

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 14);
            this.label12.TabIndex = 8;
            this.label12.Text = "Output ID:";

            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CB_ACCESSMODEL_GTBAS);
            this.collapsableGroup1.Controls.Add(this.CHECK_ALL);
            this.collapsableGroup1.Controls.Add(this.TB_ACCESSMAC_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.NUD_LOWVOLT_GTBTS);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_DISTIME_GTBTS);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CHECKLB_APPEND_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.TB_ACCESSNAME_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_INDEX_GTBAS);
            this.collapsableGroup1.Controls.Add(this.CB_ACCESSTYPE_GTBAS);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 52);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 443);
            this.collapsableGroup1.TabIndex = 3;

            this.CB_ACCESSMODEL_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ACCESSMODEL_GTBAS.FormattingEnabled = true;
            this.CB_ACCESSMODEL_GTBAS.Items.AddRange(new object[] {
            "4: WMS301"});
            this.CB_ACCESSMODEL_GTBAS.Location = new System.Drawing.Point(139, 111);
            this.CB_ACCESSMODEL_GTBAS.Name = "CB_ACCESSMODEL_GTBAS";
            this.CB_ACCESSMODEL_GTBAS.Size = new System.Drawing.Size(311, 22);
            this.CB_ACCESSMODEL_GTBAS.TabIndex = 59;

            this.CHECK_ALL.AutoSize = true;
            this.CHECK_ALL.Location = new System.Drawing.Point(682, 208);
            this.CHECK_ALL.Name = "CHECK_ALL";
            this.CHECK_ALL.Size = new System.Drawing.Size(82, 18);
            this.CHECK_ALL.TabIndex = 14;
            this.CHECK_ALL.Text = "Check All";
            this.CHECK_ALL.UseVisualStyleBackColor = true;

            this.TB_ACCESSMAC_GTBAS.Location = new System.Drawing.Point(139, 179);
            this.TB_ACCESSMAC_GTBAS.MaxLength = 20;
            this.TB_ACCESSMAC_GTBAS.Name = "TB_ACCESSMAC_GTBAS";
            this.TB_ACCESSMAC_GTBAS.Size = new System.Drawing.Size(313, 22);
            this.TB_ACCESSMAC_GTBAS.TabIndex = 58;

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(308, 415);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 14);
            this.label10.TabIndex = 57;
            this.label10.Text = "mv";

            this.NUD_LOWVOLT_GTBTS.Location = new System.Drawing.Point(185, 411);
            this.NUD_LOWVOLT_GTBTS.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.NUD_LOWVOLT_GTBTS.Name = "NUD_LOWVOLT_GTBTS";
            this.NUD_LOWVOLT_GTBTS.Size = new System.Drawing.Size(116, 22);
            this.NUD_LOWVOLT_GTBTS.TabIndex = 56;
            this.NUD_LOWVOLT_GTBTS.Value = new decimal(new int[] { 2400, 0, 0, 0 });

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 415);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 14);
            this.label8.TabIndex = 55;
            this.label8.Text = "Low Voltage Threshold：";

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(261, 383);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 54;
            this.label9.Text = "seconds";

            this.NUD_DISTIME_GTBTS.Location = new System.Drawing.Point(139, 379);
            this.NUD_DISTIME_GTBTS.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.NUD_DISTIME_GTBTS.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_DISTIME_GTBTS.Name = "NUD_DISTIME_GTBTS";
            this.NUD_DISTIME_GTBTS.Size = new System.Drawing.Size(116, 22);
            this.NUD_DISTIME_GTBTS.TabIndex = 53;
            this.NUD_DISTIME_GTBTS.Value = new decimal(new int[] { 30, 0, 0, 0 });

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 383);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 14);
            this.label7.TabIndex = 52;
            this.label7.Text = "Read Interval:";

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 14);
            this.label6.TabIndex = 29;
            this.label6.Text = "Append Mask:";

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "Accessory MAC:";

            this.CHECKLB_APPEND_GTBAS.CheckOnClick = true;
            this.CHECKLB_APPEND_GTBAS.ColumnWidth = 240;
            this.CHECKLB_APPEND_GTBAS.FormattingEnabled = true;
            this.CHECKLB_APPEND_GTBAS.Items.AddRange(new object[] {
            "Accessory Name",
            "Accessory MAC",
            "Accessory Connection status",
            "Accessory Battery Level",
            "Accessory Temperature",
            "Accessory Humidity",
            "Reserved",
            "Reserved",
            "Reserved",
            "Tire Pressure",
            "Timestamp",
            "Reserved",
            "Reserved",
            "Accessory Battery Percentage",
            "Relay Data",
            "Reserved"});
            this.CHECKLB_APPEND_GTBAS.Location = new System.Drawing.Point(139, 212);
            this.CHECKLB_APPEND_GTBAS.MultiColumn = true;
            this.CHECKLB_APPEND_GTBAS.Name = "CHECKLB_APPEND_GTBAS";
            this.CHECKLB_APPEND_GTBAS.Size = new System.Drawing.Size(537, 157);
            this.CHECKLB_APPEND_GTBAS.TabIndex = 30;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "Accessory Name:";

            this.TB_ACCESSNAME_GTBAS.Location = new System.Drawing.Point(139, 145);
            this.TB_ACCESSNAME_GTBAS.MaxLength = 20;
            this.TB_ACCESSNAME_GTBAS.Name = "TB_ACCESSNAME_GTBAS";
            this.TB_ACCESSNAME_GTBAS.Size = new System.Drawing.Size(313, 22);
            this.TB_ACCESSNAME_GTBAS.TabIndex = 27;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "Accessory Model:";

            this.CB_INDEX_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INDEX_GTBAS.FormattingEnabled = true;
            this.CB_INDEX_GTBAS.Items.AddRange(new object[] {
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
            this.CB_INDEX_GTBAS.Location = new System.Drawing.Point(139, 43);
            this.CB_INDEX_GTBAS.Name = "CB_INDEX_GTBAS";
            this.CB_INDEX_GTBAS.Size = new System.Drawing.Size(95, 22);
            this.CB_INDEX_GTBAS.TabIndex = 23;

            this.CB_ACCESSTYPE_GTBAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ACCESSTYPE_GTBAS.FormattingEnabled = true;
            this.CB_ACCESSTYPE_GTBAS.Items.AddRange(new object[] {
            "0: No Bluetooth accessory",
            "1: Escort Bluetooth Accessory",
            "4: CAN Accessory",
            "6: Beacon Multi-Functional Sensor",
            "12: BLE TPMS sensor",
            "13: Relay Bluetooth accessory. Five reserved parameters are used as follows"});
            this.CB_ACCESSTYPE_GTBAS.Location = new System.Drawing.Point(139, 77);
            this.CB_ACCESSTYPE_GTBAS.Name = "CB_ACCESSTYPE_GTBAS";
            this.CB_ACCESSTYPE_GTBAS.Size = new System.Drawing.Size(584, 22);
            this.CB_ACCESSTYPE_GTBAS.TabIndex = 24;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Accessory Type:";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Index:";

            this.CG_TYPE12.Caption = "TPMS Sensor Settings";
            this.CG_TYPE12.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_TYPE12.Controls.Add(this.CB_TIREMODE);
            this.CG_TYPE12.Controls.Add(this.label24);
            this.CG_TYPE12.Controls.Add(this.NUD_ALARMTIME);
            this.CG_TYPE12.Controls.Add(this.label48);
            this.CG_TYPE12.Controls.Add(this.NUD_ALARMINTERVAL);
            this.CG_TYPE12.Controls.Add(this.label46);
            this.CG_TYPE12.Controls.Add(this.NUD_VALIDITY);
            this.CG_TYPE12.Controls.Add(this.label44);
            this.CG_TYPE12.Controls.Add(this.label47);
            this.CG_TYPE12.Controls.Add(this.NUD_HIGHPRESSURE);
            this.CG_TYPE12.Controls.Add(this.label45);
            this.CG_TYPE12.Controls.Add(this.label42);
            this.CG_TYPE12.Controls.Add(this.label43);
            this.CG_TYPE12.Controls.Add(this.NUD_LOWPRESSURE);
            this.CG_TYPE12.Controls.Add(this.label41);
            this.CG_TYPE12.Controls.Add(this.label25);
            this.CG_TYPE12.Controls.Add(this.label40);
            this.CG_TYPE12.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_TYPE12.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_TYPE12.Location = new System.Drawing.Point(0, 979);
            this.CG_TYPE12.Name = "CG_TYPE12";
            this.CG_TYPE12.Size = new System.Drawing.Size(785, 216);
            this.CG_TYPE12.TabIndex = 18;

            this.CB_TIREMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TIREMODE.FormattingEnabled = true;
            this.CB_TIREMODE.Items.AddRange(new object[] {
            "0: Disable tire pressure alarm",
            "1: Report tire pressure alarm if the current tire pressure is within the tire pressure range defined by <Low Tire Pressure> and <High Tire Pressure>",
            "2: Report tire pressure alarm if the current tire pressure is outside the tire pressure range defined by <Low Tire Pressure> and <High Tire Pressure>",
            "3: Report tire pressure alarm only once if the current tire pressure enters/exits the tire pressure range defined by <Low Tire Pressure> and <High Tire Pressure>"});
            this.CB_TIREMODE.Location = new System.Drawing.Point(201, 31);
            this.CB_TIREMODE.Name = "CB_TIREMODE";
            this.CB_TIREMODE.Size = new System.Drawing.Size(941, 22);
            this.CB_TIREMODE.TabIndex = 2;

            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(172, 14);
            this.label24.TabIndex = 1;
            this.label24.Text = "Tire Pressure Alarm Mode:";

            this.NUD_ALARMTIME.Location = new System.Drawing.Point(175, 179);
            this.NUD_ALARMTIME.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.NUD_ALARMTIME.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NUD_ALARMTIME.Name = "NUD_ALARMTIME";
            this.NUD_ALARMTIME.Size = new System.Drawing.Size(68, 22);
            this.NUD_ALARMTIME.TabIndex = 12;
            this.NUD_ALARMTIME.Value = new decimal(new int[] { 60, 0, 0, 0 });

            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(249, 183);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 14);
            this.label48.TabIndex = 13;
            this.label48.Text = "seconds";

            this.NUD_ALARMINTERVAL.Location = new System.Drawing.Point(166, 151);
            this.NUD_ALARMINTERVAL.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.NUD_ALARMINTERVAL.Name = "NUD_ALARMINTERVAL";
            this.NUD_ALARMINTERVAL.Size = new System.Drawing.Size(68, 22);
            this.NUD_ALARMINTERVAL.TabIndex = 12;
            this.NUD_ALARMINTERVAL.Value = new decimal(new int[] { 60, 0, 0, 0 });

            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(240, 155);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(59, 14);
            this.label46.TabIndex = 13;
            this.label46.Text = "seconds";

            this.NUD_VALIDITY.Location = new System.Drawing.Point(166, 123);
            this.NUD_VALIDITY.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_VALIDITY.Name = "NUD_VALIDITY";
            this.NUD_VALIDITY.Size = new System.Drawing.Size(68, 22);
            this.NUD_VALIDITY.TabIndex = 12;
            this.NUD_VALIDITY.Value = new decimal(new int[] { 2, 0, 0, 0 });

            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(240, 127);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 14);
            this.label44.TabIndex = 13;
            this.label44.Text = "seconds";

            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(25, 183);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(149, 14);
            this.label47.TabIndex = 3;
            this.label47.Text = "Available Validity Time:";

            this.NUD_HIGHPRESSURE.Location = new System.Drawing.Point(166, 94);
            this.NUD_HIGHPRESSURE.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NUD_HIGHPRESSURE.Name = "NUD_HIGHPRESSURE";
            this.NUD_HIGHPRESSURE.Size = new System.Drawing.Size(68, 22);
            this.NUD_HIGHPRESSURE.TabIndex = 12;
            this.NUD_HIGHPRESSURE.Value = new decimal(new int[] { 300, 0, 0, 0 });

            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(25, 155);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(136, 14);
            this.label45.TabIndex = 3;
            this.label45.Text = "Alarm Send Interval:";

            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(240, 98);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 14);
            this.label42.TabIndex = 13;
            this.label42.Text = "kpa";

            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(25, 127);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 14);
            this.label43.TabIndex = 3;
            this.label43.Text = "Validity:";

            this.NUD_LOWPRESSURE.Location = new System.Drawing.Point(166, 65);
            this.NUD_LOWPRESSURE.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NUD_LOWPRESSURE.Name = "NUD_LOWPRESSURE";
            this.NUD_LOWPRESSURE.Size = new System.Drawing.Size(68, 22);
            this.NUD_LOWPRESSURE.TabIndex = 12;
            this.NUD_LOWPRESSURE.Value = new decimal(new int[] { 150, 0, 0, 0 });

            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(25, 98);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(127, 14);
            this.label41.TabIndex = 3;
            this.label41.Text = "High Tire Pressure:";

            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(240, 69);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 14);
            this.label25.TabIndex = 13;
            this.label25.Text = "kpa";

            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(25, 69);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(125, 14);
            this.label40.TabIndex = 3;
            this.label40.Text = "Low Tire Pressure:";

            this.CG_TYPE4.Caption = "CAN Accessory";
            this.CG_TYPE4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CG_TYPE4.Controls.Add(this.TB_PINCODE);
            this.CG_TYPE4.Controls.Add(this.label49);
            this.CG_TYPE4.Dock = System.Windows.Forms.DockStyle.Top;
            this.CG_TYPE4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.CG_TYPE4.Location = new System.Drawing.Point(0, 1195);
            this.CG_TYPE4.Name = "CG_TYPE4";
            this.CG_TYPE4.Size = new System.Drawing.Size(785, 66);
            this.CG_TYPE4.TabIndex = 19;

            this.TB_PINCODE.Location = new System.Drawing.Point(110, 32);
            this.TB_PINCODE.MaxLength = 6;
            this.TB_PINCODE.Name = "TB_PINCODE";
            this.TB_PINCODE.Size = new System.Drawing.Size(194, 22);
            this.TB_PINCODE.TabIndex = 67;
            this.TB_PINCODE.Text = "0000";

            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(24, 36);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(71, 14);
            this.label49.TabIndex = 66;
            this.label49.Text = "PIN Code:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.CG_TYPE4);
            this.Controls.Add(this.CG_TYPE12);
            this.Controls.Add(this.CG_TYPE13);
            this.Controls.Add(this.CG_TYPE6);
            this.Controls.Add(this.collapsableGroup5);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTBAS";
            this.Size = new System.Drawing.Size(785, 1268);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.CG_TYPE13.ResumeLayout(false);
            this.CG_TYPE13.PerformLayout();
            this.CG_TYPE6.ResumeLayout(false);
            this.CG_TYPE6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWHUMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWTEMP_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHHUMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHTEMP_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HUMIINTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HUMIVALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY_GTBAS)).EndInit();
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTBAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTBAS)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWVOLT_GTBTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DISTIME_GTBTS)).EndInit();
            this.CG_TYPE12.ResumeLayout(false);
            this.CG_TYPE12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARMTIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARMINTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHPRESSURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOWPRESSURE)).EndInit();
            this.CG_TYPE4.ResumeLayout(false);
            this.CG_TYPE4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_ACCESSTYPE_GTBAS;
        private System.Windows.Forms.ComboBox CB_INDEX_GTBAS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_ACCESSNAME_GTBAS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox CHECKLB_APPEND_GTBAS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        public AdvanceNumericUpDown NUD_DISTIME_GTBTS;
        private System.Windows.Forms.Label label10;
        public AdvanceNumericUpDown NUD_LOWVOLT_GTBTS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_ACCESSMAC_GTBAS;
        private System.Windows.Forms.ComboBox CB_ACCESSMODEL_GTBAS;
        private CollapsableGroup collapsableGroup5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS_GTBAS;
        private AdvanceNumericUpDown NUD_TOGGLETIMES_GTBAS;
        private AdvanceNumericUpDown NUD_DURATION_GTBAS;
        private System.Windows.Forms.ComboBox CB_OUTPUTID_GTBAS;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private CollapsableGroup CG_TYPE6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox CB_TEMPMODE_GTBAS;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private AdvanceNumericUpDown NUD_LOWTEMP_GTBAS;
        private AdvanceNumericUpDown NUD_HIGHTEMP_GTBAS;
        private AdvanceNumericUpDown NUD_SENDINTERVAL_GTBAS;
        private AdvanceNumericUpDown NUD_VALIDITY_GTBAS;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private CollapsableGroup CG_TYPE13;
        private System.Windows.Forms.ComboBox CB_EVENTNOTI;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox CB_HUMIDITY_MODE;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private AdvanceNumericUpDown NUD_LOWHUMI;
        private AdvanceNumericUpDown NUD_HIGHHUMI;
        private AdvanceNumericUpDown NUD_HUMIINTERVAL;
        private AdvanceNumericUpDown NUD_HUMIVALIDITY;
        private System.Windows.Forms.TextBox TB_NEWPASSWORD;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TB_PASSWORD;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox CHECK_ALL;
        private CollapsableGroup CG_TYPE12;
        private System.Windows.Forms.ComboBox CB_TIREMODE;
        private System.Windows.Forms.Label label24;
        private AdvanceNumericUpDown NUD_LOWPRESSURE;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label40;
        private AdvanceNumericUpDown NUD_ALARMTIME;
        private System.Windows.Forms.Label label48;
        private AdvanceNumericUpDown NUD_ALARMINTERVAL;
        private System.Windows.Forms.Label label46;
        private AdvanceNumericUpDown NUD_VALIDITY;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private AdvanceNumericUpDown NUD_HIGHPRESSURE;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private CollapsableGroup CG_TYPE4;
        private System.Windows.Forms.TextBox TB_PINCODE;
        private System.Windows.Forms.Label label49;
    }
}
