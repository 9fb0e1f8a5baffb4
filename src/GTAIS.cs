/*
 * Builds and reads the AT+GTAIS command that sets up an analog input port, as a user control laid
 * out by the designer. Each input control's change event runs CommandTextChanged, which rebuilds
 * the text through GetCommandText and stores it in the base Command_Context. The constructor hooks
 * Command_Context_Changed so that stored text is passed to the main form's send box. ParseCmd goes
 * the other way: it splits a comma-separated reply and loads its fields back into the same
 * controls. Any assignment there that raises a change event also rebuilds the command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaTix
{
    public class GTAIS : Tracker_UC.UC
    {
        /// <summary>
        /// Controls created by InitializeComponent; the public inputs are the ones GetCommandText
        /// reads and ParseCmd fills.
        /// </summary>
        private Panel panel1;
        private Label label31;
        private Label label30;
        private CollapsableGroup collapsableGroup1;
        private Label label11;
        public CheckBox CHECK_OUTPUTACTIVE_GTAIS;
        private Label label10;
        public AdvanceNumericUpDown NUD_TOGGLETIMES_GTAIS;
        public AdvanceNumericUpDown NUD_DURATION_GTAIS;
        public ComboBox CB_OUTPUTID_GTAIS;
        private Label label9;
        public AdvanceNumericUpDown NUD_SAMPLERATE_GTAIS;
        private Label label8;
        public AdvanceNumericUpDown NUD_MAXTHRES_GTAIS;
        private Label label7;
        private Label label6;
        public AdvanceNumericUpDown NUD_MINTHRES_GTAIS;
        public ComboBox CB_MODE_GTAIS;
        public CheckBox CHECK_SYNCFRI_GTAIS;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup2;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label19;
        private Label label18;
        public AdvanceNumericUpDown NUD_CHANGETHRES_GTAIS;
        private Label label16;
        private Label label15;
        public AdvanceNumericUpDown NUD_FUELCOUNT_GTAIS;
        public AdvanceNumericUpDown NUD_FUELALARM_GTAIS;
        public AdvanceNumericUpDown NUD_FUELDELAY_GTAIS;
        public AdvanceNumericUpDown NUD_FUELDEBOUNCE_GTAIS;
        /// <summary>
        /// Disposes the designer component container if there is one, then lets the base dispose
        /// the child controls.
        /// </summary>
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
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_CHANGETHRES_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELCOUNT_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELALARM_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELDELAY_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELDEBOUNCE_GTAIS = new AdvanceNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label11 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTACTIVE_GTAIS = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_TOGGLETIMES_GTAIS = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTAIS = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTAIS = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_SAMPLERATE_GTAIS = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_MAXTHRES_GTAIS = new AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_MINTHRES_GTAIS = new AdvanceNumericUpDown();
            this.CB_MODE_GTAIS = new System.Windows.Forms.ComboBox();
            this.CHECK_SYNCFRI_GTAIS = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHANGETHRES_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELCOUNT_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELALARM_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDELAY_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDEBOUNCE_GTAIS)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SAMPLERATE_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES_GTAIS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(91, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(366, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to configure the parameters of analog input port.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "AT+GTAIS";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Other Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label19);
            this.collapsableGroup2.Controls.Add(this.label18);
            this.collapsableGroup2.Controls.Add(this.NUD_CHANGETHRES_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELCOUNT_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELALARM_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELDELAY_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELDEBOUNCE_GTAIS);
            this.collapsableGroup2.Controls.Add(this.label16);
            this.collapsableGroup2.Controls.Add(this.label15);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 301);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 197);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(355, 161);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 14);
            this.label19.TabIndex = 14;
            this.label19.Text = "percentage";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(355, 74);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 14);
            this.label18.TabIndex = 13;
            this.label18.Text = "seconds";
            // 
            // NUD_CHANGETHRES_GTAIS
            // 
            this.NUD_CHANGETHRES_GTAIS.Location = new System.Drawing.Point(225, 158);
            this.NUD_CHANGETHRES_GTAIS.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_CHANGETHRES_GTAIS.Name = "NUD_CHANGETHRES_GTAIS";
            this.NUD_CHANGETHRES_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_CHANGETHRES_GTAIS.TabIndex = 11;
            // 
            // NUD_FUELCOUNT_GTAIS
            // 
            this.NUD_FUELCOUNT_GTAIS.Location = new System.Drawing.Point(225, 129);
            this.NUD_FUELCOUNT_GTAIS.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_FUELCOUNT_GTAIS.Name = "NUD_FUELCOUNT_GTAIS";
            this.NUD_FUELCOUNT_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELCOUNT_GTAIS.TabIndex = 10;
            this.NUD_FUELCOUNT_GTAIS.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // NUD_FUELALARM_GTAIS
            // 
            this.NUD_FUELALARM_GTAIS.Location = new System.Drawing.Point(225, 100);
            this.NUD_FUELALARM_GTAIS.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_FUELALARM_GTAIS.Name = "NUD_FUELALARM_GTAIS";
            this.NUD_FUELALARM_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELALARM_GTAIS.TabIndex = 9;
            this.NUD_FUELALARM_GTAIS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_FUELDELAY_GTAIS
            // 
            this.NUD_FUELDELAY_GTAIS.Location = new System.Drawing.Point(225, 71);
            this.NUD_FUELDELAY_GTAIS.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_FUELDELAY_GTAIS.Name = "NUD_FUELDELAY_GTAIS";
            this.NUD_FUELDELAY_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELDELAY_GTAIS.TabIndex = 8;
            this.NUD_FUELDELAY_GTAIS.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // NUD_FUELDEBOUNCE_GTAIS
            // 
            this.NUD_FUELDEBOUNCE_GTAIS.Location = new System.Drawing.Point(225, 42);
            this.NUD_FUELDEBOUNCE_GTAIS.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_FUELDEBOUNCE_GTAIS.Name = "NUD_FUELDEBOUNCE_GTAIS";
            this.NUD_FUELDEBOUNCE_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELDEBOUNCE_GTAIS.TabIndex = 7;
            this.NUD_FUELDEBOUNCE_GTAIS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 161);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(194, 14);
            this.label16.TabIndex = 5;
            this.label16.Text = "Fuel Level Change Threshold:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(122, 14);
            this.label15.TabIndex = 4;
            this.label15.Text = "Sampling Number:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "Fuel Loss Alarm:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(158, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "Fuel Sensor Delay Time:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(142, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "Fuel Level Debounce:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Analog Input Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CHECK_OUTPUTACTIVE_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.NUD_TOGGLETIMES_GTAIS);
            this.collapsableGroup1.Controls.Add(this.NUD_DURATION_GTAIS);
            this.collapsableGroup1.Controls.Add(this.CB_OUTPUTID_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_SAMPLERATE_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_MAXTHRES_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_MINTHRES_GTAIS);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTAIS);
            this.collapsableGroup1.Controls.Add(this.CHECK_SYNCFRI_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 251);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(259, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 14);
            this.label11.TabIndex = 39;
            this.label11.Text = "x100 ms";
            // 
            // CHECK_OUTPUTACTIVE_GTAIS
            // 
            this.CHECK_OUTPUTACTIVE_GTAIS.AutoSize = true;
            this.CHECK_OUTPUTACTIVE_GTAIS.Location = new System.Drawing.Point(336, 130);
            this.CHECK_OUTPUTACTIVE_GTAIS.Name = "CHECK_OUTPUTACTIVE_GTAIS";
            this.CHECK_OUTPUTACTIVE_GTAIS.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTACTIVE_GTAIS.TabIndex = 38;
            this.CHECK_OUTPUTACTIVE_GTAIS.Text = "Output Status";
            this.CHECK_OUTPUTACTIVE_GTAIS.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 187);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 14);
            this.label10.TabIndex = 37;
            this.label10.Text = "Toggle Times:";
            // 
            // NUD_TOGGLETIMES_GTAIS
            // 
            this.NUD_TOGGLETIMES_GTAIS.Location = new System.Drawing.Point(134, 185);
            this.NUD_TOGGLETIMES_GTAIS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIMES_GTAIS.Name = "NUD_TOGGLETIMES_GTAIS";
            this.NUD_TOGGLETIMES_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.NUD_TOGGLETIMES_GTAIS.TabIndex = 36;
            // 
            // NUD_DURATION_GTAIS
            // 
            this.NUD_DURATION_GTAIS.Location = new System.Drawing.Point(134, 156);
            this.NUD_DURATION_GTAIS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION_GTAIS.Name = "NUD_DURATION_GTAIS";
            this.NUD_DURATION_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.NUD_DURATION_GTAIS.TabIndex = 35;
            // 
            // CB_OUTPUTID_GTAIS
            // 
            this.CB_OUTPUTID_GTAIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTAIS.FormattingEnabled = true;
            this.CB_OUTPUTID_GTAIS.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTAIS.Location = new System.Drawing.Point(134, 127);
            this.CB_OUTPUTID_GTAIS.Name = "CB_OUTPUTID_GTAIS";
            this.CB_OUTPUTID_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.CB_OUTPUTID_GTAIS.TabIndex = 34;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(259, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 14);
            this.label9.TabIndex = 33;
            this.label9.Text = "x2 seconds";
            // 
            // NUD_SAMPLERATE_GTAIS
            // 
            this.NUD_SAMPLERATE_GTAIS.Location = new System.Drawing.Point(134, 98);
            this.NUD_SAMPLERATE_GTAIS.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NUD_SAMPLERATE_GTAIS.Name = "NUD_SAMPLERATE_GTAIS";
            this.NUD_SAMPLERATE_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.NUD_SAMPLERATE_GTAIS.TabIndex = 32;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(573, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 14);
            this.label8.TabIndex = 31;
            this.label8.Text = "mV";
            // 
            // NUD_MAXTHRES_GTAIS
            // 
            this.NUD_MAXTHRES_GTAIS.Location = new System.Drawing.Point(446, 71);
            this.NUD_MAXTHRES_GTAIS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MAXTHRES_GTAIS.Name = "NUD_MAXTHRES_GTAIS";
            this.NUD_MAXTHRES_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MAXTHRES_GTAIS.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(336, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "Max Threshold:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 28;
            this.label6.Text = "mV";
            // 
            // NUD_MINTHRES_GTAIS
            // 
            this.NUD_MINTHRES_GTAIS.Location = new System.Drawing.Point(134, 69);
            this.NUD_MINTHRES_GTAIS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MINTHRES_GTAIS.Name = "NUD_MINTHRES_GTAIS";
            this.NUD_MINTHRES_GTAIS.Size = new System.Drawing.Size(117, 22);
            this.NUD_MINTHRES_GTAIS.TabIndex = 27;
            // 
            // CB_MODE_GTAIS
            // 
            this.CB_MODE_GTAIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTAIS.FormattingEnabled = true;
            this.CB_MODE_GTAIS.Items.AddRange(new object[] {
            "Disable analog input alarm",
            "Enable analog input alarm(the current input voltage is within the range)",
            "Enable analog input alarm(the current input voltage is outside the range)",
            "Connect with special fuel level sensor to support fuel reporting and monitoring",
            "No alarm mode",
            "Voltage process mode"});
            this.CB_MODE_GTAIS.Location = new System.Drawing.Point(134, 39);
            this.CB_MODE_GTAIS.Name = "CB_MODE_GTAIS";
            this.CB_MODE_GTAIS.Size = new System.Drawing.Size(636, 22);
            this.CB_MODE_GTAIS.TabIndex = 26;
            // 
            // CHECK_SYNCFRI_GTAIS
            // 
            this.CHECK_SYNCFRI_GTAIS.AutoSize = true;
            this.CHECK_SYNCFRI_GTAIS.Location = new System.Drawing.Point(25, 216);
            this.CHECK_SYNCFRI_GTAIS.Name = "CHECK_SYNCFRI_GTAIS";
            this.CHECK_SYNCFRI_GTAIS.Size = new System.Drawing.Size(110, 18);
            this.CHECK_SYNCFRI_GTAIS.TabIndex = 25;
            this.CHECK_SYNCFRI_GTAIS.Text = "Sync with FRI";
            this.CHECK_SYNCFRI_GTAIS.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 24;
            this.label5.Text = "Duration:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "Output ID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Sample Rate:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Min Threshold:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "Mode:";
            // 
            // GTAIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTAIS";
            this.Size = new System.Drawing.Size(785, 511);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHANGETHRES_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELCOUNT_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELALARM_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDELAY_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDEBOUNCE_GTAIS)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SAMPLERATE_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES_GTAIS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
       
        public GTAIS()
        {
            InitializeComponent();
            // Whenever the base raises Command_Context_Changed, the handler below forwards the new
            // text to the main form.
            base.Command_Context_Changed += new EventHandler(GTAIS_Command_Context_Changed);

            CB_MODE_GTAIS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTAIS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CHECK_OUTPUTACTIVE_GTAIS.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_SYNCFRI_GTAIS.CheckedChanged += new EventHandler(CommandTextChanged);
            NUD_CHANGETHRES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_DURATION_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELALARM_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELCOUNT_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELDEBOUNCE_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELDELAY_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MAXTHRES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MINTHRES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_SAMPLERATE_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIMES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
           

            // Set after the handlers are attached, so these assignments already run
            // CommandTextChanged. DropDownList combos start at -1, and GetCommandText would
            // otherwise write -1 for mode and output ID.
            this.CB_MODE_GTAIS.SelectedIndex = 0;
            this.CB_OUTPUTID_GTAIS.SelectedIndex = 0;

            // Stores the text built from the starting values, so Command_Context holds a full
            // command right after construction.
            base.Command_Context = GetCommandText();
        }

        private void GTAIS_Command_Context_Changed(object sender, EventArgs e)
        {
            // Sends the "GTAIS" tag with the current command text and the base's Command_Index.
            Program.mainform.Fill_SendBox("GTAIS", base.Command_Context, base.Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Keeps fuel debounce strictly below the sampling number. Raising debounce to the
            // count or above lowers it by one, and lowering the count to debounce or below raises
            // it by one. For example, with count 20, entering debounce 20 leaves 19. Only the
            // control that changed is adjusted, and it is compared against the value the other
            // control shows now.
            if (sender.Equals(NUD_FUELDEBOUNCE_GTAIS))
            {
                if (NUD_FUELDEBOUNCE_GTAIS.Value >= NUD_FUELCOUNT_GTAIS.Value)
                {
                    NUD_FUELDEBOUNCE_GTAIS.Value--;
                }
            }
            else if (sender.Equals(NUD_FUELCOUNT_GTAIS))
            {
                if (NUD_FUELCOUNT_GTAIS.Value <= NUD_FUELDEBOUNCE_GTAIS.Value)
                {
                    NUD_FUELCOUNT_GTAIS.Value++;
                }
            }

            // Runs after any adjustment, so the stored text carries the corrected value.
            base.Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Fills 31 placeholders. {0} is the password and {1} is always "1"; the others follow
            // the index comments. Unused slots are empty strings, so the output has runs of bare
            // commas: fourteen empty fields sit between the FRI flag at 11 and debounce at 26.
            // FFFF$ ends every command. Check boxes are written as 1 or 0 and combo boxes as their
            // index, so the order of the mode list decides the number sent.
            return string.Format(
@"AT+GTAIS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},FFFF$"
            , new object[]{Program.password,//0
                           "1",//1 F0
                           CB_MODE_GTAIS.SelectedIndex,//2 F1
                           NUD_MINTHRES_GTAIS.Value,//3 F2
                           NUD_MAXTHRES_GTAIS.Value,//4 F3
                           NUD_SAMPLERATE_GTAIS.Value,//5 F4
                           "",//6 F5
                           CB_OUTPUTID_GTAIS.SelectedIndex,//7 F6
                           CHECK_OUTPUTACTIVE_GTAIS.Checked?1:0,//8 F7
                           NUD_DURATION_GTAIS.Value,//9 F8
                           NUD_TOGGLETIMES_GTAIS.Value,//10 F9
                           CHECK_SYNCFRI_GTAIS.Checked?1:0,//11 F10
                           "",//12 F11
                            "", //13 F12
                            "", //14 F13
                            "", //15 F14
                            "", //16 F15
                            "", //17 F16
                            "", //18 F17
                            "",//19 F18
                             "",//20 F19
                             "",//21 F20
                             "",//22 F21
                             "",//23 F22
                             "",//24 F23
                             "",//25 F24
                             NUD_FUELDEBOUNCE_GTAIS.Value,//26 F25
                             NUD_FUELDELAY_GTAIS.Value,//27 F26
                             NUD_FUELALARM_GTAIS.Value,//28 F27
                             NUD_FUELCOUNT_GTAIS.Value,//29 F28
                             NUD_CHANGETHRES_GTAIS.Value//30 F29
                           

            });
        }
        
        /// <summary>
        /// Returns true only when every field was read and assigned without an exception.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                // Each value is read one field later than GetCommandText writes it. Mode comes
                // from field 3 against slot 2, and the change threshold from field 31 against slot
                // 30.
                string[] buf = ret.Split(new char[]{','});
                CB_MODE_GTAIS.SelectedIndex = int.Parse(buf[3]);
                NUD_MINTHRES_GTAIS.Value = decimal.Parse(buf[4]);
                NUD_MAXTHRES_GTAIS.Value = decimal.Parse(buf[5]);
                NUD_SAMPLERATE_GTAIS.Value = decimal.Parse(buf[6]);
                CB_OUTPUTID_GTAIS.SelectedIndex = int.Parse(buf[8]);
                // Only the exact text "1" checks the box; any other text, including "1" with
                // spaces, clears it.
                CHECK_OUTPUTACTIVE_GTAIS.Checked = buf[9].Equals("1") ? true : false;
                NUD_DURATION_GTAIS.Value = decimal.Parse(buf[10]);
                NUD_TOGGLETIMES_GTAIS.Value = decimal.Parse(buf[11]);
                CHECK_SYNCFRI_GTAIS.Checked = buf[12].Equals("1") ? true : false;

                // Count is set before and after debounce, so neither is checked against the value
                // still on screen: a reply with debounce below count lands as sent.
                NUD_FUELCOUNT_GTAIS.Value = decimal.Parse(buf[30]);
                NUD_FUELDEBOUNCE_GTAIS.Value = decimal.Parse(buf[27]);
                NUD_FUELDELAY_GTAIS.Value = decimal.Parse(buf[28]);
                NUD_FUELALARM_GTAIS.Value = decimal.Parse(buf[29]);
                NUD_FUELCOUNT_GTAIS.Value = decimal.Parse(buf[30]);
                NUD_CHANGETHRES_GTAIS.Value = decimal.Parse(buf[31]);

                return true;
            }
            catch (Exception e)
            {
                // Failures all land here: too few fields, text that does not parse, or a value or
                // index the control rejects. Controls assigned before the failing field keep their
                // new values, and the rebuilt command reflects them.
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        
    }
}
