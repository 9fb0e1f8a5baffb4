namespace SoltaTix
{
    partial class GTPEO:Tracker_UC.UC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Collections.Generic.List<System.Windows.Forms.NumericUpDown> nm_longitude = new System.Collections.Generic.List<System.Windows.Forms.NumericUpDown>();
        public System.Collections.Generic.List<System.Windows.Forms.NumericUpDown> nm_latitude = new System.Collections.Generic.List<System.Windows.Forms.NumericUpDown>();

        public System.Collections.Generic.List<System.Windows.Forms.GroupBox> groupbox_List = new
            System.Collections.Generic.List<System.Windows.Forms.GroupBox>();
         private string[] commands = new string[20];
          string command_text = "";
         
        public GTPEO()
        {
            InitializeComponent();

            groupbox_List.Add(groupBox1);
            groupbox_List.Add(groupBox2);
            groupbox_List.Add(groupBox4);
            groupbox_List.Add(groupBox3);
            groupbox_List.Add(groupBox8);
            groupbox_List.Add(groupBox7);
            groupbox_List.Add(groupBox6);
            groupbox_List.Add(groupBox5);
            groupbox_List.Add(groupBox10);
            groupbox_List.Add(groupBox9);
   
            nm_longitude.Add(NUD_LONGITUDE1_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE2_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE3_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE4_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE5_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE6_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE7_GTPEO);
            nm_longitude.Add(NUD_LONGITIDE8_GTPEO);
            nm_longitude.Add(NUD_LONGITUDE9_GTPEO);
             nm_longitude.Add(NUD_LONGITUDE10_GTPEO);
            
            nm_latitude.Add(NUD_LATITUDE1_GTPEO);
            nm_latitude.Add(NUD_LATITUDE2_GTPEO);
            nm_latitude.Add(NUD_LATITUDE3_GTPEO);
            nm_latitude.Add(NUD_LATITUDE4_GTPEO);
            nm_latitude.Add(NUD_LATITUDE5_GTPEO);
            nm_latitude.Add(NUD_LATITUDE_GTPEO);
            nm_latitude.Add(NUD_LATITUDE7_GTPEO);
            nm_latitude.Add(NUD_LATITUDE8_GTPEO);
            nm_latitude.Add(NUD_LATITUDE9_GTPEO);
            nm_latitude.Add(NUD_LATITUDE10_GTPEO);
          

            for (int i = 0; i < 10; i++)
            {
                nm_longitude[i].ValueChanged+=new   System.EventHandler(this.CommandTextChanged);
                nm_latitude[i].ValueChanged += new System.EventHandler(this.CommandTextChanged);
               
            }
            
            this.Command_Context_Changed+=new System.EventHandler(this.GTPEO_Command_Context_Changed);
           
            CB_GEOID_GTPEO.SelectedIndexChanged+=new System.EventHandler(this.CommandTextChanged);
            CB_MODE_GTPEO.SelectedIndexChanged+=new System.EventHandler(this.CommandTextChanged);
            NUD_CHECKINTERVAL_GTPEO.ValueChanged+=new System.EventHandler(this.CommandTextChanged);
            NUD_START_GTPEO.ValueChanged+=new System.EventHandler(this.CommandTextChanged);
            NUD_END_GTPEO.ValueChanged+=new System.EventHandler(this.CommandTextChanged);
           
            CB_MODE_GTPEO.SelectedIndex=0;
            
            for (int i = 0, j = 20; i < j; i++)
            {
                CB_GEOID_GTPEO.SelectedIndex = i;
                commands[i] = GetCommandText();
         
            }
            CB_GEOID_GTPEO.SelectedIndex=0;
        }

        private void GTPEO_Command_Context_Changed(object sender, System.EventArgs e)
        {
             Program.mainform.Fill_SendBox("GTPEO", Command_Context,Command_Index);
        }

        private void CommandTextChanged(object sender, System.EventArgs e)
        {
            // Entries are reloaded from Command_Context first, which MainForm.Update_Password may
            // have rewritten.
            if (!string.IsNullOrEmpty(Command_Context))
                Command_Context.Split('|').CopyTo(commands, 0);
            if (sender.Equals(this.CB_GEOID_GTPEO))
            {
                Command_Index = CB_GEOID_GTPEO.SelectedIndex;

                if ((!string.IsNullOrEmpty(commands[CB_GEOID_GTPEO.SelectedIndex])))
                    UpdateUI(CB_GEOID_GTPEO.SelectedIndex);
               
            }
            else if (sender.Equals(this.NUD_CHECKINTERVAL_GTPEO))
            {
                if (NUD_CHECKINTERVAL_GTPEO.Value == 1)
                    NUD_CHECKINTERVAL_GTPEO.Value = 5;
                else if (NUD_CHECKINTERVAL_GTPEO.Value <= 4)
                    NUD_CHECKINTERVAL_GTPEO.Value = 0;
            
            }
            else if (sender.Equals(this.NUD_START_GTPEO))
            {
                if ((NUD_END_GTPEO.Value-NUD_START_GTPEO.Value)<2)
                {
                    if (NUD_START_GTPEO.Value <= 8)
                        NUD_END_GTPEO.Value = NUD_START_GTPEO.Value + 2;
                    else
                        NUD_START_GTPEO.Value = 8;
                }

            }
            else if (sender.Equals(this.NUD_END_GTPEO))
            {
                if ((NUD_END_GTPEO.Value-NUD_START_GTPEO.Value)<2)
                {
                  NUD_END_GTPEO.Value = NUD_START_GTPEO.Value + 2;
               }
  

            }

            if (this.CB_GEOID_GTPEO.SelectedIndex >= 0)
            {
                commands[CB_GEOID_GTPEO.SelectedIndex] = GetCommandText();
                command_text="";
                for (int i=0;i<20;i++)
                {
                    command_text += commands[i];
                    if (i != 19)
                        command_text += "|";
                }
             }

            Command_Context = command_text;
        }

        string GetCommandText()
        {
            string strOut = "";

            for (int i = int.Parse(NUD_START_GTPEO.Value.ToString()); i <= int.Parse(NUD_END_GTPEO.Value.ToString()); i++)
            {
                strOut = strOut + nm_longitude[i - 1].Value.ToString("f6", System.Globalization.CultureInfo.InvariantCulture) + ",";
                strOut += nm_latitude[i - 1].Value.ToString("f6", System.Globalization.CultureInfo.InvariantCulture);
             
                if (i != int.Parse(NUD_END_GTPEO.Value.ToString()))
                    strOut += ",";
            }

            string str = string.Format("AT+GTPEO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                Program.password,
                CB_GEOID_GTPEO.SelectedIndex,
                CB_MODE_GTPEO.SelectedIndex,
                NUD_START_GTPEO.Value,
                NUD_END_GTPEO.Value,
                strOut,NUD_CHECKINTERVAL_GTPEO.Value, "", "", "","",
                "", "", "", "");

            return str;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE10_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE10_GTPEO= new AdvanceNumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE9_GTPEO = new AdvanceNumericUpDown();
            this.NUD_LONGITUDE9_GTPEO= new AdvanceNumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE8_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITIDE8_GTPEO= new AdvanceNumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE7_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE7_GTPEO= new AdvanceNumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE6_GTPEO= new AdvanceNumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE5_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE5_GTPEO= new AdvanceNumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE4_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE4_GTPEO= new AdvanceNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE3_GTPEO = new AdvanceNumericUpDown();
            this.NUD_LONGITUDE3_GTPEO= new AdvanceNumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE2_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE2_GTPEO= new AdvanceNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NUD_LATITUDE1_GTPEO= new AdvanceNumericUpDown();
            this.NUD_LONGITUDE1_GTPEO= new AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_END_GTPEO= new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_START_GTPEO= new AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_CHECKINTERVAL_GTPEO= new AdvanceNumericUpDown();
            this.CB_MODE_GTPEO = new System.Windows.Forms.ComboBox();
            this.CB_GEOID_GTPEO = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE10_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE10_GTPEO)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE9_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE9_GTPEO)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE8_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITIDE8_GTPEO)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE7_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE7_GTPEO)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE6_GTPEO)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE5_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE5_GTPEO)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE4_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE4_GTPEO)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE3_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE3_GTPEO)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE2_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE2_GTPEO)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE1_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE1_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_END_GTPEO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_START_GTPEO)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECKINTERVAL_GTPEO)).BeginInit();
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
            this.label2.Location = new System.Drawing.Point(100, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(374, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to configure the parameters of polygon geo-fence.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTPEO";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Points Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.groupBox9);
            this.collapsableGroup2.Controls.Add(this.groupBox10);
            this.collapsableGroup2.Controls.Add(this.groupBox5);
            this.collapsableGroup2.Controls.Add(this.groupBox6);
            this.collapsableGroup2.Controls.Add(this.groupBox7);
            this.collapsableGroup2.Controls.Add(this.groupBox8);
            this.collapsableGroup2.Controls.Add(this.groupBox3);
            this.collapsableGroup2.Controls.Add(this.groupBox4);
            this.collapsableGroup2.Controls.Add(this.groupBox2);
            this.collapsableGroup2.Controls.Add(this.groupBox1);
            this.collapsableGroup2.Controls.Add(this.NUD_END_GTPEO);
            this.collapsableGroup2.Controls.Add(this.label8);
            this.collapsableGroup2.Controls.Add(this.NUD_START_GTPEO);
            this.collapsableGroup2.Controls.Add(this.label7);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 181);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 327);
            this.collapsableGroup2.TabIndex = 8;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.NUD_LATITUDE10_GTPEO);
            this.groupBox9.Controls.Add(this.NUD_LONGITUDE10_GTPEO);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Location = new System.Drawing.Point(246, 237);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(200, 74);
            this.groupBox9.TabIndex = 27;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "End Point 10";
            // 
            // NUD_LATITUDE10_GTPEO
            // 
            this.NUD_LATITUDE10_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE10_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE10_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE10_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE10_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE10_GTPEO.Name = "NUD_LATITUDE10_GTPEO";
            this.NUD_LATITUDE10_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE10_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE10_GTPEO
            // 
            this.NUD_LONGITUDE10_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE10_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE10_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE10_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE10_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE10_GTPEO.Name = "NUD_LONGITUDE10_GTPEO";
            this.NUD_LONGITUDE10_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE10_GTPEO.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 47);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 14);
            this.label25.TabIndex = 1;
            this.label25.Text = "Latitude:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 14);
            this.label26.TabIndex = 0;
            this.label26.Text = "Longitude:";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.NUD_LATITUDE9_GTPEO);
            this.groupBox10.Controls.Add(this.NUD_LONGITUDE9_GTPEO);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Location = new System.Drawing.Point(35, 237);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 74);
            this.groupBox10.TabIndex = 26;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "End Point 9";
            // 
            // NUD_LATITUDE9_GTPEO
            // 
            this.NUD_LATITUDE9_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE9_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE9_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE9_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE9_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE9_GTPEO.Name = "NUD_LATITUDE9_GTPEO";
            this.NUD_LATITUDE9_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE9_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE9_GTPEO
            // 
            this.NUD_LONGITUDE9_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE9_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE9_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE9_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE9_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE9_GTPEO.Name = "NUD_LONGITUDE9_GTPEO";
            this.NUD_LONGITUDE9_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE9_GTPEO.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 14);
            this.label27.TabIndex = 1;
            this.label27.Text = "Latitude:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 14);
            this.label28.TabIndex = 0;
            this.label28.Text = "Longitude:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.NUD_LATITUDE8_GTPEO);
            this.groupBox5.Controls.Add(this.NUD_LONGITIDE8_GTPEO);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Location = new System.Drawing.Point(669, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 74);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "End Point 8";
            // 
            // NUD_LATITUDE8_GTPEO
            // 
            this.NUD_LATITUDE8_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE8_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE8_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE8_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE8_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE8_GTPEO.Name = "NUD_LATITUDE8_GTPEO";
            this.NUD_LATITUDE8_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE8_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITIDE8_GTPEO
            // 
            this.NUD_LONGITIDE8_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITIDE8_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITIDE8_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITIDE8_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITIDE8_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITIDE8_GTPEO.Name = "NUD_LONGITIDE8_GTPEO";
            this.NUD_LONGITIDE8_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITIDE8_GTPEO.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 14);
            this.label17.TabIndex = 1;
            this.label17.Text = "Latitude:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 14);
            this.label18.TabIndex = 0;
            this.label18.Text = "Longitude:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.NUD_LATITUDE7_GTPEO);
            this.groupBox6.Controls.Add(this.NUD_LONGITUDE7_GTPEO);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Location = new System.Drawing.Point(457, 152);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 74);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "End Point 7";
            // 
            // NUD_LATITUDE7_GTPEO
            // 
            this.NUD_LATITUDE7_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE7_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE7_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE7_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE7_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE7_GTPEO.Name = "NUD_LATITUDE7_GTPEO";
            this.NUD_LATITUDE7_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE7_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE7_GTPEO
            // 
            this.NUD_LONGITUDE7_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE7_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE7_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE7_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE7_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE7_GTPEO.Name = "NUD_LONGITUDE7_GTPEO";
            this.NUD_LONGITUDE7_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE7_GTPEO.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 14);
            this.label19.TabIndex = 1;
            this.label19.Text = "Latitude:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 14);
            this.label20.TabIndex = 0;
            this.label20.Text = "Longitude:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.NUD_LATITUDE_GTPEO);
            this.groupBox7.Controls.Add(this.NUD_LONGITUDE6_GTPEO);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Location = new System.Drawing.Point(245, 152);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 74);
            this.groupBox7.TabIndex = 23;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "End Point 6";
            // 
            // NUD_LATITUDE_GTPEO
            // 
            this.NUD_LATITUDE_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE_GTPEO.Name = "NUD_LATITUDE_GTPEO";
            this.NUD_LATITUDE_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE6_GTPEO
            // 
            this.NUD_LONGITUDE6_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE6_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE6_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE6_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE6_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE6_GTPEO.Name = "NUD_LONGITUDE6_GTPEO";
            this.NUD_LONGITUDE6_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE6_GTPEO.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 14);
            this.label21.TabIndex = 1;
            this.label21.Text = "Latitude:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = "Longitude:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.NUD_LATITUDE5_GTPEO);
            this.groupBox8.Controls.Add(this.NUD_LONGITUDE5_GTPEO);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Location = new System.Drawing.Point(33, 152);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 74);
            this.groupBox8.TabIndex = 22;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "End Point 5";
            // 
            // NUD_LATITUDE5_GTPEO
            // 
            this.NUD_LATITUDE5_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE5_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE5_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE5_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE5_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE5_GTPEO.Name = "NUD_LATITUDE5_GTPEO";
            this.NUD_LATITUDE5_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE5_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE5_GTPEO
            // 
            this.NUD_LONGITUDE5_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE5_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE5_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE5_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE5_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE5_GTPEO.Name = "NUD_LONGITUDE5_GTPEO";
            this.NUD_LONGITUDE5_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE5_GTPEO.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 14);
            this.label23.TabIndex = 1;
            this.label23.Text = "Latitude:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 14);
            this.label24.TabIndex = 0;
            this.label24.Text = "Longitude:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.NUD_LATITUDE4_GTPEO);
            this.groupBox3.Controls.Add(this.NUD_LONGITUDE4_GTPEO);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(668, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 74);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "End Point 4";
            // 
            // NUD_LATITUDE4_GTPEO
            // 
            this.NUD_LATITUDE4_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE4_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE4_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE4_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE4_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE4_GTPEO.Name = "NUD_LATITUDE4_GTPEO";
            this.NUD_LATITUDE4_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE4_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE4_GTPEO
            // 
            this.NUD_LONGITUDE4_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE4_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE4_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE4_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE4_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE4_GTPEO.Name = "NUD_LONGITUDE4_GTPEO";
            this.NUD_LONGITUDE4_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE4_GTPEO.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 14);
            this.label13.TabIndex = 1;
            this.label13.Text = "Latitude:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "Longitude:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.NUD_LATITUDE3_GTPEO);
            this.groupBox4.Controls.Add(this.NUD_LONGITUDE3_GTPEO);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Location = new System.Drawing.Point(456, 68);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 74);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "End Point 3";
            // 
            // NUD_LATITUDE3_GTPEO
            // 
            this.NUD_LATITUDE3_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE3_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE3_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE3_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE3_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE3_GTPEO.Name = "NUD_LATITUDE3_GTPEO";
            this.NUD_LATITUDE3_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE3_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE3_GTPEO
            // 
            this.NUD_LONGITUDE3_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE3_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE3_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE3_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE3_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE3_GTPEO.Name = "NUD_LONGITUDE3_GTPEO";
            this.NUD_LONGITUDE3_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE3_GTPEO.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 14);
            this.label15.TabIndex = 1;
            this.label15.Text = "Latitude:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "Longitude:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.NUD_LATITUDE2_GTPEO);
            this.groupBox2.Controls.Add(this.NUD_LONGITUDE2_GTPEO);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(244, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 74);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "End Point 2";
            // 
            // NUD_LATITUDE2_GTPEO
            // 
            this.NUD_LATITUDE2_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE2_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE2_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE2_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE2_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE2_GTPEO.Name = "NUD_LATITUDE2_GTPEO";
            this.NUD_LATITUDE2_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE2_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE2_GTPEO
            // 
            this.NUD_LONGITUDE2_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE2_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE2_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE2_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE2_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE2_GTPEO.Name = "NUD_LONGITUDE2_GTPEO";
            this.NUD_LONGITUDE2_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE2_GTPEO.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "Latitude:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "Longitude:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NUD_LATITUDE1_GTPEO);
            this.groupBox1.Controls.Add(this.NUD_LONGITUDE1_GTPEO);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(32, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 74);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "End Point 1";
            // 
            // NUD_LATITUDE1_GTPEO
            // 
            this.NUD_LATITUDE1_GTPEO.DecimalPlaces = 6;
            this.NUD_LATITUDE1_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LATITUDE1_GTPEO.Location = new System.Drawing.Point(85, 44);
            this.NUD_LATITUDE1_GTPEO.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_LATITUDE1_GTPEO.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.NUD_LATITUDE1_GTPEO.Name = "NUD_LATITUDE1_GTPEO";
            this.NUD_LATITUDE1_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LATITUDE1_GTPEO.TabIndex = 3;
            // 
            // NUD_LONGITUDE1_GTPEO
            // 
            this.NUD_LONGITUDE1_GTPEO.DecimalPlaces = 6;
            this.NUD_LONGITUDE1_GTPEO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.NUD_LONGITUDE1_GTPEO.Location = new System.Drawing.Point(85, 17);
            this.NUD_LONGITUDE1_GTPEO.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_LONGITUDE1_GTPEO.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.NUD_LONGITUDE1_GTPEO.Name = "NUD_LONGITUDE1_GTPEO";
            this.NUD_LONGITUDE1_GTPEO.Size = new System.Drawing.Size(108, 22);
            this.NUD_LONGITUDE1_GTPEO.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "Latitude:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "Longitude:";
            // 
            // NUD_END_GTPEO
            // 
            this.NUD_END_GTPEO.Location = new System.Drawing.Point(394, 32);
            this.NUD_END_GTPEO.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_END_GTPEO.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_END_GTPEO.Name = "NUD_END_GTPEO";
            this.NUD_END_GTPEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_END_GTPEO.TabIndex = 17;
            this.NUD_END_GTPEO.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(314, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "End Point:";
            // 
            // NUD_START_GTPEO
            // 
            this.NUD_START_GTPEO.Location = new System.Drawing.Point(130, 32);
            this.NUD_START_GTPEO.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_START_GTPEO.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_START_GTPEO.Name = "NUD_START_GTPEO";
            this.NUD_START_GTPEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_START_GTPEO.TabIndex = 15;
            this.NUD_START_GTPEO.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "Start Point:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Polygon Geo-Fence Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_CHECKINTERVAL_GTPEO);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTPEO);
            this.collapsableGroup1.Controls.Add(this.CB_GEOID_GTPEO);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 131);
            this.collapsableGroup1.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(266, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "seconds";
            // 
            // NUD_CHECKINTERVAL_GTPEO
            // 
            this.NUD_CHECKINTERVAL_GTPEO.Location = new System.Drawing.Point(140, 96);
            this.NUD_CHECKINTERVAL_GTPEO.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CHECKINTERVAL_GTPEO.Name = "NUD_CHECKINTERVAL_GTPEO";
            this.NUD_CHECKINTERVAL_GTPEO.Size = new System.Drawing.Size(120, 22);
            this.NUD_CHECKINTERVAL_GTPEO.TabIndex = 12;
            // 
            // CB_MODE_GTPEO
            // 
            this.CB_MODE_GTPEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTPEO.FormattingEnabled = true;
            this.CB_MODE_GTPEO.Items.AddRange(new object[] {
            "0: Disable the zone\'s Geo-Fence function",
            "1: Entering the zone",
            "2: Exiting the zone",
            "3: Both entering and exiting the zone"});
            this.CB_MODE_GTPEO.Location = new System.Drawing.Point(140, 65);
            this.CB_MODE_GTPEO.Name = "CB_MODE_GTPEO";
            this.CB_MODE_GTPEO.Size = new System.Drawing.Size(393, 22);
            this.CB_MODE_GTPEO.TabIndex = 11;
            // 
            // CB_GEOID_GTPEO
            // 
            this.CB_GEOID_GTPEO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GEOID_GTPEO.FormattingEnabled = true;
            this.CB_GEOID_GTPEO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19"});
            this.CB_GEOID_GTPEO.Location = new System.Drawing.Point(140, 33);
            this.CB_GEOID_GTPEO.Name = "CB_GEOID_GTPEO";
            this.CB_GEOID_GTPEO.Size = new System.Drawing.Size(121, 22);
            this.CB_GEOID_GTPEO.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Check Interval:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "Mode:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "PEO ID:";
            // 
            // GTPEO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTPEO";
            this.Size = new System.Drawing.Size(785, 523);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE10_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE10_GTPEO)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE9_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE9_GTPEO)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE8_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITIDE8_GTPEO)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE7_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE7_GTPEO)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE6_GTPEO)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE5_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE5_GTPEO)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE4_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE4_GTPEO)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE3_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE3_GTPEO)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE2_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE2_GTPEO)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LATITUDE1_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LONGITUDE1_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_END_GTPEO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_START_GTPEO)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECKINTERVAL_GTPEO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        public AdvanceNumericUpDown NUD_CHECKINTERVAL_GTPEO;
        public System.Windows.Forms.ComboBox CB_MODE_GTPEO;
        public System.Windows.Forms.ComboBox CB_GEOID_GTPEO;
        private System.Windows.Forms.Label label5;
        private CollapsableGroup collapsableGroup1;
        private CollapsableGroup collapsableGroup2;
        public AdvanceNumericUpDown NUD_LATITUDE10_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE10_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE9_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE9_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE8_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITIDE8_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE7_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE7_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE6_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE5_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE5_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE4_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE4_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE3_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE3_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE2_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE2_GTPEO;
        public AdvanceNumericUpDown NUD_LATITUDE1_GTPEO;
        public AdvanceNumericUpDown NUD_LONGITUDE1_GTPEO;
        public AdvanceNumericUpDown NUD_END_GTPEO;
        public AdvanceNumericUpDown NUD_START_GTPEO;
    }
}
