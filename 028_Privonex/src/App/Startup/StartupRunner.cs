/*
 * Runs the client's start-up work as five ordered stages, each a list of StartupTask entries built
 * once in the static constructor and run by RunEarlyTasks, RunLoginTasks, RunAdTasks,
 * RunPostLoginTasks and RunFinalTasks, with the caller deciding when each stage happens. Every
 * stage goes through Invoke, which runs plain tasks one after another on the calling thread and
 * hands forced-thread tasks to the thread pool without waiting for them. A task flagged Check that
 * returns false shows a restart message and ends the process with exit code 1, while exceptions
 * escaping a task are only logged. Later stages rely on state that earlier stages set up, such as
 * local settings, storage and RuntimeManager.CurrrentUser, which the ad, tracking and window tasks
 * read.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using App.PlanCaching;
using Privonex.AdSDK;
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Model.Notification;
using Privonex.AdSDK.MyEnum;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Bll.Tasks;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Manager.MQ;
using Privonex.Platform.Client.Windows.Guide.LoginGuide;
using Privonex.Platform.Client.Windows.Guide.StepGuide;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Page;
using Logging;
using Pro.Common.FileHelper;

namespace App.Startup
{
    /// <summary>
    /// 初始化上下文事件处理类
    /// </summary>
    internal class StartupRunner
    {
        #region 实现

        /// <summary>
        /// 步骤共5个
        /// </summary>
        private static List<StartupTask> List_Step;
        /// <summary>
        /// Stages two to five; each holds only the tasks added to it in the static constructor, so
        /// a stage runs its tasks in the order of those Add calls.
        /// </summary>
        private static List<StartupTask> List_Step2;
        private static List<StartupTask> List_Step3;
        private static List<StartupTask> List_Step4;
        private static List<StartupTask> List_Step5;
        /// <summary>
        /// 执行步骤，强制线程的任务放入线程池执行，其余任务依次执行
        /// 需要检查的任务失败时提示并退出
        /// </summary>
        private static void Invoke(List<StartupTask> list)
        {
            // Walks the list in order; a synchronous task finishes before the next one starts, but
            // a forced-thread task is only queued, so tasks after it can run while it is still
            // working, and Invoke can return before it completes.
            try
            {
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        if (item.IsForcedThread)
                        {
                            // The lambda captures the foreach variable item; since C# 5 each
                            // iteration has its own variable, so every queued work item calls the
                            // task it was queued for.
                            ThreadPool.QueueUserWorkItem(o =>
                            {
                                try
                                {
                                    // Only a false return from a task marked Check leads to exit;
                                    // a thrown exception falls to the catch below and is logged,
                                    // and start-up carries on. For example, a checked task that
                                    // throws is logged and skipped, whereas a checked task
                                    // returning false stops the process.
                                    var result = item.Event();
                                    if (item.Check && !result)
                                    {
                                        //提示
                                        InvokeHelper.Invoke(null, () =>
                                        {
                                            MessageBoxHelper.Show("发生了一个异常，软件需要重启。", "提示", MessageBoxButton.OK, EMessageBoxImage.Warning, false);
                                        }, "", 0);
                                        // Environment.Exit ends the whole process, including any
                                        // forced-thread tasks still running from this or earlier
                                        // stages.
                                        Environment.Exit(1);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                                }
                            });
                        }
                        else
                        {
                            try
                            {
                                var result = item.Event();
                                if (item.Check && !result)
                                {
                                    //提示
                                    InvokeHelper.Invoke(null, () =>
                                    {
                                        MessageBoxHelper.Show("发生了一个异常，软件需要重启。", "提示", MessageBoxButton.OK, EMessageBoxImage.Warning, false);
                                    }, "", 0);
                                    // On this path the task ran on the caller's thread, so no
                                    // later task in the list is started once Exit is reached.
                                    Environment.Exit(1);
                                }
                            }
                            catch (Exception ex)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers failures while iterating the list or queueing work items; exceptions from
                // the tasks themselves are already caught inside the loop.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
            }
        }
        #endregion

        #region 方法名

        /// <summary>
        /// 执行步骤1
        /// </summary>
        internal static void RunEarlyTasks()
        {
            try
            {
                // A null or empty stage list is skipped; Invoke would also do nothing for either,
                // so this check only avoids a pointless call.
                if (List_Step != null && List_Step.Count > 0)
                {
                    Invoke(List_Step);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
            }
        }
        /// <summary>
        /// 执行步骤2
        /// </summary>
        internal static void RunLoginTasks()
        {
            try
            {
                if (List_Step2 != null && List_Step2.Count > 0)
                {
                    // Stage two's first task is checked, so a false from FileHelper.CheckShortcut
                    // ends the process from inside this call.
                    Invoke(List_Step2);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
            }
        }
        /// <summary>
        /// 执行步骤3
        /// </summary>
        internal static void RunAdTasks()
        {
            try
            {
                if (List_Step3 != null && List_Step3.Count > 0)
                {
                    // Both stage-three handlers read RuntimeManager.CurrrentUser, so the user must
                    // be loaded before this stage is run.
                    Invoke(List_Step3);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
            }
        }
        /// <summary>
        /// 执行步骤4
        /// </summary>
        internal static void RunPostLoginTasks()
        {
            try
            {
                if (List_Step4 != null && List_Step4.Count > 0)
                {
                    // Stage four holds one forced-thread task, so this returns at once and its
                    // windows are shown from a pool thread through InvokeHelper onto
                    // ControlManager.MainWindow.
                    Invoke(List_Step4);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
            }
        }
        /// <summary>
        /// 执行步骤5
        /// </summary>
        internal static void RunFinalTasks()
        {
            try
            {
                if (List_Step5 != null && List_Step5.Count > 0)
                {
                    // Stage five's single task only queues two more work items, so its own run is
                    // short.
                    Invoke(List_Step5);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
            }
        }
        #endregion

        #region 步骤一

        /// <summary>
        /// Runs once, before the first access to any StartupRunner member, so all five lists exist
        /// before any Run method is called.
        /// </summary>
        static StartupRunner()
        {
            //步骤一
            List_Step = new List<StartupTask>();
            // Unchecked: if settings or storage fail to initialize, the false is logged by the
            // handler but start-up continues.
            List_Step.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = false,
                Event = InitializeContextHandlers_检查启动
            });
            // This and the next two tasks are checked, so a failure in the platform SDK, browser
            // services or install manager ends the process before the rest of stage one runs.
            List_Step.Add(new StartupTask()
            {
                Check = true,
                IsForcedThread = false,
                Event = InitializeContextHandlers_初始化重要模块
            });
            List_Step.Add(new StartupTask()
            {
                Check = true,
                IsForcedThread = false,
                Event = InitializeContextHandlers_InvokingInitBrowser
            });
            List_Step.Add(new StartupTask()
            {
                Check = true,
                IsForcedThread = false,
                Event = InitializeContextHandlers_InvokingIsntallApp
            });
            // Queued last, so BackgroundService.Start begins only after the three checked tasks
            // above have all passed.
            List_Step.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = true,
                Event = BackgroundService.Start
            });

            //步骤二
            List_Step2 = new List<StartupTask>();
            // Checked: this task returns the result of FileHelper.CheckShortcut, so a false from
            // that call ends the process.
            List_Step2.Add(new StartupTask()
            {
                Check = true,
                IsForcedThread = false,
                Event = InitializeContextHandlers_DelShortcut
            });
            List_Step2.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = false,
                Event = InitializeContextHandlers_LoadUserData
            });
            // Cache registration runs on the pool, so stage two returns without waiting for the
            // caches to be ready.
            List_Step2.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = true,
                Event = InitializeContextHandlers_RegisterCaches
            });

            //步骤三
            List_Step3 = new List<StartupTask>();
            // Checked and synchronous, so the tracking task below is queued only after the ad SDK
            // set-up has succeeded.
            List_Step3.Add(new StartupTask()
            {
                Check = true,
                IsForcedThread = false,
                Event = InitializeContextHandlers_InvokingAdSDK
            });
            List_Step3.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = true,
                Event = InitializeContextHandlers_InvokingTrackingReportSDK
            });

            //步骤四
            List_Step4 = new List<StartupTask>();
            List_Step4.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = true,
                Event = InitializeContextHandlers2_ShowRookieGuide
            });

            //步骤五
            List_Step5 = new List<StartupTask>();
            List_Step5.Add(new StartupTask()
            {
                Check = false,
                IsForcedThread = true,
                Event = InitializeContextHandlers3_DelDeadlineBased
            });
        }

        /// <summary>
        /// 检查启动
        /// 步骤一
        /// </summary>
        private static bool InitializeContextHandlers_检查启动()
        {
            try
            {
                // Settings are initialized before storage, and storage is initialized before Load
                // reads it; a throw at any point skips the remaining calls and returns false.
                LocalDataCenter.Settings.Initialize();
                LocalDataCenter.Storage.Initialize();
                LocalDataCenter.Storage.Load();
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error 检查启动", ex);
                return false;
            }
        }
        /// <summary>
        /// 初始化重要模块
        /// 步骤一
        /// </summary>
        private static bool InitializeContextHandlers_初始化重要模块()
        {
            #region Api

            try
            {
                // Passes Global.GetPID() and the client version as text; a false result returns
                // before the database start below is tried.
                var result = Privonex.MainSDK.V2.SdkInitialize.Initialize(Privonex.Platform.Client.Global.GetPID(), ClientInfo.GetVersionNumber().ToString());

                if (!result)
                {
                    return false;
                }

                try
                {
                    // A throw here is caught by this inner handler and reported as false, just
                    // like a false from the SDK; the outer catch only sees exceptions from the SDK
                    // call.
                    Jw.Data.Config.ServerStart(PathConfig.ParentDomain.UserData_DB, 300);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                    return false;
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
            #endregion

            return true;
        }
        /// <summary>
        /// 初始化浏览器服务
        /// 步骤一
        /// </summary>
        private static bool InitializeContextHandlers_InvokingInitBrowser()
        {
            try
            {
                // BrowserCoreManager and VideoReportHelper are initialized in that order; the
                // second is not tried when the first returns false, and these failures are logged
                // with no exception attached.
                if (!BrowserCoreManager.Initialize())
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error");
                    return false;
                }
                if (!VideoReportHelper.Initialize())
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 安装推广进程监听功能
        /// 步骤一
        /// </summary>
        private static bool InitializeContextHandlers_InvokingIsntallApp()
        {
            try
            {
                // The result of AppInstallManager.Init is passed back unchanged; because this task
                // is checked, false ends the process.
                bool result = AppInstallManager.Init();
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
        }
        #endregion

        #region 步骤二
        /// <summary>
        /// 步骤二
        /// </summary>
        private static bool InitializeContextHandlers_DelShortcut()
        {
            try
            {
                // When the shortcut check returns true, a pool work item waits 3000 ms (three
                // seconds) and then calls AppIco.CheckUpdate, so this task returns without that
                // delay.
                bool b = FileHelper.CheckShortcut();
                if (b)
                {
                    ThreadWorkHelper.Pool((Action)(() =>
                    {
                        System.Threading.Thread.Sleep(3000);
                        AppIco.CheckUpdate();
                    }), "");
                }

                return b;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
        }
        /// <summary>
        /// 步骤二
        /// </summary>
        private static bool InitializeContextHandlers_LoadUserData()
        {
            // Transfer runs only when RuntimeManager.Transfer_Edit is set and then comes before
            // Reload; Reload runs in both cases. There is no try here, so a throw reaches Invoke's
            // catch, and the only value returned is true.
            if (RuntimeManager.Transfer_Edit)
            {
                LocalDataCenter.Settings.Transfer();
            }
            LocalDataCenter.Settings.Reload();
            return true;
        }
        /// <summary>
        /// 步骤二
        /// </summary>
        private static bool InitializeContextHandlers_RegisterCaches()
        {
            try
            {
                // Account data and plan caches are registered before CacheMonitor.Start; if either
                // Register call throws, the monitor is not started and the task returns false,
                // which Invoke ignores because this task is unchecked.
                AccountDataCache.Register();
                PlanCache.Register();
                CacheMonitor.Start();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
            return true;
        }
        #endregion

        #region 步骤三
        /// <summary>
        /// 初始化广告相关SDK
        /// 步骤三
        /// </summary>
        private static bool InitializeContextHandlers_InvokingAdSDK()
        {
            try
            {
                bool result = false;
                // If LoadSetting returns false the task fails at once; otherwise a Gid of 0 skips
                // PartnerSdkInvoker.InitEx and keeps the true from LoadSetting, while a non-zero
                // Gid lets InitEx decide. Example: LoadSetting true and Gid 0 gives true;
                // LoadSetting true, Gid 5 and InitEx false gives false, and the process exits.
                result = AdvertiseHelper.LoadSetting();
                if (!result) return result;
                if (RuntimeManager.CurrrentUser.Gid != 0)
                {
                    result = PartnerSdkInvoker.InitEx();
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
        }

        /// <summary>
        /// 初始化广告日志与跟踪上报SDK
        /// 步骤三
        /// </summary>
        private static bool InitializeContextHandlers_InvokingTrackingReportSDK()
        {
            try
            {
                // UMid goes through Convert.ToInt64 here, in the tracking SDK call and in the MQ
                // call alike, so all three receive the same numeric id; any throw lands in the
                // catch and returns false.
                AdConfig.Initialize(Convert.ToInt64(RuntimeManager.CurrrentUser.UMid), RuntimeManager.CurrrentUser.Uid, ApiConfigSet.GetComputerKeySyn(), ApiConfigSet.GetOSKey(), ClientInfo.GetVersionNumber().ToString(), RuntimeManager.CurrrentUser.IsGuest);
                // The payment window's 首页 selects the home tab; 客服中心 and 入网协议 open their pages.
                ClickUrlHelper.ClientUrlEvent = aName =>
                {
                    if (aName == "首页") PageRulesManager.SwitchModule(Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_HomePage);
                    else if (aName == "客服中心") PageRulesManager.ToLoadPageByAnyUrl(new MOpenWeb() { Url = UrlConfig.OnlineSupport });
                    else if (aName == "入网协议") PageRulesManager.ToLoadPageByAnyUrl(new MOpenWeb() { Url = UrlConfig.Agreement });
                };

                // With no session the id stays empty, and the tracking SDK is still initialized
                // with that empty id rather than skipped.
                var userSesion = ApiConfigSet.GetSession();
                string sessionId = string.Empty;
                if (userSesion != null)
                {
                    sessionId = userSesion.SessionID;
                }
                Privonex.TrackingReportSDK.SdkConfig.Initialize(Convert.ToInt64(RuntimeManager.CurrrentUser.UMid), RuntimeManager.CurrrentUser.Uid, ApiConfigSet.GetComputerKeySyn(), ApiConfigSet.GetOSKey(), ClientInfo.GetVersionNumber().ToString(), sessionId);

                // Runs after both AdConfig and the tracking SDK are configured.
                AdvHandlers.LoadHistoryTask();

                //MQ初始化
                ThreadWorkHelper.Pool((Action)(() =>
                {
                    // The MQ service starts on a pool thread after 300000 ms, which is five
                    // minutes, and reads RuntimeManager.CurrrentUser only then; anything it throws
                    // is outside this method's catch.
                    System.Threading.Thread.Sleep(300000);
                    Privonex.MQSDK.MQService.Initialize(Convert.ToInt64(RuntimeManager.CurrrentUser.UMid), RuntimeManager.CurrrentUser.Uid, RuntimeManager.CurrrentUser.Mobile, Privonex.Platform.Client.Global.GetPID(), ClientInfo.GetVersionNumber().ToString(), MQTaskManager.CallBack_Tasks, "");
                }), "");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
            return true;
        }
        #endregion

        #region 步骤四：展示界面

        /// <summary>
        /// 检查并弹出新手引导、广告、登录引导及升级提示
        /// 步骤四：展示界面
        /// </summary>
        private static bool InitializeContextHandlers2_ShowRookieGuide()
        {
            try
            {
                // Once set, _WindowShow skips the remaining windows, so at most one of the rookie
                // guide, ad window and login guide is shown; the update notice and tray task
                // further down run regardless.
                bool _WindowShow = false;


                #region 新手引导

                if (!_WindowShow)
                {
                    // The rookie guide is only for guest users for whom
                    // SettingManager.LoadGuideRookie(false) returns false.
                    if (RuntimeManager.CurrrentUser.IsGuest && !SettingManager.LoadGuideRookie(false))
                    {
                        bool _ReturnResult = false;

                        InvokeHelper.Invoke(ControlManager.MainWindow, () =>
                        {
                            StepGuideWindow _GuideWindow = new StepGuideWindow()
                            {
                                ShowInTaskbar = true,
                                Owner = ControlManager.MainWindow,
                                WindowStartupLocation = WindowStartupLocation.Manual
                            };
                            // ShowDialog blocks until the guide closes; SaveGuideRookie(true) is
                            // then stored whatever ReturnResult is, so the guide is not offered
                            // again.
                            _GuideWindow.ShowDialog();
                            _ReturnResult = _GuideWindow.ReturnResult;

                            Privonex.Platform.Client.Manager.SettingManager.SaveGuideRookie(true);//不再显示
                            _WindowShow = true;
                        }, "InitEx_Error", 0);

                        // The user cache is reloaded and the title bar refreshed only when the
                        // guide reports true and ReloadMUserCache succeeds.
                        if (_ReturnResult && RuntimeManager.ReloadMUserCache(out MUserCache UserInfo))
                        {
                            ControlManager.WindowTitle.RefreshControl();
                            ControlManager.WindowTitle.RefreshVIP(true);
                        }
                    }
                }
                #endregion


                #region 广告

                if (!_WindowShow)
                {
                    AdWindow _AdDlg = null;
                    // The ad window is created on the main window's thread; ToShowAdWindow's
                    // return value becomes _WindowShow, so the login guide below is skipped when
                    // it reports the ad was shown.
                    InvokeHelper.Invoke(ControlManager.MainWindow, () =>
                    {
                        _AdDlg = new AdWindow()
                        {
                            AdClickCallback = App.AdActions.AdActionHandler.ExecuteAdAction,
                            Owner = ControlManager.MainWindow,
                            WindowStartupLocation = WindowStartupLocation.CenterOwner,
                            AdDisplayID = 199001003,
                            AdWidth = 680,
                            AdHeight = 550,
                            Icon = AppIco.Load16("Resource/images/logo16.ico", true)
                        };
                    }, "InitEx_Error", 0);
                    //横幅广告弹窗
                    _WindowShow = _AdDlg.ToShowAdWindow(false, false);
                }
                #endregion


                #region 登录引导
                // Shown only to guests, and only when neither the rookie guide nor the ad window
                // was shown.
                if (!_WindowShow && RuntimeManager.CurrrentUser.IsGuest)
                {
                    bool _ReturnResult = false;

                    InvokeHelper.Invoke(ControlManager.MainWindow, () =>
                    {
                        GuideLoginWindow _GuideLoginWin = new GuideLoginWindow()
                        {
                            Owner = ControlManager.MainWindow,
                            WindowStartupLocation = WindowStartupLocation.CenterOwner
                        };
                        _GuideLoginWin.ShowDialog();
                        _ReturnResult = _GuideLoginWin.ReturnResult;
                        _WindowShow = true;
                    }, "InitEx_Error", 0);

                    // Same refresh as after the rookie guide: title bar controls and VIP state
                    // update only after a true result and a successful cache reload.
                    if (_ReturnResult && RuntimeManager.ReloadMUserCache(out MUserCache UserInfo))
                    {
                        ControlManager.WindowTitle.RefreshControl();
                        ControlManager.WindowTitle.RefreshVIP(true);
                    }
                }
                #endregion

                #region 平台更新

                bool _NotifyShow = false;

                if (!_NotifyShow)
                {
                    // The update notice is driven by the launcher's ini file, section
                    // NotifyVersionUpdate.
                    Pro.Common.FileHelper.IniFileHelper _LauncherSetting = new Pro.Common.FileHelper.IniFileHelper(PathConfig.ParentDomain.LauncherSettingPath);
                    if (_LauncherSetting != null)
                    {
                        // Example: NotifyVersionN true and NotifyVersionCurrnet equal to the
                        // running version's text shows the notice once; a false flag or a
                        // different stored version shows nothing.
                        bool _NotifyVersionN = _LauncherSetting.ReadBool("NotifyVersionUpdate", "NotifyVersionN", false);
                        string _NotifyVersionCurrnet = _LauncherSetting.ReadString("NotifyVersionUpdate", "NotifyVersionCurrnet", string.Empty);

                        if (_NotifyVersionN && _NotifyVersionCurrnet == ClientInfo.GetVersionNumber().ToString())//如果检测到是新版本，那么就要显示东西
                        {
                            NotifyData _NotifyData = new NotifyData();
                            _NotifyData.MenuTitle = "诚佳调度";
                            _NotifyData.CloseInterval = -5;
                            _NotifyData.Position = ENotifyPosition.Bottom_Right;
                            _NotifyData.ContentNotifyIcon = ENotifyIcon.微软;
                            _NotifyData.ContentTitle = "诚佳调度升级提示";
                            _NotifyData.ContentText = string.Format("检测到软件更新V{0}，点击查看更多详情", ClientInfo.GetVersionNumber().ToString());
                            _NotifyData.ContentAction = EAdAction.超链接;
                            _NotifyData.ButtonTitle = "我知道了";
                            _NotifyData.ButtonAction = EAdAction.超链接;
                            _NotifyData.ButtonClickUrl = UrlConfig.ProductUpdateLog;
                            _NotifyData.NotifyType = ENotifyType.常规提示;
                            _NotifyShow = true;

                            NotifyManager.ShowNotification(_NotifyData);

                            if (_LauncherSetting != null)
                            {
                                // Only NotifyVersionN is reset; NotifyVersionCurrnet is left as it
                                // is, so the notice returns only if the flag is set to true again.
                                _LauncherSetting.WriteBool("NotifyVersionUpdate", "NotifyVersionN", false);
                            }
                        }
                    }
                }
                #endregion

                #region 托盘任务

                // Started on every run at the end of this task, whichever windows were shown; the
                // arguments are passed through as given.
                TrayManager.StartTask(PathConfig.ClientShell.Process_X64Name, 199001007, 0);
                #endregion
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
            return true;
        }

        #endregion

        #region 步骤五

        /// <summary>
        /// 启动后台任务
        /// 步骤五
        /// </summary>
        private static bool InitializeContextHandlers3_DelDeadlineBased()
        {
            try
            {
                // Two separate work items with no ordering between them; the task returns true
                // once both are queued, not when they finish.
                ThreadWorkHelper.Pool((Action)(() =>
                {
                    BTrackTencentTask.Save();
                }), "");
                ThreadWorkHelper.Pool((Action)(() =>
                {
                    DelGarbageTask.Start();
                }), "");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitEx_Error", ex);
                return false;
            }
            return true;
        }
        #endregion
    }
}
