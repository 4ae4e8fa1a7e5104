/*
 * Compares a remote update configuration with this assembly's version and, when a newer version is
 * published, shows a dialog that may launch a downloaded installer and then exits the application.
 * CheckUpdate is the user-started path: it loads the configuration on a background thread, waits
 * for it, and shows the dialog with its warning panel when loading fails or no newer version
 * exists. StartUpdate does the same comparison but returns with no UI in those cases. Both paths
 * treat vcl as the forced-update threshold and vc as the offer-an-update threshold, and then hand
 * off to _StartUpdate, which shows the dialog on the WPF dispatcher.
 */
using System;
using System.Reflection;
using System.IO;
using System.Threading;
using Privonex.MainSDK.V2;
using Pro.Common.Configs;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using System.Diagnostics;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Common;

namespace Privonex.ExtensionKeyword.Client.Update
{
    public class UpdateManager
    {
        /// <summary>
        /// This is a cache. Empty means the version is not yet read or reading failed, so a failed
        /// read is tried again on the next access.
        /// </summary>
        private static string _ProgramVersion = String.Empty;
        public static string ProgramVersion
        {
            get
            {
                if (String.IsNullOrEmpty(_ProgramVersion))
                {
                    try
                    {
                        _ProgramVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    }
                    catch (Exception ex)
                    {
                        ExLog.Client.Print.Error("取得当前程序版本失败.", ex);
                        _ProgramVersion = String.Empty;
                    }
                }
                return _ProgramVersion;
            }
        }

        /// <summary>
        /// _CheckUpdate sets this for the length of a check and clears it in its finally block;
        /// while it is set, CheckUpdate and _CheckUpdate return at once.
        /// </summary>
        private static bool _IsChecking = false;
        public static void CheckUpdate()
        {
            try
            {
                if (_IsChecking)
                {
                    return;
                }
                _CheckUpdate();
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("检查升级出错.", ex);
            }
        }

        public static void StartUpdate()
        {
            try
            {
                // This is null when the service call throws.
                Soft_Config config = _LoadUpdateConfig();
                if (config == null)
                {
                    return;
                }
                //当服务器上配置的强制更新版本大于程序版本时执行强制升级
                bool isForceUpdate = _IsUpgradeCheck(ProgramVersion, config.vcl);
                //是否需要更新，服务器上配置的更新版本大于程序版本时进行升级提示。
                if (!_IsUpgradeCheck(ProgramVersion, config.vc))
                {
                    // No newer vc version means StartUpdate ends silently, unlike _CheckUpdate,
                    // which shows the warning dialog here.
                    return;
                }
                _StartUpdate(config, true, isForceUpdate);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("启动升级管理器出错。", ex);
            }
        }

