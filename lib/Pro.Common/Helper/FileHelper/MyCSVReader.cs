using System.Collections.Generic;
using System.Text;

namespace Pro.Common.Helper.FileHelper
{
    /// <summary>
    /// CSV 行解析：逗号分列；以双引号开头的列可含逗号，列内 "" 表示一个双引号。
    /// </summary>
    public class MyCSVReader
    {
        /// <summary>
        /// 把一行 CSV 文本拆成各列；null 返回空数组。
        /// </summary>
        public string[] GetReadLine(string line)
        {
            if (line == null) return new string[0];
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                        else quoted = false;
                    }
                    else field.Append(c);
                }
                else if (c == '"' && field.Length == 0) quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}
