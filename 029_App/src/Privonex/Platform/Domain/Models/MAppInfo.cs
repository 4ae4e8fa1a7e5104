/*
 * Holds the settings of one app: its product ID and details, platform, logo strings for several
 * sizes, a theme colour, a folder name and an entry executable name. Only Platform is set on
 * creation.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.Common;
using Jw.Common;

namespace Privonex.Platform.Domain.Models
{
    public class MAppInfo
    {
        public MAppInfo()
        {
            // Platform is given EPlatform.Null here; every other member keeps its type's default,
            // so the strings stay null until assigned.
            this.Platform = EPlatform.Null;
        }

        /// <summary>
        /// ProductID and ProductInfo are set independently; nothing here keeps them in agreement.
        /// </summary>
        public EProduct ProductID { get; set; }
        public ProductInfo ProductInfo { get; set; }
        public EPlatform Platform;
        /// <summary>
        /// 最近
        /// </summary>
        public string Logo_Recently { get; set; }
        /// <summary>
        /// 16*16
        /// </summary>
        public string Logo_16 { get; set; }
        /// <summary>
        /// 16*16的黑白
        /// </summary>
        public string Logo_16_Colourless { get; set; }
        /// <summary>
        ///  24*24
        /// </summary>
        public string Logo_24 { get; set; }
        /// <summary>
        /// 60*60
        /// </summary>
        public string Logo_60 { get; set; }
        /// <summary>
        /// 230*240
        /// </summary>
        public string Logo_230 { get; set; }
        /// <summary>
        /// ico格式，和exe文件储存一致
        /// </summary>
        public string Logo_Ico { get; set; }
        /// <summary>
        /// 主题色
        /// </summary>
        public string ThemeColor { get; set; }

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string FolderName { get; set; }
        /// <summary>
        /// 入口文件名
        /// </summary>
        public string ExeName { get; set; }

        public string Tag { get; set; }

    }
}
