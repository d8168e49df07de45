using System;
using System.Collections.Generic;
using System.IO;

namespace DalriLio
{
    /// <summary>
    /// An INI file in ProgramData\Fennetro Fury\DalriLio\Profile\, by its file name (Custom.cfg,
    /// ProfileIndex.cfg, &lt;profile&gt;.cfg). A missing file, section or key reads as "".
    /// </summary>
    public class INI
    {
        public string path;

        public INI(string fileName)
        {
            path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Fennetro Fury", "DalriLio", "Profile", fileName);
        }

        /// <summary>
        /// Every call reads and rewrites the whole file, with no locking against concurrent
        /// writers.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string entry = Key + "=" + (Value ?? "");
            int sectionLine = FindSection(lines, Section);
            if (sectionLine < 0)
            {
                // A missing section is appended at the end of the file together with its key.
                lines.Add("[" + Section + "]");
                lines.Add(entry);
            }
            else
            {
                int end = sectionLine + 1;
                // Only the first matching key in the section is replaced; later duplicates stay,
                // and reads also return the first.
                while (end < lines.Count && !IsSection(lines[end]))
                {
                    if (IsKey(lines[end], Key))
                    {
                        lines[end] = entry;
                        break;
                    }
                    end++;
                }
                // This is reached only without a match, since a break leaves end on the rewritten
                // key. The new key goes after any trailing blank lines of the section.
                if (end == lines.Count || IsSection(lines[end]))
                {
                    lines.Insert(end, entry);
                }
            }
            // This creates the Profile folder on the first write.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string[] lines = File.ReadAllLines(path);
            int sectionLine = FindSection(lines, Section);
            // A missing section gives -1, and the guard ends the loop at once.
            for (int i = sectionLine + 1; sectionLine >= 0 && i < lines.Length && !IsSection(lines[i]); i++)
            {
                if (IsKey(lines[i], Key))
                {
                    // The value is everything after the first '=', trimmed, so "a = b=c" reads as
                    // "b=c".
                    return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        private static int FindSection(IList<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Section names match ignoring case and surrounding spaces; the first match wins.
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static bool IsSection(string line)
        {
            string l = line.Trim();
            return l.StartsWith("[") && l.EndsWith("]");
        }

        private static bool IsKey(string line, string key)
        {
            int eq = line.IndexOf('=');
            return eq >= 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
