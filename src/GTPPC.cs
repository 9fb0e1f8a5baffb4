/*
 * A settings panel that builds and parses the AT+GTPPC command from five drop-down lists: mode,
 * front and interior camera picture resolution, and front and interior compression quality. Each
 * selection change rebuilds Command_Context through GetCommandText. The Command_Context_Changed
 * handler passes that text to the main form's send box. ParseCmd goes the other way and loads a
 * comma-separated reply back into the lists. The interior resolution list starts at value 1, so
 * its index is shifted by one in both directions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tracker_UC;

namespace SoltaTix
{
    public class GTPPC : UC
    {
        // Private vars
        private IContainer components = null;

        private Panel panel1;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup1;
        private Label label31;
        private Label label39;
        private Label label32;
        private Label label33;
        private ComboBox CB_FONTRESOLU;
        private ComboBox CB_INTERIORRESOLU;
        private ComboBox CB_INTERIORQUAL;
        private ComboBox CB_FONTQUAL;
        private Label label3;
        private ComboBox CB_MODE;

        #region Initialize GTPPC
        /// <summary>
        /// Clean up any resources being used.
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_MODE = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.CB_FONTRESOLU = new System.Windows.Forms.ComboBox();
            this.CB_INTERIORRESOLU = new System.Windows.Forms.ComboBox();
            this.CB_INTERIORQUAL = new System.Windows.Forms.ComboBox();
            this.CB_FONTQUAL = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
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
            this.label2.Location = new System.Drawing.Point(101, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = " is used to adjust the parameter on the picture.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTPPC";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label31);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label39);
            this.collapsableGroup1.Controls.Add(this.label32);
            this.collapsableGroup1.Controls.Add(this.label33);
            this.collapsableGroup1.Controls.Add(this.CB_FONTRESOLU);
            this.collapsableGroup1.Controls.Add(this.CB_MODE);
            this.collapsableGroup1.Controls.Add(this.CB_INTERIORRESOLU);
            this.collapsableGroup1.Controls.Add(this.CB_INTERIORQUAL);
            this.collapsableGroup1.Controls.Add(this.CB_FONTQUAL);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 198);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 28;
            this.label3.Text = "Mode:";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0: Disable",
            "1: Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(275, 37);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Size = new System.Drawing.Size(164, 22);
            this.CB_MODE.TabIndex = 25;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(215, 14);
            this.label31.TabIndex = 28;
            this.label31.Text = "Front Camera Picture Resolution:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(26, 133);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(229, 14);
            this.label39.TabIndex = 29;
            this.label39.Text = "Interior Camera Picture Resolution:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(26, 103);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(232, 14);
            this.label32.TabIndex = 30;
            this.label32.Text = "Front Camera Compression Quality:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(26, 163);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(246, 14);
            this.label33.TabIndex = 31;
            this.label33.Text = "Interior Camera Compression Quality:";
            // 
            // CB_FONTRESOLU
            // 
            this.CB_FONTRESOLU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FONTRESOLU.FormattingEnabled = true;
            this.CB_FONTRESOLU.Items.AddRange(new object[] {
            "0: 1920*1080",
            "1: 1280*720",
            "2: 640*360",
            "3: 320*180"});
            this.CB_FONTRESOLU.Location = new System.Drawing.Point(275, 69);
            this.CB_FONTRESOLU.Name = "CB_FONTRESOLU";
            this.CB_FONTRESOLU.Size = new System.Drawing.Size(164, 22);
            this.CB_FONTRESOLU.TabIndex = 25;
            // 
            // CB_INTERIORRESOLU
            // 
            this.CB_INTERIORRESOLU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INTERIORRESOLU.FormattingEnabled = true;
            this.CB_INTERIORRESOLU.Items.AddRange(new object[] {
            "1: 1280*720",
            "2: 640*360",
            "3: 320*180"});
            this.CB_INTERIORRESOLU.Location = new System.Drawing.Point(275, 129);
            this.CB_INTERIORRESOLU.Name = "CB_INTERIORRESOLU";
            this.CB_INTERIORRESOLU.Size = new System.Drawing.Size(164, 22);
            this.CB_INTERIORRESOLU.TabIndex = 24;
            // 
            // CB_INTERIORQUAL
            // 
            this.CB_INTERIORQUAL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_INTERIORQUAL.FormattingEnabled = true;
            this.CB_INTERIORQUAL.Items.AddRange(new object[] {
            "0: Low",
            "1: Middle",
            "2: High"});
            this.CB_INTERIORQUAL.Location = new System.Drawing.Point(275, 159);
            this.CB_INTERIORQUAL.Name = "CB_INTERIORQUAL";
            this.CB_INTERIORQUAL.Size = new System.Drawing.Size(164, 22);
            this.CB_INTERIORQUAL.TabIndex = 26;
            // 
            // CB_FONTQUAL
            // 
            this.CB_FONTQUAL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FONTQUAL.FormattingEnabled = true;
            this.CB_FONTQUAL.Items.AddRange(new object[] {
            "0: Low",
            "1: Middle",
            "2: High"});
            this.CB_FONTQUAL.Location = new System.Drawing.Point(275, 99);
            this.CB_FONTQUAL.Name = "CB_FONTQUAL";
            this.CB_FONTQUAL.Size = new System.Drawing.Size(164, 22);
            this.CB_FONTQUAL.TabIndex = 27;
            // 
            // GTPPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTPPC";
            this.Size = new System.Drawing.Size(785, 407);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion // Initialize GTPPC

        public GTPPC()
        {
            InitializeComponent();

            // 使用控件前先给控件赋值
            this.Command_Context_Changed += new EventHandler(GTPPC_Command_Context_Changed);
            CB_FONTQUAL.SelectedIndexChanged += CommandTextChanged;
            CB_FONTRESOLU.SelectedIndexChanged += CommandTextChanged;
            CB_INTERIORQUAL.SelectedIndexChanged += CommandTextChanged;
            CB_INTERIORRESOLU.SelectedIndexChanged += CommandTextChanged;
            CB_MODE.SelectedIndexChanged += CommandTextChanged;

            // The handlers are attached above, so each assignment here fires CommandTextChanged
            // and rebuilds the command from a half-set state; the final assignment below rebuilds
            // it with all five lists set.
            CB_MODE.SelectedIndex = 0;
            CB_FONTQUAL.SelectedIndex = 0;
            CB_FONTRESOLU.SelectedIndex = 0;
            CB_INTERIORQUAL.SelectedIndex = 0;
            CB_INTERIORRESOLU.SelectedIndex = 0;

            Command_Context = GetCommandText();

           
        }

        // 一定要有 修改参数才会触发的命令
        private void GTPPC_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTPPC", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            string ret;
            // Field order is password, mode, front resolution, front quality, interior resolution,
            // interior quality, three empty fields, then FFFF$; with every index at 0 this gives
            // "AT+GTPPC=<password>,0,0,0,1,0,,,,FFFF$".
            ret = string.Format("AT+GTPPC={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$",
                Program.password,
                CB_MODE.SelectedIndex,
                CB_FONTRESOLU.SelectedIndex,
                CB_FONTQUAL.SelectedIndex,
                CB_INTERIORRESOLU.SelectedIndex + 1,
                CB_INTERIORQUAL.SelectedIndex,
                "", "", "");

          return ret;
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] readStrings;

                readStrings = ret.Split(',');

                // Only fields 2 through 6 of the reply are read; fields 0 and 1 are skipped.
                CB_MODE.SelectedIndex = int.Parse(readStrings[2]);
                CB_FONTRESOLU.SelectedIndex = int.Parse(readStrings[3]);
                CB_FONTQUAL.SelectedIndex = int.Parse(readStrings[4]);
                // Turns the value 1..3 back into index 0..2, so "2" selects "2: 640*360".
                CB_INTERIORRESOLU.SelectedIndex = int.Parse(readStrings[5]) - 1;
                CB_INTERIORQUAL.SelectedIndex = int.Parse(readStrings[6]);
                return true;
            }
            catch (Exception ex)
            {
                // Too few fields, a non-numeric field or a value outside a list's range all end
                // here. Lists set before the failure keep their new values.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
