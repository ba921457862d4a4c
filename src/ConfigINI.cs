/*
 * Reads and writes key=value lines in a UTF-8 INI file under Config in the working directory.
 * Every call rereads the whole file, and every write rewrites it through Save. A single static
 * lock guards all reads and writes in the process, so calls never interleave, even from different
 * instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WELNOVIA
{
    /// <summary>
    /// INI 文件读写 (托管实现)：文件为工作目录下的 Config\&lt;folder&gt;\&lt;file&gt;。
    /// 节名和键名不区分大小写，缺少的键读作 ""；写入时键不存在则追加，节不存在则新建。
    /// </summary>
    public class ConfigINI
    {
        /// <summary>
        /// Static, so it is one lock shared by every instance, even for different files.
        /// </summary>
        private static readonly object FileLock = new object();

        public string Path { get; }

        public ConfigINI(string folder, string file)
        {
            // Resolved once from the current directory at construction. A later change of working
            // directory does not move this instance.
            Path = System.IO.Path.Combine(Environment.CurrentDirectory, "Config", folder, file);
        }

        public string IniReadValue(string section, string key)
        {
            lock (FileLock)
            {
                // A missing file reads the same as a missing key: "".
                if (!File.Exists(Path))
                {
                    return "";
                }
                bool inSection = false;
                foreach (string raw in File.ReadAllLines(Path, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("["))
                    {
                        // Every header line resets the flag, so only keys under a matching header
                        // count. A header without ']' never matches.
                        inSection = IsSection(line, section);
                    }
                    else if (inSection && KeyOf(line) is string k && k.Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                    }
                }
                return "";
            }
        }

        public void IniWriteValue(string section, string key, string value)
        {
            lock (FileLock)
            {
                // A missing file starts as an empty list, so the first write creates it.
                var lines = File.Exists(Path) ? new List<string>(File.ReadAllLines(Path, Encoding.UTF8)) : new List<string>();
                string entry = key + "=" + value;
                // -1 means the section has not been found yet. insertAt follows the last non-blank
                // line inside the section.
                int sectionAt = -1, insertAt = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("["))
                    {
                        // The next header ends the section. Later duplicate sections are never
                        // changed.
                        if (sectionAt >= 0)
                        {
                            break;
                        }
                        if (IsSection(line, section))
                        {
                            sectionAt = i;
                            insertAt = i + 1;
                        }
                    }
                    else if (sectionAt >= 0)
                    {
                        if (KeyOf(line) is string k && k.Equals(key, StringComparison.OrdinalIgnoreCase))
                        {
                            // Replaces the whole line, using the key spelling the caller passed.
                            lines[i] = entry;
                            Save(lines);
                            return;
                        }
                        if (line.Length > 0)
                        {
                            // Blank lines do not move insertAt, so a new key goes above trailing
                            // blanks. For example, with a header at 0, a key at 1 and a blank at
                            // 2, the entry is inserted at 2.
                            insertAt = i + 1;
                        }
                    }
                }
                if (sectionAt < 0)
                {
                    // An absent section is appended at the end of the file with its entry.
                    lines.Add("[" + section + "]");
                    lines.Add(entry);
                }
                else
                {
                    lines.Insert(insertAt, entry);
                }
                Save(lines);
            }
        }

        private void Save(List<string> lines)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            // Writes UTF-8 without a byte-order mark.
            File.WriteAllLines(Path, lines, new UTF8Encoding(false));
        }

        private static bool IsSection(string line, string section)
        {
            int end = line.IndexOf(']');
            // Requires ']' after position 0. The name inside is trimmed and compared ignoring
            // case, so "[ tcp ]" matches "TCP".
            return end > 0 && line.Substring(1, end - 1).Trim().Equals(section, StringComparison.OrdinalIgnoreCase);
        }

        private static string KeyOf(string line)
        {
            int eq = line.IndexOf('=');
            // Returns null for lines starting with ';', lines with no '=' and lines starting with
            // '='.
            return eq > 0 && !line.StartsWith(";") ? line.Substring(0, eq).Trim() : null;
        }
    }
}
