using System;
using System.Reflection;
using Privonex.MainSDK.V2.Common;

namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// 客户端信息：本机标识与程序版本
    /// </summary>
    public class ClientInfo
    {
        /// <summary>
        /// 本机标识，由 MainSDK 计算；尚未算出时等待
        /// </summary>
        public static string GetComputerKey()
        {
            return ApiConfigSet.GetComputerKeySyn();
        }

        /// <summary>
        /// 程序版本（程序集版本）
        /// </summary>
        public static Version GetVersionNumber()
        {
            return typeof(ClientInfo).Assembly.GetName().Version;
        }
    }
}
