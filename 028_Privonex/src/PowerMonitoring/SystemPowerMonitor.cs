/*
 * Keeps the machine from idling into sleep, restores the user's session after a power resume, and
 * records the display scale for WPF. InitializePowerHandling applies a native setting on OS major
 * versions above 5, subscribes OnPowerModeChanged to SystemEvents.PowerModeChanged, and starts a
 * one-shot timer whose callback schedules the next tick 180 seconds later for as long as
 * keepAliveEnabled is true. On resume, the handler queues reloads of the selected app tab and of
 * connected IPC apps against the main window. It then tries to log back in, and either pushes a
 * fresh session to every page on a pool thread or shows a resume dialog. SetupDpiScale has to run
 * with a visual that has a presentation source before NeedsDpiScaling gives an answer based on the
 * real scale, and ResolvePlatformFlag caches its answer in a nullable field.
 */
namespace PowerMonitoring {
    class SystemPowerMonitor {
        /// <summary>
        /// Stays null until InitializePowerHandling creates it, which is why OnKeepAliveTick checks
        /// for null before re-arming.
        /// </summary>
        private static System.Threading.Timer keepAliveTimer;
        /// <summary>
        /// Clearing this stops the cycle only after the tick already scheduled has fired; nothing
        /// re-arms the timer if it is set back to true afterwards.
        /// </summary>
        internal static bool keepAliveEnabled = true;
        /// <summary>
        /// Both start at 1, the identity scale, until SetupDpiScale reads the device transform.
        /// </summary>
        internal static double dpiScaleX = 1, dpiScaleY = 1;//dpi
        private static bool isWindows10;
        /// <summary>
        /// Null means not yet resolved; ResolvePlatformFlag fills it in on its first successful
        /// call and returns the cached value after that.
        /// </summary>
        private static bool? platformFlag;
        /// <returns>   true if it succeeds, false if it fails.</returns>
        internal static bool InitializePowerHandling() {
            try {
                // Major version 6 and above covers Vista and later Windows releases.
                if (System.Environment.OSVersion.Version.Major > 5) {
                    PVdw4qdyn6qi0dDkQmN.NativePowerHelper.ApplySystemSetting(true, "PowerControlHelper");
                }
                // The subscription is to a static event and lasts for the life of the process;
                // calling this method twice adds a second handler and creates a second timer.
                Microsoft.Win32.SystemEvents.PowerModeChanged += OnPowerModeChanged;
                // The due time is 180000 ms (3 minutes), and a period of -1 turns off periodic
                // signalling, so each tick must schedule the next one itself.
                keepAliveTimer = new System.Threading.Timer(new System.Threading.TimerCallback(OnKeepAliveTick), null, 180000, -1);
                return true;
            }catch (System.Exception cg) {
                // If timer creation throws after the event is hooked, the handler stays subscribed
                // even though false is returned.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PowerControlHelper.InitWakePower", cg);
                return false;
            }
        }
        private static void OnPowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e) {
            try {
                // Every other power mode, such as Suspend, is ignored.
                if (e.Mode == Microsoft.Win32.PowerModes.Resume) {
                    // The reload work is handed to InvokeHelper with the main window, separately
                    // from the login steps that follow it.
                    Privonex.Platform.Domain.Common.InvokeHelper.BeginInvokeOnCheck(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow,
                        delegate () {
                            if (Privonex.Platform.Client.Manager.Control.ControlManager.TabPageMain.MyChromeTabControl.SelectedItem != null) {
                                Privonex.Platform.Client.Controls.TabPageControl.Model.TabPageItem tabPage =
                                    Privonex.Platform.Client.Manager.Control.ControlManager.TabPageMain.MyChromeTabControl.SelectedItem
                                        as Privonex.Platform.Client.Controls.TabPageControl.Model.TabPageItem;
                                if (tabPage != null) {
                                    // Only tabs of type App are reloaded, keyed by the tab's Guid.
                                    if (tabPage.GetTabType() == Privonex.Platform.Client.Controls.TabPageControl.MyEnum.ETabType.App) {
                                        //要刷新当前页面
                                        XyKN2Od33lXruEMbAhZ.PageBridge.Pages.Reload(tabPage.Guid);
                                    } 
                                }
                            }
                            //刷新所有打开的IPC
                            if (wn20HJdOKl1lvUNXEYe.IpcRegistry.OpenApps != null && wn20HJdOKl1lvUNXEYe.IpcRegistry.OpenApps.Count > 0) {
                                foreach (System.Collections.Generic.KeyValuePair<string, pa7vLQdFBVj1pBEIfH1.IpcAppChannel> keyValuePair in
                                    wn20HJdOKl1lvUNXEYe.IpcRegistry.OpenApps) {
                                    // Only channels that report themselves connected are reloaded,
                                    // keyed by the dictionary key rather than by a tab Guid.
                                    if (keyValuePair.Value.IsConnected()) {
                                        XyKN2Od33lXruEMbAhZ.PageBridge.Pages.Reload(keyValuePair.Key);
                                    }
                                }
                            }
                        }, "PowerControlHelper");
                    Privonex.MainSDK.V2.MyModels.User.MUserCache userCache;
                    string objName;
                    // A successful cache lookup counts as a still-valid login, so no re-login
                    // happens; the reloads above have already been queued.
                    if (exuMSeyHTqd8o4nSket.AgentInfoLookup.TryGetUserCache(out userCache, out objName)) {
                        return;
                    }
                    bool _bResult = false;
                    // With no current user, or a guest, the saved guest token is used; any other
                    // user logs in again through LoginInfo.un and LoginInfo.up.
                    if (Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser == null || Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.IsGuest == true) {
                        Privonex.Login.Model.GuestSetting _guestSetting = Privonex.Login.Manager.LoginSettingManager.LoadGuestSetting();
                        // A missing or invalid guest setting leaves _bResult false, which leads to
                        // the resume window below.
                        if (_guestSetting != null && _guestSetting.Valid == true) {
                            long uid;
                            _bResult = exuMSeyHTqd8o4nSket.AgentInfoLookup.LoginByToken(global::App.Configuration.AppSettings.CurrentProduct, _guestSetting.Token, out uid);
                        }
                    }else {
                        Privonex.MainSDK.V2.MyModels.User.MUserCache _uc;
                        string _strError;
                        _bResult = exuMSeyHTqd8o4nSket.AgentInfoLookup.LoginByPassword(global::App.Configuration.AppSettings.CurrentProduct,
                            Privonex.Login.Common.LoginInfo.un, Privonex.Login.Common.LoginInfo.up, out _uc, out _strError);
                    }
                    bool _bPassResume = false;
                    // PassResumeLogin runs only when the login succeeded and a current user
                    // exists, and it takes that user's Uid and Agid.
                    if (_bResult == true && Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser != null) {
                        string _strError;
                        _bPassResume = exuMSeyHTqd8o4nSket.AgentInfoLookup.PassResumeLogin(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Agid, out _strError);
                    }
                    // A failure at any stage (login, missing user, or PassResumeLogin) ends in the
                    // resume window rather than a session refresh.
                    if (_bPassResume == true) {
                        Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(delegate () {
                            System.Collections.Generic.List<Privonex.Platform.Domain.Models.Page.MPageInfo> _pages = Privonex.Platform.Client.Manager.PageRulesManager.GetPageInfos();
                            Privonex.MainSDK.V2.ResSession _session = Privonex.MainSDK.V2.Common.ApiConfigSet.GetSession();
                            foreach (Privonex.Platform.Domain.Models.Page.MPageInfo pageInfo in _pages) {
                                // Every page gets the same session object from
                                // ApiConfigSet.GetSession, keyed by its Unique value.
                                XyKN2Od33lXruEMbAhZ.PageBridge.Sessions.UpdateSession(pageInfo.Unique, _session);
                            }
                        }, "PowerControlHelper");
                    } else {
                        Privonex.Platform.Domain.Common.InvokeHelper.BeginInvokeOnCheck(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow,
                            delegate () {
                                //显示恢复界面
                                Privonex.Platform.Client.Windows.ResumeAppWindow resumeAppWindow =
                                    new Privonex.Platform.Client.Windows.ResumeAppWindow();
                                // Setting Owner is what lets CenterOwner place the dialog over the
                                // main window.
                                resumeAppWindow.Owner = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                                resumeAppWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                resumeAppWindow.ShowDialog();
                            }, "PowerControlHelper");
                    }
                }
            }catch (System.Exception cm) {
                // Logged and swallowed, so an exception is never propagated out of the
                // SystemEvents handler.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PowerControlHelper", cm);
            }
        }
        private static void OnKeepAliveTick(object state) {
            try {
                //防止休眠
                PVdw4qdyn6qi0dDkQmN.NativePowerHelper.SetThreadExecutionState(0x80000001);
            }catch(System.Exception cr) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PowerControlHelper.MainLoopAndWakeScreen", cr);
            } finally {
                // Re-arming sits in finally so a failure in the native call does not end the
                // three-minute cycle.
                if (keepAliveEnabled) {
                    if (keepAliveTimer != null) {
                        keepAliveTimer.Change(180000, -1);
                    }
                }
            }
        }
        internal static bool GetIsWindows10() {
            return isWindows10;
        }
        internal static void SetIsWindows10(bool value) {
            isWindows10 = value;
        }
        /// <returns>   true if it succeeds, false if it fails.</returns>
        internal static bool SetupDpiScale(System.Windows.Media.Visual visual) {
            try {
                //判断当前是否在win10下面
                if (System.Environment.OSVersion.Version.Major == 10) {
                    //此环境下放大模式开启
                    SetIsWindows10(true);
                } else if (string.Format("{0}.{1}", System.Environment.OSVersion.Version.Major, System.Environment.OSVersion.Version.Minor) == "6.3") {
                    //win8.1
                    SetIsWindows10(true);
                } else {
                    //非win8.1或者win10，不开启放大模式  
                    SetIsWindows10(false);
                }
                System.Windows.PresentationSource _presentationSource = System.Windows.PresentationSource.FromVisual(visual);
                // FromVisual gives null when the visual is not connected to a presentation source,
                // for example before its window is shown; the OS flag is already set by then, but
                // the scales keep their previous values.
                if (_presentationSource == null) {
                    return false;
                }
                if (_presentationSource != null) {
                    // M11 and M22 are the horizontal and vertical device pixels per
                    // device-independent unit; at 144 DPI both are 1.5.
                    dpiScaleX = _presentationSource.CompositionTarget.TransformToDevice.M11;
                    dpiScaleY = _presentationSource.CompositionTarget.TransformToDevice.M22;
                }
                return true;
            }catch (System.Exception cj) { 
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("QhTools.CheckDpiInit.Error", cj);
                return false;
            }
        }
        internal static bool NeedsDpiScaling() {
            // Outside 10 and 8.1 the answer is always true, whatever the scale.
            if (!GetIsWindows10()) {
                return true;
            }
            // An exact comparison, so 1.25 on either axis returns true and only 1.0 on both
            // returns false.
            if (dpiScaleX == 1.0 && dpiScaleY == 1.0) {
                return false;
            }
            return true;
        }
        private static bool? GetPlatformFlag() {
            return platformFlag;
        }
        private static void SetPlatformFlag(bool? value) {
            platformFlag = value;
        }
        internal static bool ResolvePlatformFlag() {
            try {
                if (GetPlatformFlag() != null) {
                    return GetPlatformFlag().Value;
                }
                // Defaults to false first, so if CheckPlatformSupport throws, false is what gets
                // cached.
                SetPlatformFlag(false);
                if (string.Format("{0}.{1}", System.Environment.OSVersion.Version.Major, System.Environment.OSVersion.Version.Minor) == "6.3") {
                    //win8.1
                    try {
                        SetPlatformFlag(PVdw4qdyn6qi0dDkQmN.NativePowerHelper.CheckPlatformSupport());
                    } catch (System.Exception cv) {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("qhTools GetRealDpi", cv);
                    }
                } else {
                    SetPlatformFlag(false);
                }
                // Any version other than 6.3 caches false.
                return GetPlatformFlag().Value;
            }catch (System.Exception cx) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("QhTools.GetRealDpi.Error", cx);
            }
            // Reached only when an exception escapes the outer try; true is returned and nothing
            // is cached, so the next call tries again.
            return true;
        }
    }
}
