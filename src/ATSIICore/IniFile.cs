/*
 * One ini file of "[section]" headers and "key=value" lines. Each get reads the file again and each
 * set rewrites it, so every store built on this class shows what another store or an earlier run
 * wrote. A missing file or key gives the default; the file and its folder are made on the first set.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ATSIICore
{
    public class IniFile
    {
        private readonly string _filePath;

        public IniFile(string filePath)
        {
            _filePath = filePath;
        }

        public string GetString(string section, string key, string defaultValue)
        {
            // A missing file gives the default without creating anything; only Save creates the
            // file.
            if (!File.Exists(_filePath))
            {
                return defaultValue;
            }

            // Lines above the first header have a null section, which SameName matches to no named
            // section, so they are never read.
            string currentSection = null;
            foreach (string rawLine in File.ReadAllLines(_filePath))
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // "[ ATS2 ]" and "[ATS2]" both give the section ATS2.
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                int equals = line.IndexOf('=');
                // equals > 0 skips lines without '=' and lines starting with it; the first match
                // wins, and the value is all text after the first '=', e.g. "Dir = C:\a=b " gives
                // "C:\a=b".
                if (equals > 0 && SameName(currentSection, section) && SameName(line.Substring(0, equals).Trim(), key))
                {
                    return line.Substring(equals + 1).Trim();
                }
            }

            return defaultValue;
        }

        public void SetString(string section, string key, string value)
        {
            var lines = new List<string>(File.Exists(_filePath) ? File.ReadAllLines(_filePath) : new string[0]);
            string currentSection = null;
            // Index after the section's last non-blank entry; it stays -1 when no entry of the
            // section is seen, even under an existing bare header, and then a second header of
            // that name is appended, which GetString still searches.
            int insertAt = -1;

            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                if (!SameName(currentSection, section))
                {
                    continue;
                }

                int equals = line.IndexOf('=');
                if (equals > 0 && SameName(line.Substring(0, equals).Trim(), key))
                {
                    // Replaces only the first match, written with the caller's key spelling and no
                    // spaces around '='.
                    lines[i] = key + "=" + value;
                    Save(lines);
                    return;
                }

                // Blank lines do not move insertAt, so with "[A]","x=1","","[B]" a new key in A
                // goes at index 2, before the blank line.
                if (line.Length > 0)
                {
                    insertAt = i + 1;
                }
            }

            if (insertAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }

            lines.Insert(insertAt, key + "=" + value);
            Save(lines);
        }

        public bool GetBool(string section, string key, bool defaultValue)
        {
            bool value;
            // The null default makes a missing key fail TryParse; bool.TryParse takes "true" in
            // any case but not "1" or "yes".
            return bool.TryParse(GetString(section, key, null), out value) ? value : defaultValue;
        }

        public void SetBool(string section, string key, bool value)
        {
            SetString(section, key, value.ToString());
        }

        public int GetInt(string section, string key, int defaultValue)
        {
            int value;
            // Non-integers such as "8.5" and values beyond int range give the default.
            return int.TryParse(GetString(section, key, null), out value) ? value : defaultValue;
        }

        public void SetInt(string section, string key, int value)
        {
            SetString(section, key, value.ToString());
        }

        /// <summary>
        /// Enums are stored by name; a missing or unknown name gives the default.
        /// </summary>
        public T GetEnum<T>(string section, string key, T defaultValue) where T : struct
        {
            T value;
            string text = GetString(section, key, null);
            // Enum.TryParse also accepts numbers, so IsDefined is what turns "7", with no member
            // of value 7, into the default.
            return text != null && Enum.TryParse(text, true, out value) && Enum.IsDefined(typeof(T), value) ? value : defaultValue;
        }

        public void SetEnum<T>(string section, string key, T value) where T : struct
        {
            SetString(section, key, value.ToString());
        }

        private static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private void Save(List<string> lines)
        {
            // A bare file name has no folder part, so nothing is created and the file is written
            // relative to the current directory.
            string folder = Path.GetDirectoryName(_filePath);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }

            File.WriteAllLines(_filePath, lines.ToArray());
        }
    }
}
