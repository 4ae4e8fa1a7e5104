/*
 * Checks a server-side configuration for a newer program release and drives the update dialog from
 * the result. CheckUpdate enters ExecuteCheckUpdate, which fetches the configuration on a
 * background thread and compares the running assembly version with the config's vc field (newer
 * release) and vcl field (forced flag). When no configuration or no newer release exists,
 * ExecuteCheckUpdate shows an UpdataWindow with its warning panel hidden. Otherwise, and likewise
 * from StartUpdate, ProxyConfigNotice shows the window in update mode on the UI thread.
 * StartUpdate shows nothing when no newer release exists. If the user confirms an install, the
 * saved file is launched and the process exits; the static mRunCheckUpdate flag blocks overlapping
 * checks.
 */
using AppLogging;
using Pro.Common;
using Privonex.AccountWarning.Client.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;

namespace Privonex.AccountWarning.Client.Manager
{
    public class UpdateManager
    {
        /// <summary>
        /// Cached version text; it stays empty after a failed read, so the getter tries the read
        /// again on the next access.
        /// </summary>
        private static string mProgramVersion = string.Empty;

        public static string ProgramVersion
        {
            get
            {
                if (string.IsNullOrEmpty(mProgramVersion))
                {
                    try
                    {
                        mProgramVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    }
                    catch (Exception ex)
                    {
                        AppLog.Log.Print.Error("無法獲取程式目前版號，失敗的原因如下↓↓↓︰", ex);
                        mProgramVersion = string.Empty;
                    }
                }
                return mProgramVersion;
            }
        }
        /// <summary>
        /// Re-entry guard, set in ExecuteCheckUpdate and cleared in its finally block, so a second
        /// check started while a dialog is open returns at once.
        /// </summary>
        static bool mRunCheckUpdate = false;
        public static void CheckUpdate()
        {
            try
            {
                // ExecuteCheckUpdate repeats this test and is the method that sets the flag.
                if (mRunCheckUpdate) return;

                ExecuteCheckUpdate();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("搜尋是否存在新更新檔時，發現異常，失敗的原因如下↓↓↓︰", ex);
            }
        }
        public static void StartUpdate()
        {
            try
            {
                var updatemsg = GetConfig();
                if (updatemsg == null) return;
                var isFoceUpdate = Version(ProgramVersion, updatemsg.vcl);
                var IsUpdate = Version(ProgramVersion, updatemsg.vc);
                // With no newer release this method returns silently.
                if (!IsUpdate) return;
                ProxyConfigNotice(updatemsg, true, isFoceUpdate);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("立即更新，發生異常，失敗的原因如下↓↓↓︰", ex);
            }
        }

        static void ExecuteCheckUpdate()
        {
            try
            {
                if (mRunCheckUpdate) return;
                mRunCheckUpdate = true;
                Soft_Config configState = null;
                // The thread is joined right away, so the caller still waits for the fetch; the
                // windows below open on the calling thread.
                Thread threadconfig = new Thread(() =>
                {
                    configState = GetConfig();
                }) { IsBackground = true };
                threadconfig.Start();
                threadconfig.Join();

                // A failed fetch still shows the dialog, built with a null config and the warning
                // panel hidden.
                if (configState == null)
                {
                    var window = new UpdataWindow(configState, ProgramVersion);
                    window.Panel_Tip_Warning.Visibility = Visibility.Hidden;
                    if (Application.Current.MainWindow != null && Application.Current.MainWindow.Visibility == Visibility.Visible)
                    {
                        window.Owner = Application.Current.MainWindow;
                        window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                    else
                    {
                        window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                    window.ShowDialog();
                }
                else
                {
                    var IsForceUpate = Version(ProgramVersion, configState.vcl);
                    var IsUpdate = Version(ProgramVersion, configState.vc);

                    // The running build is current, so the same informational window is shown.
                    if (!IsUpdate)
                    {
                        var window = new UpdataWindow(configState, ProgramVersion);
                        window.Panel_Tip_Warning.Visibility = Visibility.Hidden;
                        if (Application.Current.MainWindow != null && Application.Current.MainWindow.Visibility == Visibility.Visible)
                        {
                            window.Owner = Application.Current.MainWindow;
                            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        }
                        else
                        {
                            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                        }
                        window.ShowDialog();
                    }
                    else
                    {
                        // A newer release exists; the forced flag passes through to the window.
                        ProxyConfigNotice(configState, true, IsForceUpate);
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("搜尋是否存在新更新檔時，發現異常，失敗的原因如下↓↓↓︰", ex);
            }
            finally
            {
                // Clearing in finally lets a later check run even after an exception.
                mRunCheckUpdate = false;
            }
        }

        static void ProxyConfigNotice(Soft_Config config, bool IsUpdate, bool IsFoceUpdate)
        {
            bool isInstall = false;
            string strFullFile = string.Empty;

            // Invoke runs the dialog on the UI thread and blocks until it closes, so the captured
            // locals are filled when Invoke returns.
            Application.Current.Dispatcher.Invoke(() =>
            {
                try
                {
                    var window = new UpdataWindow(config, ProgramVersion);
                    if (Application.Current.MainWindow != null && Application.Current.MainWindow.Visibility == Visibility.Visible)
                    {
                        window.Owner = Application.Current.MainWindow;
                        window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                    else
                    {
                        window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                    window.IsUpdate = IsUpdate;
                    window.IsFoceUpdate = IsFoceUpdate;
                    window.ShowDialog();

                    // Only a dialog closed with a true result goes on to install.
                    if (!window.DialogResult.Value) return;

                    isInstall = window.Install;
                    strFullFile = window.SaveFileName;
                    if (isInstall && !string.IsNullOrEmpty(strFullFile))
                    {
                        RunUpdateFile(strFullFile);
                        // The process ends with exit code 1 right after launching the file, so
                        // nothing in the callers runs after this point.
                        Environment.Exit(1);
                    }
                }
                catch (Exception ex)
                {
                    AppLog.Log.Print.Error("執行版本更新時，發生異常，失敗的原因如下↓↓↓︰：", ex);
                }
            });
        }

        static bool Version(string oriVersion, string otherVersion)
        {
            // An empty version on either side counts as no update.
            if (string.IsNullOrEmpty(oriVersion) || string.IsNullOrEmpty(otherVersion)) return false;
            var thisSoftVersion = new Version(oriVersion);
            var SoftVersion = new Version(otherVersion);
            return SoftVersion > thisSoftVersion;
        }

        static void RunUpdateFile(string file)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(file);
                // A missing file is skipped without a log entry.
                if (!fileInfo.Exists) return;
                Process.Start(file);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("要求執行更新檔，發生異常，失敗的原因如下↓↓↓︰", ex);
            }
        }

        static Soft_Config GetConfig()
        {
            string configName;
            try
            {
                // 宣告讀取路徑
                configName = URLConfigs.EditorSogou_UpdateConfigName;

                SoftService config = new SoftService();
                // The configuration is requested by name through the t field.
                var s = config.Config(new MainSDK.V2.MyModels.Soft.ReqConfig { t = configName });
                // A non-success status is only logged; the body is returned either way.
                if (s.status != ResutStatus.Success)
                {
                    AppLog.Log.Print.Error("搜尋是否更新失敗：");
                }
                return s.body;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("讀取伺服器組態時，發生異常，失敗的原因如下↓↓↓︰", ex);
            }
            // Reached only after an exception; callers treat null as having no configuration.
            return null;
        }
    }
}
