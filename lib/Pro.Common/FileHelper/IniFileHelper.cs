using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Pro.Common.FileHelper
{
    /// <summary>
    /// INI 文件读写 ([节] 键=值)。节名、键名不分大小写；写入即保存到文件，其余行(注释等)原样保留。
    /// 用托管代码读写，不依赖 kernel32，Mono 下同样可用。
    /// </summary>
    public class IniFileHelper
    {
        private static readonly object FileLock = new object();
        private readonly string _fileName;

        public IniFileHelper(string fileName)
        {
            _fileName = fileName;
        }

        private List<string> LoadLines()
        {
            if (!File.Exists(_fileName)) return new List<string>();
            return new List<string>(File.ReadAllLines(_fileName, Encoding.UTF8));
        }

        private static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            if (t.Length >= 2 && t[0] == '[' && t[t.Length - 1] == ']')
            {
                name = t.Substring(1, t.Length - 2).Trim();
                return true;
            }
            name = null;
            return false;
        }

        private static bool IsKey(string line, string key, out string value)
        {
            value = null;
            string t = line.TrimStart();
            if (t.StartsWith(";") || t.StartsWith("#")) return false;
            int i = t.IndexOf('=');
            if (i < 0 || !string.Equals(t.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase)) return false;
            value = t.Substring(i + 1).Trim();
            return true;
        }

        /// <summary>
        /// 读字符串；节或键不存在时返回 defaultValue。
        /// </summary>
        public string ReadString(string section, string key, string defaultValue)
        {
            lock (FileLock)
            {
                string current = null;
                foreach (string line in LoadLines())
                {
                    string name, value;
                    if (IsSection(line, out name)) { current = name; continue; }
                    if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && IsKey(line, key, out value))
                    {
                        return value;
                    }
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// 写字符串并保存；节或键不存在时添加。
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            lock (FileLock)
            {
                List<string> lines = LoadLines();
                string current = null;
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string name, old;
                    if (IsSection(lines[i], out name))
                    {
                        if (sectionEnd >= 0) break;
                        current = name;
                        if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) sectionEnd = i + 1;
                        continue;
                    }
                    if (sectionEnd >= 0)
                    {
                        if (IsKey(lines[i], key, out old))
                        {
                            lines[i] = key + "=" + value;
                            Save(lines);
                            return;
                        }
                        if (lines[i].Trim().Length > 0) sectionEnd = i + 1;
                    }
                }
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
                Save(lines);
            }
        }

        public int ReadInteger(string section, string key, int defaultValue)
        {
            int result;
            return int.TryParse(ReadString(section, key, ""), out result) ? result : defaultValue;
        }

        public bool ReadBool(string section, string key, bool defaultValue)
        {
            string s = ReadString(section, key, "");
            bool result;
            if (bool.TryParse(s, out result)) return result;
            if (s == "1") return true;
            if (s == "0") return false;
            return defaultValue;
        }

        public void WriteBool(string section, string key, bool value)
        {
            WriteString(section, key, value ? "True" : "False");
        }

        /// <summary>
        /// 把缓冲写入文件。每次写入都已直接保存到文件，没有待写的缓冲。
        /// </summary>
        public void UpdateFile()
        {
        }

        private void Save(List<string> lines)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(_fileName));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            File.WriteAllLines(_fileName, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
