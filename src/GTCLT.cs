/*
 * Edits the 20 groups of an AT+GTCLT command inside a Tracker_UC.UC control. Each group's full
 * command text lives in commands. Whenever any input control changes, GetCommandText rebuilds the
 * selected group's entry from the controls and five bit masks, and all 20 entries are joined with
 * '|' into the inherited Command_Context. UpdateUI goes the other way: it splits one stored
 * command back into control values and mask bits. ParseCmd feeds both paths from outside. A
 * "LocalCommand," line replaces one group and a device reply replaces all 20; each stores the
 * joined text and then refreshes the controls. The Command_Context_Changed event is forwarded to
 * the main form's send box with the current context and group index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tracker_UC;
using BSE.Windows.Forms;

namespace SoltaTix
{
	public partial class GTCLT : Tracker_UC.UC
	{
		/// <summary>
		/// Bit masks for the five checked lists, where bit i matches item i. They are updated from
		/// ItemCheck's NewValue because that event fires before the list applies the new state, so
		/// GetCommandText reads these fields rather than the lists.
		/// </summary>
		UInt32 candata_mask = 0;
		UInt32 alarm1_mask = 0;
		UInt32 alarm2_mask = 0;
		UInt32 alarm3_mask = 0;
		UInt32 canreportexp_mask = 0;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private CollapsableGroup collapsableGroup1;
		private CollapsableGroup collapsableGroup2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckedListBox CHECKLB_CANDATAMASK_GTCLT;
		private System.Windows.Forms.CheckBox CHECK_CANDATAMASKALL_GTCLT;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox CHECK_ALARMMASK1ALL_GTCLT;
		private System.Windows.Forms.CheckedListBox CHECKLB_ALARMMASK1_GTCLT;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox CB_OUTPUTID;
		private CollapsableGroup collapsableGroup3;
		private System.Windows.Forms.Panel panel2;
		private AdvanceNumericUpDown NUD_LOWRPMTHRES_GTCLT;
		private AdvanceNumericUpDown NUD_HIGHRMPTHRES_GTCLT;
		private AdvanceNumericUpDown NUD_DEBOUNCETIME_GTCLT;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox CB_MODE_GTCLT;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.ComboBox CB_GROUPID_GTCLT;
		private System.Windows.Forms.Label label11;
		private AdvanceNumericUpDown NUD_TOGGLETIMES;
		private AdvanceNumericUpDown NUD_DURATION;
		private System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.CheckedListBox CHECKLB_CANREPORTEXPMASK_GTCLT;
		private System.Windows.Forms.CheckBox CHECK_CANREPORTEXPMASKALL_GTCLT;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox CHECK_ALARMMASK3ALL_GTCLT;
		private System.Windows.Forms.CheckedListBox CHECKLB_ALARMMASK3_GTCLT;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox CHECK_ALARMMASK2ALL_GTCLT;
		private System.Windows.Forms.CheckedListBox CHECKLB_ALARMMASK2_GTCLT;
		private System.Windows.Forms.Label label13;
		private AdvanceNumericUpDown NUD_VEHICLELOW;
		private AdvanceNumericUpDown NUD_VEHICLEHIGH;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Last joined text of all 20 group commands, separated by '|'.
		/// </summary>
		private string command_text = "";
		/// <summary>
		/// One complete AT+GTCLT string per group id 0 to 19, in the same order as the
		/// CB_GROUPID_GTCLT items.
		/// </summary>
		string[] commands = new string[20] {"","","","","","","","","","",
											"","","","","","","","","",""};
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Loads the stored command for group operate_index into the controls. After splitting on
		/// ',', index 0 holds "AT+GTCLT=" plus the password, 1 the group id (not read here), 11 an
		/// empty field, and 2 to 17 the settings; "AT+GTCLT=pw,3,1,5,..." gives mode 1 and debounce
		/// 5. Each assignment raises a change event that reloads commands from Command_Context and
		/// regenerates the selected entry, so the split is taken once, up front.
		/// </summary>
		private void UpdateUI(int operate_index)
		{
			UInt32 operate_mask = 0x00000001;
			string[] split_text = commands[operate_index].Split(',');
			CB_MODE_GTCLT.SelectedIndex = int.Parse(split_text[2]);
			NUD_DEBOUNCETIME_GTCLT.Value = decimal.Parse(split_text[3]);
			// Masks are parsed as hex to match the X8 format written by GetCommandText. They are
			// set before the lists are ticked, so the ItemCheck handlers that follow write the
			// same bits back.
			candata_mask = Convert.ToUInt32(split_text[4], 16);
			alarm1_mask = Convert.ToUInt32(split_text[5], 16);
			alarm2_mask = Convert.ToUInt32(split_text[6], 16);
			alarm3_mask = Convert.ToUInt32(split_text[7], 16);
			NUD_HIGHRMPTHRES_GTCLT.Value = decimal.Parse(split_text[8]);
			NUD_LOWRPMTHRES_GTCLT.Value = decimal.Parse(split_text[9]);
			canreportexp_mask = Convert.ToUInt32(split_text[10], 16);
			NUD_VEHICLEHIGH.Value = decimal.Parse(split_text[12]);
			NUD_VEHICLELOW.Value = decimal.Parse(split_text[13]);
			CB_OUTPUTID.SelectedIndex = int.Parse(split_text[14]);
			// Only the text "1" checks the box; any other value clears it.
			CHECK_OUTPUTSTATUS.Checked = (split_text[15].Equals("1"))? true:false;
			NUD_DURATION.Value = decimal.Parse(split_text[16]);
			NUD_TOGGLETIMES.Value = decimal.Parse(split_text[17]);

			// Walks one bit up the mask, one step per list item: item i is checked when bit i is
			// set. With mask 0x00000005, items 0 and 2 are checked and the rest are cleared.
			operate_mask = 0x00000001;
			for(int i = 0; i < CHECKLB_ALARMMASK1_GTCLT.Items.Count; i++)
			{
				if((operate_mask & alarm1_mask) == operate_mask)
					CHECKLB_ALARMMASK1_GTCLT.SetItemChecked(i, true);
				else
					CHECKLB_ALARMMASK1_GTCLT.SetItemChecked(i, false);
				operate_mask <<= 1;
			}

			operate_mask = 0x00000001;
			for(int i = 0; i < CHECKLB_ALARMMASK2_GTCLT.Items.Count; i++)
			{
				if((operate_mask & alarm2_mask) == operate_mask)
					CHECKLB_ALARMMASK2_GTCLT.SetItemChecked(i, true);
				else
					CHECKLB_ALARMMASK2_GTCLT.SetItemChecked(i, false);
				operate_mask <<= 1;
			}

			// Alarm mask 3 has 8 items, so only bits 0 to 7 are read; higher bits stay in
			// alarm3_mask but are not shown.
			operate_mask = 0x00000001;
			for(int i = 0; i < CHECKLB_ALARMMASK3_GTCLT.Items.Count; i++)
			{
				if((operate_mask & alarm3_mask) == operate_mask)
					CHECKLB_ALARMMASK3_GTCLT.SetItemChecked(i, true);
				else
					CHECKLB_ALARMMASK3_GTCLT.SetItemChecked(i, false);
				operate_mask <<= 1;
			}

			operate_mask = 0x00000001;
			for(int i = 0; i < CHECKLB_CANDATAMASK_GTCLT.Items.Count; i++)
			{
				if((operate_mask & candata_mask) == operate_mask)
					CHECKLB_CANDATAMASK_GTCLT.SetItemChecked(i, true);
				else
					CHECKLB_CANDATAMASK_GTCLT.SetItemChecked(i, false);
				operate_mask <<= 1;
			}

			// The expansion list has 24 items, so only bits 0 to 23 are shown.
			operate_mask = 0x00000001;
			for(int i = 0; i < CHECKLB_CANREPORTEXPMASK_GTCLT.Items.Count; i++)
			{
				if((operate_mask & canreportexp_mask) == operate_mask)
					CHECKLB_CANREPORTEXPMASK_GTCLT.SetItemChecked(i, true);
				else
					CHECKLB_CANREPORTEXPMASK_GTCLT.SetItemChecked(i, false);
				operate_mask <<= 1;
			}
		}

		public GTCLT()
		{
			InitializeComponent();
			// The output id is set before any handler is attached, so this assignment does not
			// regenerate a command.
			CB_OUTPUTID.SelectedIndex = 0;
			
			//窗体本身的相关属性
			this.Command_Context_Changed += new EventHandler(GTCLT_Command_Context_Changed);
			
			//所有窗体控件的事件都指向这个相关方法
			this.CB_GROUPID_GTCLT.SelectedIndexChanged += new EventHandler(this.Command_TextChanged);
			this.CB_MODE_GTCLT.SelectedIndexChanged += new EventHandler(this.Command_TextChanged);
			this.NUD_DEBOUNCETIME_GTCLT.ValueChanged += new EventHandler(this.Command_TextChanged);
			this.NUD_HIGHRMPTHRES_GTCLT.ValueChanged += new EventHandler(this.Command_TextChanged);
			this.NUD_LOWRPMTHRES_GTCLT.ValueChanged += new EventHandler(this.Command_TextChanged);
			this.CHECK_ALARMMASK1ALL_GTCLT.CheckedChanged += new EventHandler(this.Command_TextChanged);
			this.CHECK_ALARMMASK2ALL_GTCLT.CheckedChanged += new EventHandler(this.Command_TextChanged);
			this.CHECK_ALARMMASK3ALL_GTCLT.CheckedChanged += new EventHandler(this.Command_TextChanged);
			this.CHECK_CANDATAMASKALL_GTCLT.CheckedChanged += new EventHandler(this.Command_TextChanged);
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.CheckedChanged += new EventHandler(this.Command_TextChanged);
			this.CHECKLB_ALARMMASK1_GTCLT.ItemCheck += new ItemCheckEventHandler(this.Command_TextChanged);
			this.CHECKLB_ALARMMASK2_GTCLT.ItemCheck += new ItemCheckEventHandler(this.Command_TextChanged);
			this.CHECKLB_ALARMMASK3_GTCLT.ItemCheck += new ItemCheckEventHandler(this.Command_TextChanged);
			this.CHECKLB_CANDATAMASK_GTCLT.ItemCheck += new ItemCheckEventHandler(this.Command_TextChanged);
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.ItemCheck += new ItemCheckEventHandler(this.Command_TextChanged);
			this.NUD_VEHICLEHIGH.ValueChanged += new EventHandler(this.Command_TextChanged);
			this.NUD_VEHICLELOW.ValueChanged += new EventHandler(this.Command_TextChanged);
			this.CB_OUTPUTID.SelectedIndexChanged += new EventHandler(this.Command_TextChanged);
			this.CHECK_OUTPUTSTATUS.CheckedChanged += new EventHandler(this.Command_TextChanged);
			this.NUD_DURATION.ValueChanged += new EventHandler(this.Command_TextChanged);
			this.NUD_TOGGLETIMES.ValueChanged += new EventHandler(this.Command_TextChanged);

			// Seeds every group with a default command: mode Disable, with all CAN data and
			// report-expansion items checked. Only the first pass changes the mode and the
			// check-all boxes. That pass sets candata_mask to 0xFFFFFFFF through 32 ItemCheck
			// events and canreportexp_mask to 0x00FFFFFF through 24. Selecting group i fires the
			// handler, which finds commands[i] still empty and skips UpdateUI; the text is then
			// captured here.
			for(int i = 0; i < commands.Length; i++)
			{
				CB_MODE_GTCLT.SelectedIndex = 0;
				CHECK_CANDATAMASKALL_GTCLT.Checked = true;
				CHECK_CANREPORTEXPMASKALL_GTCLT.Checked = true;
				CB_GROUPID_GTCLT.SelectedIndex = i;
                commands[i] = GetCommandText();
			}
			// Returns to group 0. Its entry is filled now, so the handler loads it back into the
			// controls.
			CB_GROUPID_GTCLT.SelectedIndex = 0;
		}

		/// <summary>
		/// Passes the joined text of all groups and the selected group index to the main form's
		/// send box.
		/// </summary>
		void GTCLT_Command_Context_Changed(object sender, System.EventArgs e)
		{
			Program.mainform.Fill_SendBox("GTCLT", Command_Context, Command_Index);
		}

		/// <summary>
		/// Single handler for every input control. The first part depends on the sender. A
		/// check-all box sets every item of its list, which raises ItemCheck once per item. A list
		/// item sets or clears its bit. The group box switches the group and loads it. The mode box
		/// enables the threshold panel and the mask group only for mode 1. The tail always runs: it
		/// reloads commands from Command_Context, replaces the selected entry and publishes the
		/// joined text.
		/// </summary>
		void Command_TextChanged(object sender, System.EventArgs e)
		{
			if(sender.Equals(this.CHECK_ALARMMASK1ALL_GTCLT))
			{
				if(this.CHECK_ALARMMASK1ALL_GTCLT.Checked)
				{
					for(int i = 0; i < this.CHECKLB_ALARMMASK1_GTCLT.Items.Count; i++)
						this.CHECKLB_ALARMMASK1_GTCLT.SetItemChecked(i, true);
				}
				else
				{
					for(int i = 0; i < this.CHECKLB_ALARMMASK1_GTCLT.Items.Count; i++)
						this.CHECKLB_ALARMMASK1_GTCLT.SetItemChecked(i, false);
				}
			}
			else if(sender.Equals(this.CHECK_ALARMMASK2ALL_GTCLT))
			{
				if(this.CHECK_ALARMMASK2ALL_GTCLT.Checked)
				{
					for(int i = 0; i < this.CHECKLB_ALARMMASK2_GTCLT.Items.Count; i++)
						this.CHECKLB_ALARMMASK2_GTCLT.SetItemChecked(i, true);
				}
				else
				{
					for(int i = 0; i < this.CHECKLB_ALARMMASK2_GTCLT.Items.Count; i++)
						this.CHECKLB_ALARMMASK2_GTCLT.SetItemChecked(i, false);
				}
			}
			else if(sender.Equals(this.CHECK_ALARMMASK3ALL_GTCLT))
			{
				if(this.CHECK_ALARMMASK3ALL_GTCLT.Checked)
				{
					for(int i = 0; i < this.CHECKLB_ALARMMASK3_GTCLT.Items.Count; i++)
						this.CHECKLB_ALARMMASK3_GTCLT.SetItemChecked(i, true);
				}
				else
				{
					for(int i = 0; i < this.CHECKLB_ALARMMASK3_GTCLT.Items.Count; i++)
						this.CHECKLB_ALARMMASK3_GTCLT.SetItemChecked(i, false);
				}
			}
			else if(sender.Equals(this.CHECK_CANDATAMASKALL_GTCLT))
			{
				if(this.CHECK_CANDATAMASKALL_GTCLT.Checked)
				{
					for(int i = 0; i < this.CHECKLB_CANDATAMASK_GTCLT.Items.Count; i++)
						this.CHECKLB_CANDATAMASK_GTCLT.SetItemChecked(i, true);
				}
				else
				{
					for(int i = 0; i < this.CHECKLB_CANDATAMASK_GTCLT.Items.Count; i++)
						this.CHECKLB_CANDATAMASK_GTCLT.SetItemChecked(i, false);
				}
			}
			else if(sender.Equals(this.CHECK_CANREPORTEXPMASKALL_GTCLT))
			{
				if(this.CHECK_CANREPORTEXPMASKALL_GTCLT.Checked)
				{
					for(int i = 0; i < this.CHECKLB_CANREPORTEXPMASK_GTCLT.Items.Count; i++)
						this.CHECKLB_CANREPORTEXPMASK_GTCLT.SetItemChecked(i, true);
				}
				else
				{
					for(int i = 0; i < this.CHECKLB_CANREPORTEXPMASK_GTCLT.Items.Count; i++)
						this.CHECKLB_CANREPORTEXPMASK_GTCLT.SetItemChecked(i, false);
				}
			}
			else if(sender.Equals(this.CHECKLB_ALARMMASK1_GTCLT))
			{
				// The cast holds because the checked lists are wired only through ItemCheck.
				// Checking item 3 ORs in 1U << 3 = 0x8; clearing it ANDs with ~0x8.
				ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
				
				if(ev.NewValue == CheckState.Checked)
					alarm1_mask |= (1U << ev.Index);
				else
					alarm1_mask &= ~(1U << ev.Index);
			}
			else if(sender.Equals(this.CHECKLB_ALARMMASK2_GTCLT))
			{
				ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
				
				if(ev.NewValue == CheckState.Checked)
					alarm2_mask |= (1U << ev.Index);
				else
					alarm2_mask &= ~(1U << ev.Index);
			}
			else if(sender.Equals(this.CHECKLB_ALARMMASK3_GTCLT))
			{
				ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
				
				if(ev.NewValue == CheckState.Checked)
					alarm3_mask |= (1U << ev.Index);
				else
					alarm3_mask &= ~(1U << ev.Index);
			}
			else if(sender.Equals(this.CHECKLB_CANDATAMASK_GTCLT))
			{
				ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
				
				if(ev.NewValue == CheckState.Checked)
					candata_mask |= (1U << ev.Index);
				else
					candata_mask &= ~(1U << ev.Index);
			}
			else if(sender.Equals(this.CHECKLB_CANREPORTEXPMASK_GTCLT))
			{
				ItemCheckEventArgs ev = (ItemCheckEventArgs)e;
				
				if(ev.NewValue == CheckState.Checked)
					canreportexp_mask |= (1U << ev.Index);
				else
					canreportexp_mask &= ~(1U << ev.Index);
			}
			else if(sender.Equals(this.CB_GROUPID_GTCLT))
			{
				// Command_Index follows the selection and is sent along with the context to
				// Fill_SendBox.
				this.Command_Index = CB_GROUPID_GTCLT.SelectedIndex;
				// An empty entry, as during constructor seeding, is skipped because UpdateUI could
				// not parse it.
				if(!String.IsNullOrEmpty(commands[CB_GROUPID_GTCLT.SelectedIndex]))
					UpdateUI(CB_GROUPID_GTCLT.SelectedIndex);
			}
			else if(sender.Equals(this.CB_MODE_GTCLT))
			{
				// Mode 0 (Disable) greys out thresholds and masks; their values are still written
				// into the command text.
				if(CB_MODE_GTCLT.SelectedIndex == 0)
				{
					panel2.Enabled = false;
					collapsableGroup2.Enabled = false;
				}
				else
				{
					panel2.Enabled = true;
					collapsableGroup2.Enabled = true;
				}
			}


			
			// Brings commands back in line with the last published text before the selected entry
			// is overwritten. On the first events the context is still empty and commands is used
			// as is.
			if(!String.IsNullOrEmpty(Command_Context))
			{
				string[] split_texts;
				split_texts = Command_Context.Split('|');
				for(int i = 0; i < split_texts.Length; i++)
					commands[i] = split_texts[i];
			}

			// The group index is -1 only before a group is first chosen. In that case command_text
			// is left unchanged and republished, which starts out empty.
			if(CB_GROUPID_GTCLT.SelectedIndex >= 0)
			{
				commands[CB_GROUPID_GTCLT.SelectedIndex] = GetCommandText();
				command_text = "";
				// Always joins exactly 20 entries with 19 separators, as in "cmd0|cmd1|...|cmd19".
				for(int i = 0; i < 20; i++)
				{
					command_text += commands[i];
					if(i != 19)
						command_text += "|";
				}
			}
			Command_Context = command_text;
		}
		
		/// <summary>
		/// Builds the selected group's command from the controls in the field order UpdateUI reads
		/// back. Masks are written as 8-digit upper-case hex (0x00FFFFFF becomes 00FFFFFF), field
		/// 11 is left empty, the output status becomes 1 or 0, and the text ends with FFFF$.
		/// </summary>
		string GetCommandText()
		{
			return string.Format("AT+GTCLT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},FFFF$",
							Program.password,
							CB_GROUPID_GTCLT.SelectedIndex,
							CB_MODE_GTCLT.SelectedIndex,
							NUD_DEBOUNCETIME_GTCLT.Value,
							candata_mask.ToString("X8"),
							alarm1_mask.ToString("X8"),
							alarm2_mask.ToString("X8"),
							alarm3_mask.ToString("X8"),
							NUD_HIGHRMPTHRES_GTCLT.Value,
							NUD_LOWRPMTHRES_GTCLT.Value,
							canreportexp_mask.ToString("X8"),
							"",
							NUD_VEHICLEHIGH.Value,
							NUD_VEHICLELOW.Value,
							CB_OUTPUTID.SelectedIndex,
							((CHECK_OUTPUTSTATUS.Checked)? 1 : 0),
							NUD_DURATION.Value,
							NUD_TOGGLETIMES.Value);
		}

        /// <summary>
        /// Returns true after a local command line, and the result of Parse_from_Device otherwise.
        /// Any exception is passed to the main form's parse-exception report and yields false.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                    Parse_from_Local(ret);
                else
                   return Parse_from_Device(ret);
                return true;
            }
            catch (System.Exception err)
            {
                Program.mainform.Throw_ParseException(err.Message);
                return false;
            }
        }

        public void Parse_from_Local(string ret)
        {
            // recData[0] is "LocalCommand" and recData[1] is "AT+GTCLT=password", so [2] is the
            // group id.
            string[] recData = ret.Split(',');
            // A group id outside 0 to 19 throws here, which ParseCmd catches.
            int group = int.Parse(recData[2]);
            // Removing the prefix leaves an entry in the same form GetCommandText produces.
            commands[group] = ret.Replace("LocalCommand,", "");
            command_text = string.Join("|", commands);
            // The context is stored before UpdateUI because every control event raised there
            // reloads commands from Command_Context. Groups other than the selected one only have
            // their stored text changed.
            Command_Context = command_text;
            if (group == CB_GROUPID_GTCLT.SelectedIndex)
                UpdateUI(group);
        }

        /// <summary>
        /// Expects 20 consecutive reply lines, one per group, starting at the first line that
        /// contains "+GTCLT:". If no such line exists, the array stays null and Split throws. If
        /// fewer than 20 lines follow, indexing throws. Both cases reach the catch and return
        /// false.
        /// </summary>
        public bool Parse_from_Device(string ret)
        {
            try
            {
                string[] str_array = new string[20];
                //按换行符分割ret
                string[] split_text = ret.Split('\n');
                for (int i = 0; i < split_text.Length; i++)
                {
                    if (split_text[i].Contains("+GTCLT:"))
                    {
                        for (int j = 0; j < 20; j++)
                            str_array[j] = split_text[i + j];
                        break;
                    }
                }
                
                for(int i = 0; i < 20; i++)
                {
                    // Reply fields 2 to 18 fill placeholders 1 to 17, so reply field n becomes
                    // command field n-1. Reply field 2 becomes the group id, and field 12 lands in
                    // the slot GetCommandText leaves empty. Reply fields 0 and 1 are dropped and
                    // the local password is written instead.
                    split_text = str_array[i].Split(',');
                    commands[i] = string.Format("AT+GTCLT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},FFFF$",
                                                Program.password,
                                                split_text[2],
                                                split_text[3],
                                                split_text[4],
                                                split_text[5],
                                                split_text[6],
                                                split_text[7],
                                                split_text[8],
                                                split_text[9],
                                                split_text[10],
                                                split_text[11],
                                                split_text[12],
                                                split_text[13],
                                                split_text[14],
                                                split_text[15],
                                                split_text[16],
                                                split_text[17],
                                                split_text[18]);
                }
              
                command_text = "";
                for(int i = 0; i < commands.Length; i++)
			    {
				    command_text += commands[i];
				    if(i != commands.Length - 1)
				    	command_text += "|";
			    }
                // Published before UpdateUI for the same reason as in Parse_from_Local; only the
                // selected group is then shown in the controls.
                Command_Context = command_text;
                UpdateUI(CB_GROUPID_GTCLT.SelectedIndex);
                return true;
            }
            catch (System.Exception err)
            {
                Program.mainform.Throw_ParseException(err.Message);
                return false;
            }
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's component container is released only on an explicit dispose; the base
			// class handles the rest.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.collapsableGroup1 = new SoltaTix.CollapsableGroup();
			this.NUD_VEHICLELOW = new SoltaTix.AdvanceNumericUpDown();
			this.NUD_VEHICLEHIGH = new SoltaTix.AdvanceNumericUpDown();
			this.panel2 = new System.Windows.Forms.Panel();
			this.NUD_LOWRPMTHRES_GTCLT = new SoltaTix.AdvanceNumericUpDown();
			this.NUD_HIGHRMPTHRES_GTCLT = new SoltaTix.AdvanceNumericUpDown();
			this.NUD_DEBOUNCETIME_GTCLT = new SoltaTix.AdvanceNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.CB_MODE_GTCLT = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.CB_GROUPID_GTCLT = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.collapsableGroup2 = new SoltaTix.CollapsableGroup();
			this.CHECKLB_CANREPORTEXPMASK_GTCLT = new System.Windows.Forms.CheckedListBox();
			this.CHECK_CANREPORTEXPMASKALL_GTCLT = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.CHECK_ALARMMASK3ALL_GTCLT = new System.Windows.Forms.CheckBox();
			this.CHECKLB_ALARMMASK3_GTCLT = new System.Windows.Forms.CheckedListBox();
			this.label14 = new System.Windows.Forms.Label();
			this.CHECK_ALARMMASK2ALL_GTCLT = new System.Windows.Forms.CheckBox();
			this.CHECKLB_ALARMMASK2_GTCLT = new System.Windows.Forms.CheckedListBox();
			this.label13 = new System.Windows.Forms.Label();
			this.CHECK_ALARMMASK1ALL_GTCLT = new System.Windows.Forms.CheckBox();
			this.CHECKLB_ALARMMASK1_GTCLT = new System.Windows.Forms.CheckedListBox();
			this.label12 = new System.Windows.Forms.Label();
			this.CHECK_CANDATAMASKALL_GTCLT = new System.Windows.Forms.CheckBox();
			this.CHECKLB_CANDATAMASK_GTCLT = new System.Windows.Forms.CheckedListBox();
			this.label10 = new System.Windows.Forms.Label();
			this.collapsableGroup3 = new SoltaTix.CollapsableGroup();
			this.NUD_TOGGLETIMES = new SoltaTix.AdvanceNumericUpDown();
			this.NUD_DURATION = new SoltaTix.AdvanceNumericUpDown();
			this.CHECK_OUTPUTSTATUS = new System.Windows.Forms.CheckBox();
			this.CB_OUTPUTID = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.collapsableGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_VEHICLELOW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_VEHICLEHIGH)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_LOWRPMTHRES_GTCLT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHRMPTHRES_GTCLT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCETIME_GTCLT)).BeginInit();
			this.collapsableGroup2.SuspendLayout();
			this.collapsableGroup3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(785, 50);
			this.panel1.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(100, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(304, 14);
			this.label5.TabIndex = 1;
			this.label5.Text = "is used to set alarm threshold of CANBUS data.";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(20, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 14);
			this.label4.TabIndex = 0;
			this.label4.Text = "AT+GTCLT";
			// 
			// collapsableGroup1
			// 
			this.collapsableGroup1.Caption = "Basic Settings";
			this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.collapsableGroup1.Controls.Add(this.NUD_VEHICLELOW);
			this.collapsableGroup1.Controls.Add(this.NUD_VEHICLEHIGH);
			this.collapsableGroup1.Controls.Add(this.panel2);
			this.collapsableGroup1.Controls.Add(this.label19);
			this.collapsableGroup1.Controls.Add(this.CB_MODE_GTCLT);
			this.collapsableGroup1.Controls.Add(this.label18);
			this.collapsableGroup1.Controls.Add(this.label3);
			this.collapsableGroup1.Controls.Add(this.label17);
			this.collapsableGroup1.Controls.Add(this.CB_GROUPID_GTCLT);
			this.collapsableGroup1.Controls.Add(this.label16);
			this.collapsableGroup1.Controls.Add(this.label11);
			this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
			this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
			this.collapsableGroup1.Name = "collapsableGroup1";
			this.collapsableGroup1.Size = new System.Drawing.Size(785, 257);
			this.collapsableGroup1.TabIndex = 3;
			// 
			// NUD_VEHICLELOW
			// 
			this.NUD_VEHICLELOW.Location = new System.Drawing.Point(224, 216);
			this.NUD_VEHICLELOW.Maximum = new decimal(new int[] {
            454,
            0,
            0,
            0});
			this.NUD_VEHICLELOW.Name = "NUD_VEHICLELOW";
			this.NUD_VEHICLELOW.Size = new System.Drawing.Size(120, 22);
			this.NUD_VEHICLELOW.TabIndex = 33;
			this.NUD_VEHICLELOW.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
			// 
			// NUD_VEHICLEHIGH
			// 
			this.NUD_VEHICLEHIGH.Location = new System.Drawing.Point(225, 187);
			this.NUD_VEHICLEHIGH.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            0});
			this.NUD_VEHICLEHIGH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NUD_VEHICLEHIGH.Name = "NUD_VEHICLEHIGH";
			this.NUD_VEHICLEHIGH.Size = new System.Drawing.Size(120, 22);
			this.NUD_VEHICLEHIGH.TabIndex = 33;
			this.NUD_VEHICLEHIGH.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.NUD_LOWRPMTHRES_GTCLT);
			this.panel2.Controls.Add(this.NUD_HIGHRMPTHRES_GTCLT);
			this.panel2.Controls.Add(this.NUD_DEBOUNCETIME_GTCLT);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Location = new System.Drawing.Point(19, 91);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(369, 93);
			this.panel2.TabIndex = 29;
			// 
			// NUD_LOWRPMTHRES_GTCLT
			// 
			this.NUD_LOWRPMTHRES_GTCLT.Location = new System.Drawing.Point(145, 66);
			this.NUD_LOWRPMTHRES_GTCLT.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.NUD_LOWRPMTHRES_GTCLT.Name = "NUD_LOWRPMTHRES_GTCLT";
			this.NUD_LOWRPMTHRES_GTCLT.Size = new System.Drawing.Size(120, 22);
			this.NUD_LOWRPMTHRES_GTCLT.TabIndex = 33;
			this.NUD_LOWRPMTHRES_GTCLT.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// NUD_HIGHRMPTHRES_GTCLT
			// 
			this.NUD_HIGHRMPTHRES_GTCLT.Location = new System.Drawing.Point(146, 37);
			this.NUD_HIGHRMPTHRES_GTCLT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NUD_HIGHRMPTHRES_GTCLT.Name = "NUD_HIGHRMPTHRES_GTCLT";
			this.NUD_HIGHRMPTHRES_GTCLT.Size = new System.Drawing.Size(120, 22);
			this.NUD_HIGHRMPTHRES_GTCLT.TabIndex = 33;
			this.NUD_HIGHRMPTHRES_GTCLT.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			// 
			// NUD_DEBOUNCETIME_GTCLT
			// 
			this.NUD_DEBOUNCETIME_GTCLT.Location = new System.Drawing.Point(146, 7);
			this.NUD_DEBOUNCETIME_GTCLT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.NUD_DEBOUNCETIME_GTCLT.Name = "NUD_DEBOUNCETIME_GTCLT";
			this.NUD_DEBOUNCETIME_GTCLT.Size = new System.Drawing.Size(120, 22);
			this.NUD_DEBOUNCETIME_GTCLT.TabIndex = 33;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(273, 70);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 14);
			this.label8.TabIndex = 32;
			this.label8.Text = "x100 rpm";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 70);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(134, 14);
			this.label9.TabIndex = 30;
			this.label9.Text = "Low RPM Threshold:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(274, 41);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 14);
			this.label6.TabIndex = 29;
			this.label6.Text = "x100 rpm";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 14);
			this.label7.TabIndex = 27;
			this.label7.Text = "High RPM Threshold:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(274, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 14);
			this.label1.TabIndex = 26;
			this.label1.Text = "second";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(108, 14);
			this.label2.TabIndex = 24;
			this.label2.Text = "Debounce Time:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(352, 220);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(39, 14);
			this.label19.TabIndex = 32;
			this.label19.Text = "Km/h";
			// 
			// CB_MODE_GTCLT
			// 
			this.CB_MODE_GTCLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_MODE_GTCLT.FormattingEnabled = true;
			this.CB_MODE_GTCLT.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
			this.CB_MODE_GTCLT.Location = new System.Drawing.Point(166, 61);
			this.CB_MODE_GTCLT.Name = "CB_MODE_GTCLT";
			this.CB_MODE_GTCLT.Size = new System.Drawing.Size(119, 22);
			this.CB_MODE_GTCLT.TabIndex = 28;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(24, 220);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(195, 14);
			this.label18.TabIndex = 30;
			this.label18.Text = "Vehicle Speed Low Threshold:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(25, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 14);
			this.label3.TabIndex = 27;
			this.label3.Text = "Mode:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(353, 191);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(39, 14);
			this.label17.TabIndex = 29;
			this.label17.Text = "Km/h";
			// 
			// CB_GROUPID_GTCLT
			// 
			this.CB_GROUPID_GTCLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_GROUPID_GTCLT.FormattingEnabled = true;
			this.CB_GROUPID_GTCLT.Items.AddRange(new object[] {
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
			this.CB_GROUPID_GTCLT.Location = new System.Drawing.Point(166, 29);
			this.CB_GROUPID_GTCLT.Name = "CB_GROUPID_GTCLT";
			this.CB_GROUPID_GTCLT.Size = new System.Drawing.Size(119, 22);
			this.CB_GROUPID_GTCLT.TabIndex = 26;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(24, 191);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(197, 14);
			this.label16.TabIndex = 27;
			this.label16.Text = "Vehicle Speed High Threshold:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(25, 33);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(68, 14);
			this.label11.TabIndex = 25;
			this.label11.Text = "Group ID:";
			// 
			// collapsableGroup2
			// 
			this.collapsableGroup2.Caption = "Mask Settings";
			this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.collapsableGroup2.Controls.Add(this.CHECKLB_CANREPORTEXPMASK_GTCLT);
			this.collapsableGroup2.Controls.Add(this.CHECK_CANREPORTEXPMASKALL_GTCLT);
			this.collapsableGroup2.Controls.Add(this.label15);
			this.collapsableGroup2.Controls.Add(this.CHECK_ALARMMASK3ALL_GTCLT);
			this.collapsableGroup2.Controls.Add(this.CHECKLB_ALARMMASK3_GTCLT);
			this.collapsableGroup2.Controls.Add(this.label14);
			this.collapsableGroup2.Controls.Add(this.CHECK_ALARMMASK2ALL_GTCLT);
			this.collapsableGroup2.Controls.Add(this.CHECKLB_ALARMMASK2_GTCLT);
			this.collapsableGroup2.Controls.Add(this.label13);
			this.collapsableGroup2.Controls.Add(this.CHECK_ALARMMASK1ALL_GTCLT);
			this.collapsableGroup2.Controls.Add(this.CHECKLB_ALARMMASK1_GTCLT);
			this.collapsableGroup2.Controls.Add(this.label12);
			this.collapsableGroup2.Controls.Add(this.CHECK_CANDATAMASKALL_GTCLT);
			this.collapsableGroup2.Controls.Add(this.CHECKLB_CANDATAMASK_GTCLT);
			this.collapsableGroup2.Controls.Add(this.label10);
			this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
			this.collapsableGroup2.Location = new System.Drawing.Point(0, 307);
			this.collapsableGroup2.Name = "collapsableGroup2";
			this.collapsableGroup2.Size = new System.Drawing.Size(785, 1146);
			this.collapsableGroup2.TabIndex = 7;
			// 
			// CHECKLB_CANREPORTEXPMASK_GTCLT
			// 
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.CheckOnClick = true;
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.ColumnWidth = 300;
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.FormattingEnabled = true;
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.Items.AddRange(new object[] {
            "Ad-Blue Level",
            "Axle Weight 1st",
            "Axle Weight 3rd",
            "Axle Weight 4th",
            "Tachograph Overspeed Signal",
            "Tachograph Vehicle Motion Signal",
            "Tachograph Driving Direction",
            "Analog Input Value",
            "Engine Braking Factor",
            "Pedal Braking Factor",
            "Total Accelerator Kick-downs",
            "Total Effective Engine Speed Time",
            "Total Cruise Control Time",
            "Total Accelerator Kick-down Time",
            "Total Brake Applications",
            "Tachograph Driver 1 Card Number",
            "Tachograph Driver 2 Card Number",
            "Tachograph Driver 1 Name",
            "Tachograph Driver 2 Name",
            "Registration Number",
            "Expansion Information",
            "Rapid Brakings",
            "Rapid Accelerations",
            "Engine Torque"});
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.Location = new System.Drawing.Point(17, 923);
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.MultiColumn = true;
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.Name = "CHECKLB_CANREPORTEXPMASK_GTCLT";
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.Size = new System.Drawing.Size(752, 208);
			this.CHECKLB_CANREPORTEXPMASK_GTCLT.TabIndex = 53;
			// 
			// CHECK_CANREPORTEXPMASKALL_GTCLT
			// 
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.AutoSize = true;
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.Location = new System.Drawing.Point(668, 890);
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.Name = "CHECK_CANREPORTEXPMASKALL_GTCLT";
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.Size = new System.Drawing.Size(82, 18);
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.TabIndex = 52;
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.Text = "Check All";
			this.CHECK_CANREPORTEXPMASKALL_GTCLT.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(30, 890);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(189, 14);
			this.label15.TabIndex = 51;
			this.label15.Text = "CAN Report Expansion Mask:";
			// 
			// CHECK_ALARMMASK3ALL_GTCLT
			// 
			this.CHECK_ALARMMASK3ALL_GTCLT.AutoSize = true;
			this.CHECK_ALARMMASK3ALL_GTCLT.Location = new System.Drawing.Point(668, 755);
			this.CHECK_ALARMMASK3ALL_GTCLT.Name = "CHECK_ALARMMASK3ALL_GTCLT";
			this.CHECK_ALARMMASK3ALL_GTCLT.Size = new System.Drawing.Size(82, 18);
			this.CHECK_ALARMMASK3ALL_GTCLT.TabIndex = 50;
			this.CHECK_ALARMMASK3ALL_GTCLT.Text = "Check All";
			this.CHECK_ALARMMASK3ALL_GTCLT.UseVisualStyleBackColor = true;
			// 
			// CHECKLB_ALARMMASK3_GTCLT
			// 
			this.CHECKLB_ALARMMASK3_GTCLT.CheckOnClick = true;
			this.CHECKLB_ALARMMASK3_GTCLT.ColumnWidth = 300;
			this.CHECKLB_ALARMMASK3_GTCLT.FormattingEnabled = true;
			this.CHECKLB_ALARMMASK3_GTCLT.Items.AddRange(new object[] {
            "Under Low RPM Event",
            "Over Low RPM Event",
            "Under High RPM Event",
            "Over High RPM Event",
            "Under Vehicle Speed Low Threshold Event ",
            "Over Vehicle Speed Low Threshold Event",
            "Under Vehicle Speed High Threshold Event",
            "Over Vehicle Speed High Threshold Event"});
			this.CHECKLB_ALARMMASK3_GTCLT.Location = new System.Drawing.Point(15, 784);
			this.CHECKLB_ALARMMASK3_GTCLT.MultiColumn = true;
			this.CHECKLB_ALARMMASK3_GTCLT.Name = "CHECKLB_ALARMMASK3_GTCLT";
			this.CHECKLB_ALARMMASK3_GTCLT.Size = new System.Drawing.Size(755, 89);
			this.CHECKLB_ALARMMASK3_GTCLT.TabIndex = 49;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(30, 755);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(95, 14);
			this.label14.TabIndex = 48;
			this.label14.Text = "Alarm Mask 3:";
			// 
			// CHECK_ALARMMASK2ALL_GTCLT
			// 
			this.CHECK_ALARMMASK2ALL_GTCLT.AutoSize = true;
			this.CHECK_ALARMMASK2ALL_GTCLT.Location = new System.Drawing.Point(668, 514);
			this.CHECK_ALARMMASK2ALL_GTCLT.Name = "CHECK_ALARMMASK2ALL_GTCLT";
			this.CHECK_ALARMMASK2ALL_GTCLT.Size = new System.Drawing.Size(82, 18);
			this.CHECK_ALARMMASK2ALL_GTCLT.TabIndex = 18;
			this.CHECK_ALARMMASK2ALL_GTCLT.Text = "Check All";
			this.CHECK_ALARMMASK2ALL_GTCLT.UseVisualStyleBackColor = true;
			// 
			// CHECKLB_ALARMMASK2_GTCLT
			// 
			this.CHECKLB_ALARMMASK2_GTCLT.CheckOnClick = true;
			this.CHECKLB_ALARMMASK2_GTCLT.ColumnWidth = 250;
			this.CHECKLB_ALARMMASK2_GTCLT.FormattingEnabled = true;
			this.CHECKLB_ALARMMASK2_GTCLT.Items.AddRange(new object[] {
            "Running Lights",
            "Low Beam",
            "High Beam",
            "Front Fog Light",
            "Rear Fog Light",
            "Hazard Lights",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Driver Door",
            "Passenger Door ",
            "Rear Left Door",
            "Rear Right Door",
            "Trunk",
            "Hood",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved"});
			this.CHECKLB_ALARMMASK2_GTCLT.Location = new System.Drawing.Point(15, 543);
			this.CHECKLB_ALARMMASK2_GTCLT.MultiColumn = true;
			this.CHECKLB_ALARMMASK2_GTCLT.Name = "CHECKLB_ALARMMASK2_GTCLT";
			this.CHECKLB_ALARMMASK2_GTCLT.Size = new System.Drawing.Size(755, 191);
			this.CHECKLB_ALARMMASK2_GTCLT.TabIndex = 17;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(30, 514);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(95, 14);
			this.label13.TabIndex = 16;
			this.label13.Text = "Alarm Mask 2:";
			// 
			// CHECK_ALARMMASK1ALL_GTCLT
			// 
			this.CHECK_ALARMMASK1ALL_GTCLT.AutoSize = true;
			this.CHECK_ALARMMASK1ALL_GTCLT.Location = new System.Drawing.Point(668, 278);
			this.CHECK_ALARMMASK1ALL_GTCLT.Name = "CHECK_ALARMMASK1ALL_GTCLT";
			this.CHECK_ALARMMASK1ALL_GTCLT.Size = new System.Drawing.Size(82, 18);
			this.CHECK_ALARMMASK1ALL_GTCLT.TabIndex = 15;
			this.CHECK_ALARMMASK1ALL_GTCLT.Text = "Check All";
			this.CHECK_ALARMMASK1ALL_GTCLT.UseVisualStyleBackColor = true;
			// 
			// CHECKLB_ALARMMASK1_GTCLT
			// 
			this.CHECKLB_ALARMMASK1_GTCLT.CheckOnClick = true;
			this.CHECKLB_ALARMMASK1_GTCLT.ColumnWidth = 250;
			this.CHECKLB_ALARMMASK1_GTCLT.FormattingEnabled = true;
			this.CHECKLB_ALARMMASK1_GTCLT.Items.AddRange(new object[] {
            "FL – fuel low indicator",
            "DS – driver seatbelt indicator",
            "AC – air conditioning",
            "CC – cruise control",
            "B – brake pedal",
            "C – clutch pedal",
            "H – handbrake",
            "CL – central lock",
            "R – reverse gear",
            "RL – running lights",
            "LB – low beams",
            "HB – high beams",
            "RFL – rear fog lights ",
            "FFL – front fog lights",
            "D – doors",
            "T – trunk",
            "W – webcast",
            "BFL – brake fluid low indicator",
            "CLL – coolant level low indicator",
            "BAT– battery indicator",
            "BF – brake system failure indicator",
            "OP – oil pressure indicator",
            "EH – engine hot indicator",
            "ABS – ABS failure indicator",
            "ESP – ESP failure indicator",
            "CHK –“check engine” indicator",
            "AIR – airbags indicator",
            "SC – service call indicator",
            "OLL – oil level low indicator",
            "Reserved",
            "Reserved",
            "Reserved"});
			this.CHECKLB_ALARMMASK1_GTCLT.Location = new System.Drawing.Point(15, 307);
			this.CHECKLB_ALARMMASK1_GTCLT.MultiColumn = true;
			this.CHECKLB_ALARMMASK1_GTCLT.Name = "CHECKLB_ALARMMASK1_GTCLT";
			this.CHECKLB_ALARMMASK1_GTCLT.Size = new System.Drawing.Size(755, 191);
			this.CHECKLB_ALARMMASK1_GTCLT.TabIndex = 14;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(30, 278);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(95, 14);
			this.label12.TabIndex = 13;
			this.label12.Text = "Alarm Mask 1:";
			// 
			// CHECK_CANDATAMASKALL_GTCLT
			// 
			this.CHECK_CANDATAMASKALL_GTCLT.AutoSize = true;
			this.CHECK_CANDATAMASKALL_GTCLT.Location = new System.Drawing.Point(667, 36);
			this.CHECK_CANDATAMASKALL_GTCLT.Name = "CHECK_CANDATAMASKALL_GTCLT";
			this.CHECK_CANDATAMASKALL_GTCLT.Size = new System.Drawing.Size(82, 18);
			this.CHECK_CANDATAMASKALL_GTCLT.TabIndex = 12;
			this.CHECK_CANDATAMASKALL_GTCLT.Text = "Check All";
			this.CHECK_CANDATAMASKALL_GTCLT.UseVisualStyleBackColor = true;
			// 
			// CHECKLB_CANDATAMASK_GTCLT
			// 
			this.CHECKLB_CANDATAMASK_GTCLT.CheckOnClick = true;
			this.CHECKLB_CANDATAMASK_GTCLT.ColumnWidth = 250;
			this.CHECKLB_CANDATAMASK_GTCLT.FormattingEnabled = true;
			this.CHECKLB_CANDATAMASK_GTCLT.Items.AddRange(new object[] {
            "VIN",
            "Ignition Key",
            "Total Distance",
            "Total Fuel Used",
            "Vehicle Speed",
            "Engine RPM",
            "Engine Coolant Temperature",
            "Fuel Consumption",
            "Fuel Level",
            "Range",
            "Accelerator Pedal Pressure",
            "Total Engine Hours",
            "Total Driving Time",
            "Total Engine Idle Time",
            "Total Idle Fuel Used",
            "Axle Weight",
            "Tachograph Information",
            "Detailed Information/Indicators",
            "Lights",
            "Doors",
            "Total Vehicle Overspeed Time",
            "Total Vehicle Engine Overspeed Time",
            "Total Distance Impulses",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "CAN Report Expansion Mask",
            "Reserved",
            "Reserved"});
			this.CHECKLB_CANDATAMASK_GTCLT.Location = new System.Drawing.Point(14, 65);
			this.CHECKLB_CANDATAMASK_GTCLT.MultiColumn = true;
			this.CHECKLB_CANDATAMASK_GTCLT.Name = "CHECKLB_CANDATAMASK_GTCLT";
			this.CHECKLB_CANDATAMASK_GTCLT.Size = new System.Drawing.Size(755, 191);
			this.CHECKLB_CANDATAMASK_GTCLT.TabIndex = 11;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(29, 36);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(108, 14);
			this.label10.TabIndex = 10;
			this.label10.Text = "CAN Data Mask:";
			// 
			// collapsableGroup3
			// 
			this.collapsableGroup3.Caption = "Output Settings";
			this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.collapsableGroup3.Controls.Add(this.NUD_TOGGLETIMES);
			this.collapsableGroup3.Controls.Add(this.NUD_DURATION);
			this.collapsableGroup3.Controls.Add(this.CHECK_OUTPUTSTATUS);
			this.collapsableGroup3.Controls.Add(this.CB_OUTPUTID);
			this.collapsableGroup3.Controls.Add(this.label20);
			this.collapsableGroup3.Controls.Add(this.label23);
			this.collapsableGroup3.Controls.Add(this.label22);
			this.collapsableGroup3.Controls.Add(this.label21);
			this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
			this.collapsableGroup3.Location = new System.Drawing.Point(0, 1453);
			this.collapsableGroup3.Name = "collapsableGroup3";
			this.collapsableGroup3.Size = new System.Drawing.Size(785, 153);
			this.collapsableGroup3.TabIndex = 8;
			// 
			// NUD_TOGGLETIMES
			// 
			this.NUD_TOGGLETIMES.Location = new System.Drawing.Point(116, 101);
			this.NUD_TOGGLETIMES.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.NUD_TOGGLETIMES.Name = "NUD_TOGGLETIMES";
			this.NUD_TOGGLETIMES.Size = new System.Drawing.Size(120, 22);
			this.NUD_TOGGLETIMES.TabIndex = 33;
			this.NUD_TOGGLETIMES.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
			// 
			// NUD_DURATION
			// 
			this.NUD_DURATION.Location = new System.Drawing.Point(116, 70);
			this.NUD_DURATION.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.NUD_DURATION.Name = "NUD_DURATION";
			this.NUD_DURATION.Size = new System.Drawing.Size(120, 22);
			this.NUD_DURATION.TabIndex = 33;
			this.NUD_DURATION.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
			// 
			// CHECK_OUTPUTSTATUS
			// 
			this.CHECK_OUTPUTSTATUS.AutoSize = true;
			this.CHECK_OUTPUTSTATUS.Location = new System.Drawing.Point(279, 38);
			this.CHECK_OUTPUTSTATUS.Name = "CHECK_OUTPUTSTATUS";
			this.CHECK_OUTPUTSTATUS.Size = new System.Drawing.Size(115, 18);
			this.CHECK_OUTPUTSTATUS.TabIndex = 3;
			this.CHECK_OUTPUTSTATUS.Text = "Output Status";
			this.CHECK_OUTPUTSTATUS.UseVisualStyleBackColor = true;
			// 
			// CB_OUTPUTID
			// 
			this.CB_OUTPUTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_OUTPUTID.FormattingEnabled = true;
			this.CB_OUTPUTID.Items.AddRange(new object[] {
            "0",
            "1"});
			this.CB_OUTPUTID.Location = new System.Drawing.Point(116, 36);
			this.CB_OUTPUTID.Name = "CB_OUTPUTID";
			this.CB_OUTPUTID.Size = new System.Drawing.Size(121, 22);
			this.CB_OUTPUTID.TabIndex = 2;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(20, 40);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(74, 14);
			this.label20.TabIndex = 1;
			this.label20.Text = "Output ID:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(20, 105);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(93, 14);
			this.label23.TabIndex = 30;
			this.label23.Text = "Toggle Times:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(236, 74);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(57, 14);
			this.label22.TabIndex = 30;
			this.label22.Text = "*100ms";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(20, 74);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(66, 14);
			this.label21.TabIndex = 30;
			this.label21.Text = "Duration:";
			// 
			// GTCLT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.collapsableGroup3);
			this.Controls.Add(this.collapsableGroup2);
			this.Controls.Add(this.collapsableGroup1);
			this.Controls.Add(this.panel1);
			this.Name = "GTCLT";
			this.Size = new System.Drawing.Size(785, 1664);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.collapsableGroup1.ResumeLayout(false);
			this.collapsableGroup1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_VEHICLELOW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_VEHICLEHIGH)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_LOWRPMTHRES_GTCLT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_HIGHRMPTHRES_GTCLT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCETIME_GTCLT)).EndInit();
			this.collapsableGroup2.ResumeLayout(false);
			this.collapsableGroup2.PerformLayout();
			this.collapsableGroup3.ResumeLayout(false);
			this.collapsableGroup3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
