using System;
using Jw.Common;

namespace Privonex.Platform.Client
{
    /// <summary>
    /// 本程序的产品号与版本
    /// </summary>
    public class Global
    {
        public static EProduct GetPID()
        {
            return EProduct.XL_Platform;
        }

        public static Version GetSV()
        {
            return typeof(Global).Assembly.GetName().Version;
        }

        public static string GetUpdateTitle()
        {
            return "更新软件";
        }
    }
}
