/*
 * Fills the twenty per-ID GTPEO command strings from either a device response or a local command,
 * joins them with '|' into Command_Context and shows the selected ID's entry in the controls.
 * ParseCmd picks the path by the "LocalCommand," prefix. Both parsers build entries in the comma
 * layout that GetCommandText writes, and UpdateUI reads that layout back by field position. Parse
 * errors surface as exceptions, which ParseCmd reports and turns into false.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoltaTix
{
    public partial class GTPEO : Tracker_UC.UC
    {
        
              private void UpdateUI(int operate_index)
              {

                  // The entry is split into a local array before any control is set, so handlers
                  // fired by the assignments below can rewrite commands without changing what is
                  // read here. Field 2 is the mode, field 3 the start point and field 4 the end
                  // point, followed by one lon,lat pair per point from field 5.
                  string[] cmds = commands[operate_index].Split(new char[] { ',' });
                  CB_MODE_GTPEO.SelectedIndex = int.Parse(cmds[2]);
                  NUD_START_GTPEO.Value = decimal.Parse(cmds[3]);
                  NUD_END_GTPEO.Value = decimal.Parse(cmds[4]);
                  // len is read from the controls after both assignments, so it is the number of
                  // stored pairs; e.g. start 2 and end 4 give 3 pairs in fields 5 to 10.
                  int len = (int)((NUD_END_GTPEO.Value - NUD_START_GTPEO.Value) + 1);
                  int j=0;
                  for (int i = 0; i < 10; i++)
                  {
                    
                        if ((i + 1) < NUD_START_GTPEO.Value)
                        {
                            nm_longitude[i].Value = 0;
                            nm_latitude[i].Value = 0;
                        }
                        else if ((i + 1) > NUD_END_GTPEO.Value)
                        {
                            nm_longitude[i].Value = 0;
                            nm_latitude[i].Value = 0;
                        }
                        else
                        {
                            // j counts only in-range points, so pair j sits at fields 5+2j and
                            // 6+2j; empty fields, as written for a blank polygon, show as 0.
                            if (cmds[(j * 2) + 5] != "")
                                nm_longitude[i].Value = decimal.Parse(cmds[(j * 2) + 5], System.Globalization.CultureInfo.InvariantCulture);
                            else
                                nm_longitude[i].Value = 0;
                            if (cmds[(j * 2) + 6] != "")
                               nm_latitude[i].Value = decimal.Parse(cmds[(j * 2) + 6], System.Globalization.CultureInfo.InvariantCulture);
                            else
                                 nm_latitude[i].Value =0;
                           
                            j++;
                        }
                 }
                   
                  // The interval follows the last pair: with len 3 it is field 5+6 = 11.
                  NUD_CHECKINTERVAL_GTPEO.Value = decimal.Parse(cmds[5+(len*2)]);
              }
       public override bool ParseCmd(string ret)
       {
           try
           {

               // An exception from either parser, such as a missing field or too few response
               // lines, lands in the catch below.
               if (ret.StartsWith("LocalCommand,"))
                   Parse_from_Local(ret);
               else
                   Parse_from_Device(ret);
               return true;
           }

           catch (Exception ex)
           {
               Program.mainform.Throw_ParseException(ex.Message); return false;
           }

       }

       private void Parse_from_Device(string ret)
       {
         
          string[] ret_lines = new string[20];

            string[] lines = ret.Split('\n');
            for (int i = 0; i < lines.Length; ++i)
            {
                if (lines[i].Contains("+GTPEO:"))
                {
                    // Takes the first line containing "+GTPEO:" and the 19 after it, one per ID 0
                    // to 19; if no line matches, ret_lines stays null and the Split below throws.
                    for (int ii = 0; ii < 20; ii++) ret_lines[ii] = lines[i + ii];
                    break;
                }
            }
            for (int index = 0; index < 20; index++)
            {
                string[] Parameter = ret_lines[index].Split(',');
                int first_point = 0;
                int last_point = 0;
                string Polygon = "";

                // Fields 6 to 25 hold ten lon,lat pairs; first_point and last_point number the first
                // and the last point set. Example: field 8 set gives (8-6)/2+1 = 2.
                for (int j = 6; j < 26; j++)
                {
                    if (Parameter[j] != "")
                    {
                        first_point = ((j - 6) / 2) + 1;
                        break;
                    }

                }
                 for (int j = 6; j < 26; j++)
                {
                    if (Parameter[j] != "")
                    {
                        last_point = ((j - 6) / 2) + 1;
                    }

                }
                     
           
                // first_point stays 0 only when all twenty coordinate fields are empty, so
                // last_point is 0 too; such an ID gets points 1 to 3 with six empty fields.
                if ((first_point==0)&&(last_point<3))
                {
                  
                    first_point =1;
                    last_point =3;
                    Polygon = ",,,,,";
                }
                else
                {
                 
                    // Copies pairs first_point to last_point; e.g. points 2 to 4 take fields 8 to
                    // 13.
                    for (int j = first_point; j <= last_point; j++)
                    {
                        Polygon = Polygon + Parameter[6 + ((j - 1) * 2)] + ",";
                        Polygon = Polygon + Parameter[7 + ((j - 1) * 2)];
                        
                        if (j != last_point)
                            Polygon = Polygon + ",";
                    }
                }

                // Device field 2 fills the ID slot, field 3 the mode slot and field 26 the check
                // interval, giving the layout UpdateUI reads.
                commands[index] = string.Format("AT+GTPEO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},FFFF$",
                    Program.password, Parameter[2], Parameter[3], first_point, last_point, Polygon, Parameter[26],"","","","","","","","");
              }
            Command_Context = command_text = string.Join("|", commands);
            UpdateUI(CB_GEOID_GTPEO.SelectedIndex);
          
       }
       private void Parse_from_Local(string ret)
       {
           string[] Parameter = ret.Split(',');
           // Field 0 is the prefix and field 1 holds "AT+GTPEO=" with the password, so field 2 is
           // the ID; it must be 0 to 19, or the array index throws.
           int index = int.Parse(Parameter[2]);
           commands[index] = ret.Replace("LocalCommand,", "");
           Command_Context = command_text = string.Join("|", commands);
           // The controls are refreshed only when the changed ID is the one shown.
           if (index == CB_GEOID_GTPEO.SelectedIndex) UpdateUI(CB_GEOID_GTPEO.SelectedIndex);

       }
    }
}
