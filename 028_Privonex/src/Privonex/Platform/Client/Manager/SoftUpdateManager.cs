/*
 * Keeps the client's online software configuration and uses it to decide on updates, download them
 * and launch them. A static timer first fires 30 seconds after the class is first used. Each run
 * refreshes the configuration, starts a background download when the running version is behind,
 * checks each white-listed product for upgrades, and then re-arms the timer for one more run.
 * PlatformUpdateConfig must run before the version checks, because PlatformForceUpdate and
 * BackgroundUpdatePlatform read only the shared OnlineConfig field and do nothing useful while it
 * is null. ShowPlatformUpdateWindow hands installation to the external launcher and exits the
 * client.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.Common;
using Privonex.Platform.Client.Bll.Download;
using Privonex.Platform.Client.Common;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Windows.SystemWindow;
using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Enums;
using Pro.Common.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;
using Jw.Common;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 软件更新管理类
    /// </summary>
    public class SoftUpdateManager
    {
        /// <summary>
        /// Created one-shot (period Infinite) with a 30000 ms first delay; the callback re-arms it
        /// with Change only after finishing, so runs never overlap.
        /// </summary>
        private static Timer _PlatformUpdheatTimer = new Timer(cbkPlatformUpdheatTimer, null, 30000, Timeout.Infinite);

        /// <summary>
        /// Shared by all update checks; null means no configuration has been fetched yet or the
        /// last fetch failed.
        /// </summary>
        private static MainSDK.V2.MyModels.Soft.Soft_Config _OnlineConfig = null;
        /// <summary>
        /// 在线配置文件
        /// </summary>
        public static MainSDK.V2.MyModels.Soft.Soft_Config OnlineConfig
        {
            set { _OnlineConfig = value; }
            get { return _OnlineConfig; }
        }

        /// <summary>
        /// 获取在线设置
        /// </summary>
        /// <returns></returns>
        public static bool PlatformUpdateConfig()
        {
            try
            {
                var result = ServiceManager.Config(Global.GetPID());
                // A non-success status or an empty body counts as failure; clearing OnlineConfig
                // stops later checks from acting on a stale configuration.
                if (result.status != ResutStatus.Success || result.body == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取软件设置失败!失败原因:" + ServiceManager.GetErrorJson(result));
                    OnlineConfig = null;
                    return false;
                }
                OnlineConfig = result.body;
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取软件设置，异常:", ex);
                OnlineConfig = null;
                return false;
            }
        }

        /// <summary>
        /// 本版本低于在线配置的最低版本（vcl）：需强制更新；尚无在线配置时为 false
        /// </summary>
        public static bool PlatformForceUpdate()
        {
            // The running version is compared with vcl, and a false result from CompareVersion
            // means an update is required; a null configuration yields false instead of throwing.
            return OnlineConfig != null && !VersionHelper.CompareVersion(Global.GetSV().ToString(), OnlineConfig.vcl);
        }

        /// <summary>
        /// 显示窗口提示更新
        /// </summary>
        /// <param name="aForce"></param>
        public static void ShowPlatformUpdateWindow(bool aForce)
        {
            try
            {
                var updateWindow = new SoftUpdateWindow(aForce);
                //如果主窗口已经打开则设置该窗口为其子窗口，如果主窗口还没有打开，则该窗口居中屏幕显示
                if (ControlManager.MainWindow != null)
                {
                    updateWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    updateWindow.Owner = ControlManager.MainWindow;
                }
                else
                {
                    updateWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }
                updateWindow.ShowDialog();
                // Nothing more happens unless the dialog reports success and the launcher
                // executable exists on disk.
                if (updateWindow.ReturnResult && File.Exists(PathConfig.ParentDomain.LauncherExePath))
                {
                    // A forced update starts the launcher and exits without asking; an optional
                    // one asks first, and answering No keeps the client running.
                    if (aForce)
                    {
                        string arg = "--RunFrom HarlequinPlatform";
                        Process.Start(PathConfig.ParentDomain.LauncherExePath, arg);
                        RuntimeManager.ToExit();
                    }
                    else
                    {
                        var result = MessageBoxHelper.Show("已经下载了最新版本的软件，是否现在安装？", "更新软件", MessageBoxButton.YesNo, EMessageBoxImage.Information, false);
                        if (result == MessageBoxResult.Yes)
                        {
                            string arg = "--RunFrom HarlequinPlatform";
                            Process.Start(PathConfig.ParentDomain.LauncherExePath, arg);
                            RuntimeManager.ToExit();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新Platform,出现异常:", ex);
            };
        }

        /// <summary>
        /// 后台更新软件
        /// </summary>
        public static void BackgroundUpdatePlatform()
        {
            try
            {
                if (OnlineConfig == null)
                {
                    return;
                }
                // Checked against vc, not the vcl used by the forced check; the download starts
                // only when CompareVersion returns false.
                var isNew = VersionHelper.CompareVersion(Global.GetSV().ToString(), OnlineConfig.vc);
                if (!isNew)
                {
                    var result = new BDownloadPlatform(OnlineConfig).ToDownload();
                    // A failed download is only logged; the next timer run calls this method again
                    // and retries.
                    if (!result)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("后台下载更新软件失败!");
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("后台更新软件异常！", ex);
            }
        }

        private static void cbkPlatformUpdheatTimer(object obj)
        {
            try
            {
                // Runs first because BackgroundUpdatePlatform reads the OnlineConfig it sets; its
                // result is ignored, since a failure leaves OnlineConfig null and the download
                // step then returns at once.
                PlatformUpdateConfig();
                BackgroundUpdatePlatform();
                List<EProduct> listProduct = WhiteListManager.GetAllProduct();
                // A null or empty product list skips the per-product upgrade checks.
                if (listProduct != null && listProduct.Count > 0)
                {
                    foreach (var product in listProduct)
                    {
                        InstallManager.CheckNeedUpgrade(product);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("后台检测升级工具与客户端心跳异常：", ex);
            }
            finally
            {
                // Runs after the early return and after a logged exception alike, so the next
                // check is scheduled either way; the -1 period keeps the timer one-shot.
                if (_PlatformUpdheatTimer != null)
                {
                    _PlatformUpdheatTimer.Change(BSystem.HOUR, -1);
                }
            }
        }
    }
}