        private static void _CheckUpdate()
        {
            try
            {
                Soft_Config config = null;
                // The thread is created before the busy test but is started only when no check is
                // running.
                Thread loadThread = new Thread(delegate () { config = _LoadUpdateConfig(); });

                if (_IsChecking)
                {
                    return;
                }
                _IsChecking = true;
                loadThread.IsBackground = true;
                loadThread.Start();
                // Join blocks the calling thread until the load finishes, so config is read only
                // after the worker has assigned it.
                loadThread.Join();

                // A null config means loading failed. The form is still built with the null config
                // and shown with its warning panel visible.
                if (config == null)
                {
                    UpdateForm frm = new UpdateForm(config, ProgramVersion);
                    frm.Panel_Tip_Warning.Visibility = System.Windows.Visibility.Visible;
                    // The dialog centers on the main window and becomes owned by it only while
                    // that window exists and is visible; otherwise it centers on the screen.
                    if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.Visibility == System.Windows.Visibility.Visible)
                    {
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        frm.Owner = System.Windows.Application.Current.MainWindow;
                    }
                    else
                    {
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    }
                    frm.ShowDialog();
                    return;
                }
                //当服务器上配置的强制更新版本大于程序版本时执行强制升级
                bool isForceUpdate = _IsUpgradeCheck(ProgramVersion, config.vcl);
                //是否需要更新，服务器上配置的更新版本大于程序版本时进行升级提示。
                if (!_IsUpgradeCheck(ProgramVersion, config.vc))
                {
                    // When the server's vc version is not newer than the program, the same warning
                    // dialog is shown and no update starts.
                    UpdateForm frm = new UpdateForm(config, ProgramVersion);
                    frm.Panel_Tip_Warning.Visibility = System.Windows.Visibility.Visible;
                    if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.Visibility == System.Windows.Visibility.Visible)
                    {
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        frm.Owner = System.Windows.Application.Current.MainWindow;
                    }
                    else
                    {
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    }
                    frm.ShowDialog();
                    return;
                }
                _StartUpdate(config, true, isForceUpdate);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("主动检查更新出错", ex);
            }
            finally
            {
                // The flag is cleared here on every exit, including the early returns and
                // exceptions, so a later check is not blocked.
                _IsChecking = false;
            }
        }
        private static void _StartUpdate(Soft_Config config, bool IsUpdate, bool IsFoceUpdate)
        {
            // Dispatcher.Invoke runs the dialog on the UI thread and is synchronous, so the caller
            // waits until the dialog closes and the follow-up steps finish.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate {
                try
                {
                    var frm = new UpdateForm(config, ProgramVersion);
                    if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.Visibility == System.Windows.Visibility.Visible)
                    {
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        frm.Owner = System.Windows.Application.Current.MainWindow;
                    }
                    else
                    {
                        frm.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    }
                    frm.IsUpdate = IsUpdate;
                    frm.IsFoceUpdate = IsFoceUpdate;
                    frm.ShowDialog();
                    // A false dialog result, meaning cancel, returns without launching anything or
                    // exiting.
                    if (!frm.DialogResult.Value)
                    {
                        return;
                    }
                    bool isInstall = frm.Install;
                    string strFullFile = frm.SaveFileName;
                    // The installer launches only when the form reports Install and a saved file
                    // path. Otherwise, whenever the dialog returned true, the application still
                    // exits below.
                    if (isInstall && !String.IsNullOrEmpty(strFullFile))
                    {
                        _Update(strFullFile);
                    }
                    //退出程序
                    if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.Visibility == System.Windows.Visibility.Visible)
                    {
                        // TipsValue and MinimizeValue are cleared before the visible main window
                        // is closed; when the main window is absent or hidden, the application is
                        // shut down directly.
                        AppGlobal.AppSetting.TipsValue = false;
                        AppGlobal.AppSetting.MinimizeValue = false;
                        System.Windows.Application.Current.MainWindow.Close();
                    }
                    else
                    {
                        System.Windows.Application.Current.Shutdown();
                    }
                }
                catch (Exception ex)
                {
                    ExLog.Client.Print.Error("执行升级出错", ex);
                }
            }));
        }

        private static bool _IsUpgradeCheck(string oldVesion, string newVesion)
        {
            if (String.IsNullOrEmpty(oldVesion) || String.IsNullOrEmpty(newVesion))
            {
                return false;
            }
            Version oldV = new Version(oldVesion);
            return new Version(newVesion) > oldV;
        }
        /// <summary>
        /// 启动升级包安装
        /// </summary>
        private static void _Update(string file)
        {
            try
            {
                // A missing file returns silently without logging.
                FileInfo info = new FileInfo(file);
                if (!info.Exists)
                {
                    return;
                }
                Process.Start(file);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("运行安装程序失败", ex);
            }
        }
        /// <summary>
        /// 加载启动配置信息
        /// </summary>
        private static Soft_Config _LoadUpdateConfig()
        {
            try
            {
                String name = URLConfigs.ToolExtendKeyword_UpdateConfigName;
                // The configuration name comes from URLConfigs.ToolExtendKeyword_UpdateConfigName
                // and is sent as the request's t field.
                Result<Soft_Config> result = new SoftService().Config(new ReqConfig { t = name });
                // A non-success status is only logged, and result.body is still returned, so
                // callers may get null or whatever body the service sent.
                if (result.status != ResutStatus.Success)
                {
                    ExLog.Client.Print.Error("加载升级配置文件失败");

                }
                return result.body;
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error("加载升级配置文件出错.", ex);
            }
            // This is reached only after an exception has been caught and logged.
            return null;
        }
    }
}
