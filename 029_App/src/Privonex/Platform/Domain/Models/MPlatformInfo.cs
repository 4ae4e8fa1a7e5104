using Jw.Common;

namespace Privonex.Platform.Domain.Models
{
    /// <summary>
    /// Display data of one ad platform: its logo in two sizes and the account icon in its normal
    /// and selected state (pack URIs).
    /// </summary>
    public class MPlatformInfo
    {
        public EPlatform Platform { get; set; }
        public string Logo_16 { get; set; }
        public string Logo_32 { get; set; }
        public string Account_Default { get; set; }
        public string Account_Selected { get; set; }
        /// <summary>
        /// 平台名（导出报表的平台列）
        /// </summary>
        public string Name { get { return Platform.ToString(); } }
    }
}
