using System;
using System.Collections.Generic;
using System.IO;

namespace VelraTo
{
    /// <summary>
    /// Reads and writes an ini file such as autorun.inf or data\settings.ini. The lines are kept
    /// as they are, so Save writes back every other section, key and comment in its order.
    /// </summary>
    public class IniFile
    {
        private string path;
        private List<string> lines = new List<string>();

        /// <summary>
        /// A missing file loads as empty; Save then creates it.
        /// </summary>
        public IniFile(string path)
        {
            this.path = path;
            if (File.Exists(path))
                lines.AddRange(File.ReadAllLines(path));
        }

        /// <summary>
        /// Returns the value, or "" where the section or the key is missing. With caseSensitive
        /// false, "AutoRun" and "ICON" find "icon=" under "[autorun]", as Windows reads autorun.inf.
        /// </summary>
        public string getValue(string section, string key, bool caseSensitive)
        {
            int index = FindKey(section, key, caseSensitive);
            if (index < 0)
                return "";
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets the key, adding the section at the end of the file or the key at the end of its
        /// section where missing.
        /// </summary>
        public void setValue(string section, string key, string value, bool caseSensitive)
        {
            int index = FindKey(section, key, caseSensitive);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
                return;
            }

            int start = FindSection(section, caseSensitive);
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
                return;
            }

            // The key goes after the section's last non-empty line, before any blank lines that
            // part it from the next section.
            int end = start + 1;
            for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                if (lines[i].Trim() != "")
                    end = i + 1;
            }
            lines.Insert(end, key + "=" + value);
        }

        public void deleteValue(string section, string key, bool caseSensitive)
        {
            int index = FindKey(section, key, caseSensitive);
            if (index >= 0)
                lines.RemoveAt(index);
        }

        public void Save()
        {
            File.WriteAllLines(path, lines.ToArray());
        }

        private int FindSection(string section, bool caseSensitive)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i]) && SameName(lines[i].Trim().Trim('[', ']').Trim(), section, caseSensitive))
                    return i;
            }
            return -1;
        }

        private int FindKey(string section, string key, bool caseSensitive)
        {
            int start = FindSection(section, caseSensitive);
            if (start < 0)
                return -1;
            for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                string line = lines[i].Trim();
                if (!line.StartsWith(";") && line.Contains("=") &&
                    SameName(line.Substring(0, line.IndexOf('=')).Trim(), key, caseSensitive))
                    return i;
            }
            return -1;
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static bool SameName(string a, string b, bool caseSensitive)
        {
            return String.Equals(a, b, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
        }
    }
}
