using System;
using System.Collections.Generic;
using System.IO;

namespace SoltaTix
{
    /// <summary>
    /// Reads and writes a "[Section]" / "key=value" text file. A missing file, section or key
    /// reads as "", and every write saves the file at once.
    /// </summary>
    public class Ini
    {
        private string path;

        public Ini(string path)
        {
            this.path = path;
        }

        public string ReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            if (index < 0)
                return "";
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            if (index >= 0)
                lines[index] = key + "=" + value;
            else
            {
                int start = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    // The key goes after the section's last line, before the next section.
                    int end = start + 1;
                    while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                        end++;
                    while (end > start + 1 && lines[end - 1].Trim().Length == 0)
                        end--;
                    lines.Insert(end, key + "=" + value);
                }
            }
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(path))
                return new List<string>();
            return new List<string>(File.ReadAllLines(path));
        }

        /// <summary>
        /// Index of the key's line inside the section, or -1.
        /// </summary>
        private int FindKey(List<string> lines, string section, string key)
        {
            bool in_section = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    in_section = line.Substring(1, line.Length - 2).Trim().Equals(section, StringComparison.OrdinalIgnoreCase);
                else if (in_section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
