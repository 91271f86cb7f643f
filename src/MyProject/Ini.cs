using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MyProject
{
    /// <summary>
    /// Reads and writes an ini file of [section] and key=value lines in UTF-8.
    /// </summary>
    public class Ini
    {
        string path;

        public Ini(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns "" when the file, the section or the key is missing.
        /// </summary>
        public string ReadValue(string section, string key)
        {
            if (!File.Exists(path)) return "";
            string str_section = "";
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string t = line.Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    str_section = t.Substring(1, t.Length - 2);
                }
                else if (str_section == section && t.StartsWith(key + "="))
                {
                    return t.Substring(key.Length + 1);
                }
            }
            return "";
        }

        /// <summary>
        /// Replaces the key's value, or adds the key at the end of its section, adding the section
        /// and the file when absent. The other lines stay as they were.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path)) lines.AddRange(File.ReadAllLines(path, Encoding.UTF8));
            string str_section = "";
            int int_found = -1;//该键所在行
            int int_end = -1;//该节最后一行之后的位置
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    str_section = t.Substring(1, t.Length - 2);
                    if (str_section == section) int_end = i + 1;
                }
                else if (str_section == section && t.Length > 0)
                {
                    int_end = i + 1;
                    if (t.StartsWith(key + "=")) int_found = i;
                }
            }
            if (int_found >= 0)
            {
                lines[int_found] = key + "=" + value;
            }
            else
            {
                if (int_end < 0)
                {
                    lines.Add("[" + section + "]");
                    int_end = lines.Count;
                }
                lines.Insert(int_end, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
