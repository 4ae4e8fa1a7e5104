using Jw.Common;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 首页模块的常量：本程序的产品号、最近使用里每个应用列出的账户上限
    /// </summary>
    public class BigEye
    {
        /// <summary>
        /// 无文件给出上限，故不设上限
        /// </summary>
        public const int MaxRecentNumber = int.MaxValue;

        public static EProduct GetProductID()
        {
            return Privonex.Platform.Client.Global.GetPID();
        }
    }
}
