namespace Privonex.Loginapi.baiduapi
{
    using LogUtil;
    using System;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 响应错误信息
    /// </summary>
    [Serializable]
    public class ApiResFailure
    {
        /// <summary>
        /// 结果码
        /// </summary>
        public long code { get; set; }
        public string message { get; set; }
        public string position { get; set; }
        public string content { get; set; }

        public int pos
        {
            get
            {
                // The position text must start with 1 to 9 digits, then any text, a space and 1 to
                // 9 digits, which are captured. For "12 at 345" the lazy group takes " at" and pos
                // becomes 345. Null, or text that does not match, gives -1.
                Match matchStr = Regex.Match(this.position ?? string.Empty, @"^\d{1,9}(.*?) (?<position>\d{1,9})");
                if (matchStr.Success)
                {
                    int parseInit = -1;
                    // \d also matches non-ASCII Unicode digits, which int.TryParse rejects; that
                    // case is logged and gives -1.
                    if (int.TryParse(matchStr.Groups["position"].Value, out parseInit))
                    {
                        return parseInit;
                    }
                    Logger.LogError("pos 转换错误:" + this.ToString());
                    return -1;
                }
                return -1;
            }
        }

        /// <summary>
        /// Renders code unlabelled and then the three labelled strings; null fields add nothing.
        /// For code 5 and message "m" the result is "{5,message:m,content:,position:}".
        /// </summary>
        public override string ToString()
        {
            var sbr = new StringBuilder();
            sbr.Append("{");
            sbr.Append(code).Append(",");
            sbr.Append("message:");
            sbr.Append(message).Append(",");
            sbr.Append("content:");
            sbr.Append(content).Append(",");
            sbr.Append("position:");
            sbr.Append(position).Append("}");
            return sbr.ToString();
        }
    }



}
