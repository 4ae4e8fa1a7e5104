using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using Logging;
using Privonex.Compete.Client.Config;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;

namespace Privonex.Compete.Client.Manager
{
    /// <summary>
    /// 升级：按产品名向服务器取升级配置，服务器版本高于本程序时提示并打开升级包地址
    /// </summary>
    public class UpdateManager
    {
        public static string ProgramVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// 主动检查更新：没有新版本时也给出提示
        /// </summary>
        public static void CheckUpdate()
        {
            Update(true);
        }

        /// <summary>
        /// 启动时检查更新：只在有新版本时提示
        /// </summary>
        public static void StartUpdate()
        {
            Update(false);
        }

        private static void Update(bool aTipNoUpdate)
        {
            try
            {
                Result<Soft_Config> result = new SoftService().Config(new ReqConfig { t = ProductConfig.ExecProductType.ToString() });
                Soft_Config config = result.status == ResutStatus.Success ? result.body : null;
                if (config == null || String.IsNullOrEmpty(config.vc) || new Version(config.vc) <= new Version(ProgramVersion))
                {
                    if (aTipNoUpdate)
                    {
                        MessageBox.Show(config == null ? "检查更新失败" : "当前已是最新版本", "检查更新");
                    }
                    return;
                }
                if (MessageBox.Show("发现新版本 " + config.vc + "，是否升级？", "检查更新", MessageBoxButton.YesNo) == MessageBoxResult.Yes
                    && !String.IsNullOrEmpty(config.uu))
                {
                    Process.Start(config.uu);
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("检查升级出错.", ex);
            }
        }
    }
}
