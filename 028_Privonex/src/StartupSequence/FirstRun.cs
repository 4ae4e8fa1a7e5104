/*
 * Builds five fixed lists of startup tasks once, in the static constructor, and runs one list per
 * call through the shared RunTasks helper. Each task is a bool-returning delegate with two flags:
 * IsAsync queues it on the thread pool instead of running it inline, and Check turns a false
 * result into an error box followed by Environment.Exit(1). Each of the five internal Run methods
 * hands its own list to RunTasks, and nothing in this class enforces the order in which the phases
 * are called. Several later tasks read RuntimeManager.CurrrentUser and ControlManager.MainWindow
 * when they run. Exceptions are logged through ClientLog and not rethrown.
 */
#pragma warning disable CS1591

using Jw.Control;
using Jw.SDK.Ellanix;
using System;
using System.Collections.Generic;

namespace StartupSequence
{
    /// <summary>
    /// Static-only holder; all state is the five task lists below, which are assigned once and
    /// never changed after the static constructor.
    /// </summary>
    class FirstRun
    {
        /// <summary>
        /// First phase; three of its five tasks are checked, so SDK or database start-up, the
        /// environment and disk checks, or AppInstallManager.Init returning false ends the process.
        /// </summary>
        private static List<mDFvnPuJskHbHvnPY4.StartupTask> StartupTasks { get; set; }

        /// <summary>
        /// Three tasks; only the first, whose result comes from KRWtormuZ7D, is checked.
        /// </summary>
        private static List<mDFvnPuJskHbHvnPY4.StartupTask> LoginTasks { get; set; }

        /// <summary>
        /// Two tasks; the user group check is checked, and the SDK set-up task runs on the pool
        /// unchecked.
        /// </summary>
        private static List<mDFvnPuJskHbHvnPY4.StartupTask> PostLoginTasks { get; set; }

        /// <summary>
        /// One async, unchecked task that picks at most one of the guide, ad and guest login
        /// dialogs, then may show a tray notification.
        /// </summary>
        private static List<mDFvnPuJskHbHvnPY4.StartupTask> MainWindowTasks { get; set; }

        /// <summary>
        /// One async task that only queues two further pool work items and returns.
        /// </summary>
        private static List<mDFvnPuJskHbHvnPY4.StartupTask> BackgroundTasks { get; set; }

        /// <summary>
        /// Runs once, before the first access to any static member, so every list exists before a
        /// Run method reads it; the lambdas are only stored here and execute later inside RunTasks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static FirstRun()
        {
            // Synchronous tasks in a list run inline in list order, so a checked failure ends the
            // process before any later entry runs; async entries are queued and do not hold up the
            // entries after them.
            StartupTasks = new List<mDFvnPuJskHbHvnPY4.StartupTask>
            {
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    // Unchecked task: if any of the three service calls throws, the catch logs the
                    // exception and returns false, and startup carries on.
                    Func = () =>
                    {
                        try
                        {
                            // The three calls run in this order, and an exception in one skips
                            // those after it.
                            DfhCQt9LcZ59tjeknbu.ServiceBootstrap.AccountService2.ppqgRmvMQfe();
                            DfhCQt9LcZ59tjeknbu.ServiceBootstrap.SessionService.S57gRZvhLMg();
                            DfhCQt9LcZ59tjeknbu.ServiceBootstrap.SessionService.Y6ugRurIYfg();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(76982), ex);
                            return false;
                        }
                    },
                    IsAsync = false,
                    Check = false
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        try
                        {
                            // Init receives the int from Aq5gvhZ5OLT and the text of rEmgv8GAXOZ;
                            // that same rEmgv8GAXOZ text is later passed to the ad, tracking and
                            // MQ SDKs and compared with the version stored in the launcher ini.
                            if (!SdkManager.Init((int)LimitSettings.ListLimits.Aq5gvhZ5OLT(),
                                LimitSettings.ListLimits.rEmgv8GAXOZ().ToString()))
                                return false;
                            // Both key calls are made only for their effect here, since their
                            // results are dropped; the same calls are repeated as arguments in the
                            // post-login SDK set-up.
                            EllanixConfig.GetComputerKeySyn();
                            EllanixConfig.GetOSKeySyn();
                            // The inner try gives database start-up failures their own log message
                            // (77266), separate from SDK failures (77308); both paths return false
                            // and, since Check is true, end the process.
                            try
                            {
                                // Two data layers are started against the same UserData_DB path:
                                // the first with the extra argument 300, the V3 one as SQLite.
                                Jw.Data.Config.ServerStart(
                                    Privonex.Platform.Client.Common.Config.PathConfig.ParentDomain.UserData_DB,
                                    300);
                                // SetSetting comes before the V3 ServerStart because that call
                                // takes no arguments of its own.
                                Jw.Data.V3.Config.SetSetting(new Jw.Data.V3.DBSetting
                                {
                                    SqlType = Jw.Data.V3.SqlType.SQLite,
                                    Connection = Privonex.Platform.Client.Common.Config.PathConfig.ParentDomain
                                        .UserData_DB
                                });
                                Jw.Data.V3.Config.ServerStart();
                            }
                            catch (Exception ex)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                    ErrorResources.StringTable.TH7gRpgx613(77266), ex);
                                return false;
                            }

                            return true;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77308), ex);
                            return false;
                        }
                    },
                    IsAsync = false,
                    Check = true
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func
                        = () =>
                        {
                            try
                            {
                                // The disk-space check runs only if the environment check passes;
                                // each failure logs its own message without an exception and
                                // returns false, which ends the process.
                                if (!iC27mo9l1mBcV9iJ3hh.EnvironmentChecker.syZtF18ZOr8())
                                {
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                        ErrorResources.StringTable.TH7gRpgx613(77028));
                                    return false;
                                }

                                if (!JfqtA8lz8rnM6TQhsKf.DiskSpaceChecker.xBJtF2US7i4())
                                {
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                        ErrorResources.StringTable.TH7gRpgx613(77128));
                                    return false;
                                }

                                return true;
                            }
                            catch (Exception ex)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                    ErrorResources.StringTable.TH7gRpgx613(77234), ex);
                                return false;
                            }
                        },
                    IsAsync = false,
                    Check = true
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        try
                        {
                            // The result of AppInstallManager.Init is returned unchanged, so false
                            // from it ends the process, while an exception is logged and also
                            // becomes false.
                            return Privonex.Platform.Client.Manager.App.AppInstallManager.Init();
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77234), ex);
                            return false;
                        }
                    },
                    IsAsync = false,
                    Check = true
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = ya6HkllyTBSfwhr4stL.SessionStarter.wKCt17kaSlb,
                    IsAsync = true,
                    Check = false
                }
            };
            // The first task here is synchronous, so RunLoginTasks waits for it and for the
            // Transfer_Edit task before returning; the initializer task is queued.
            LoginTasks = new List<mDFvnPuJskHbHvnPY4.StartupTask>
            {
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        try
                        {
                            // One result serves two purposes: it decides whether images are
                            // preloaded and it is the task's outcome, so false ends the process.
                            var setStartActionResult = AppCatalog.AppInfoLookup.KRWtormuZ7D();

                            if (setStartActionResult)
                            {
                                // The preload is queued only on success and starts after a 3000 ms
                                // (3 s) sleep on a pool thread, so this task returns without
                                // waiting for it.
                                Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
                                {
                                    System.Threading.Thread.Sleep(3000); ImageCache.ImageLoader.PreloadAppImages();
                                }, ErrorResources.StringTable.TH7gRpgx613(77334));
                            }

                            return setStartActionResult;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77386), ex);
                            return false;
                        }
                    },
                    IsAsync = false,
                    Check = true
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        // When Transfer_Edit is set, zbggRNn3JQ6 runs before EBmgR0lHK0j;
                        // otherwise only EBmgR0lHK0j runs. The task always returns true and has no
                        // try, so any exception is logged by RunTasks instead of here.
                        if (Privonex.Platform.Client.Manager.RuntimeManager.Transfer_Edit)
                        {
                            DfhCQt9LcZ59tjeknbu.ServiceBootstrap.AccountService2.zbggRNn3JQ6();
                        }
                        DfhCQt9LcZ59tjeknbu.ServiceBootstrap.AccountService2.EBmgR0lHK0j();
                        return true;
                    },
                    IsAsync = false,
                    Check = false
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        try
                        {
                            // Runs on a pool thread; the three initializers run in sequence, and a
                            // throw in one skips the rest but only logs, since the task is
                            // unchecked.
                            i3OqL1lEBRiXyuvAmJb.BusinessModuleInitializer.A8NtakWnInw();

                            kOtGj2l0rYk5Fstr5Yl.TrackingInitializer.hZEta3kJXrk();

                            PermissionGuard.ReportInitializer.bdXt2Dt6O43();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77426), ex);
                            return false;
                        }
                    },
                    IsAsync = true,
                    Check = false
                }
            };
            PostLoginTasks = new List<mDFvnPuJskHbHvnPY4.StartupTask>
            {
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        try
                        {
                            // A false from the group checker is returned at once, so the resolver
                            // never runs and the process exits.
                            bool result = false;
                            result =
                                il6bObKI9JeVWlUykZ.UserGroupChecker.bC0tBVyGQCO();

                            if (!result) return result;

                            // Gid 0 keeps the checker's true; any other Gid replaces it with the
                            // resolver's result, e.g. checker true and Gid 5 gives whatever
                            // GVytBmyXsaR returns.
                            if (Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Gid != 0)
                            {
                                result =
                                    vjwmLdobMFYMMNfQDe.UserGroupResolver.GVytBmyXsaR();
                            }

                            return result;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77510), ex);
                            return false;
                        }
                    },
                    IsAsync = false,
                    Check = true
                },
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        //第三方SDK初始化
                        
                        try
                        {
                            // The ad and tracking SDKs get the same UMid, Uid, machine keys and
                            // version text and differ only in their last argument: IsGuest for the
                            // ad SDK, User.SessionId for the tracking SDK.
                            Jw.Ad.AdConfig.Initialize(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                EllanixConfig.GetComputerKeySyn(),
                                EllanixConfig.GetOSKeySyn(), LimitSettings.ListLimits.rEmgv8GAXOZ().ToString(), Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.IsGuest);
                            Privonex.TrackingReportSDK.SdkConfig.Initialize(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                EllanixConfig.GetComputerKeySyn(),
                                EllanixConfig.GetOSKeySyn(), LimitSettings.ListLimits.rEmgv8GAXOZ().ToString(), User.SessionId);

                            srcnBsqhTiB5d7D5aM.AdTrackingService.WTUtxC4NkG8();

                            // MQ initialization is delayed 300000 ms, which is 5 minutes, on a
                            // pool thread, and this task returns true right away; the CurrrentUser
                            // properties are read when the delayed code runs, not when it is
                            // queued.
                            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
                            {
                                System.Threading.Thread.Sleep(300000);
                                Privonex.MQSDK.MQService.Initialize(
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.UMid,
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                                    Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Mobile,
                                    LimitSettings.ListLimits.Aq5gvhZ5OLT(),
                                    LimitSettings.ListLimits.rEmgv8GAXOZ().ToString(),
                                    Privonex.Platform.Client.Manager.MQ.MQTaskManager.lputlEq4eXe, "");
                            }, ErrorResources.StringTable.TH7gRpgx613(77470));

                            return true;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77426), ex);
                            return false;
                        }
                    },
                    IsAsync = true,
                    Check = false
                }
            };
            // The single task runs on a pool thread, so every window is created inside
            // InvokeHelper.Invoke with the main window as target, and captured locals carry
            // results back.
            MainWindowTasks = new List<mDFvnPuJskHbHvnPY4.StartupTask>
            {
                new mDFvnPuJskHbHvnPY4.StartupTask
                {
                    Func = () =>
                    {
                        try
                        {
                            // windowShow makes the three dialogs exclusive: once the guide or the
                            // ad has been shown, the later dialogs are skipped, so at most one
                            // appears per run.
                            var windowShow = false;
                            var notifyShow = false;
                            var resultCode = 0;

                            //新手说明指引
                            if (!windowShow
                                && Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.IsGuest
                                && !Privonex.Platform.Client.Manager.SettingManager.LoadGuideRookie(false))
                            {
                                // Reached only for a guest whose LoadGuideRookie returns false;
                                // SaveGuideRookie(true) runs inside the delegate after the dialog
                                // closes, whatever the user chose.
                                var _ReturnResult = false;
                                InvokeHelper.Invoke(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow,
                                    () =>
                                    {
                                        var dlg = new Privonex.Platform.Client.Windows.Guide.StepGuide.StepGuideWindow();
                                        dlg.ShowInTaskbar = true;
                                        dlg.Owner = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                                        dlg.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                                        // ShowDialog blocks until the guide window closes, so
                                        // ReturnResult and the saved flag are set only after the
                                        // user is done with it.
                                        dlg.ShowDialog();
                                        _ReturnResult = dlg.ReturnResult;
                                        Privonex.Platform.Client.Manager.SettingManager.SaveGuideRookie(true);
                                        windowShow = true;
                                    }, ErrorResources.StringTable.TH7gRpgx613(77544), 0);

                                // t8ttBn4gVAn is called only when the guide dialog reported true.
                                if (_ReturnResult)
                                {
                                    Jw.SDK.Ellanix.User.MUserCache u;
                                    Privonex.Platform.Client.Manager.RuntimeManager.t8ttBn4gVAn(out u);
                                }
                            }


                            //开场广告
                            if (!windowShow)
                            {
                                // The ad window is created and configured inside the invoked
                                // delegate, but ToShowAdWindow is called afterwards from this pool
                                // thread; if _AdDlg were still null there, the resulting exception
                                // would be logged by the outer catch and the task would return
                                // false.
                                Jw.Ad.AdWindow _AdDlg = null;

                                InvokeHelper.Invoke(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow, () =>
                                {
                                    _AdDlg = new Jw.Ad.AdWindow();
                                    _AdDlg.AdClickCallback =
                                        OZVZgO93s8udpCrM9qU.AdActionHandler.h33gqZy28bA;

                                    _AdDlg.Owner = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                                    _AdDlg.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                    _AdDlg.AdDisplayID = 199001003;
                                    _AdDlg.AdWidth = 680;
                                    _AdDlg.AdHeight = 550;

                                    _AdDlg.Icon = (System.Windows.Media.ImageSource)ImageCache.ImageLoader.LoadImageFromPath(
                                        ErrorResources.StringTable.TH7gRpgx613(1596),
                                        true
                                    );
                                }, ErrorResources.StringTable.TH7gRpgx613(77544), 0);
                                // The bool from ToShowAdWindow decides whether the guest login
                                // prompt below is still offered.
                                windowShow = _AdDlg.ToShowAdWindow(false, false);
                            }

                            //游客进来请先登陆
                            if (!windowShow && Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.IsGuest)
                            {
                                // Offered only to a guest who has seen neither the guide nor the
                                // ad; a true ReturnResult leads to the same t8ttBn4gVAn call as
                                // the guide.
                                var _ReturnResult = false;
                                InvokeHelper.Invoke(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow,
                                    () =>
                                    {
                                        var dlg =
                                            new Privonex.Platform.Client.Windows.Guide.LoginGuide.GuideLoginWindow();
                                        dlg.Owner = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                                        dlg.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                        dlg.ShowDialog();
                                        _ReturnResult = dlg.ReturnResult;
                                        windowShow = true;
                                    }, ErrorResources.StringTable.TH7gRpgx613(77544), 0);

                                if (_ReturnResult)
                                {
                                    Jw.SDK.Ellanix.User.MUserCache u;
                                    Privonex.Platform.Client.Manager.RuntimeManager.t8ttBn4gVAn(out u);
                                }
                            }

                            if (!notifyShow)
                            {
                                bool reset = false;
                                // Reads a flag and a version string from one section of the
                                // launcher settings ini; a notification is shown only when the
                                // flag is true and the stored version equals the current
                                // rEmgv8GAXOZ text.
                                var myInifile = new Jw.Common.MyIniFile(Privonex.Platform.Client.Common.Config.PathConfig.ParentDomain.LauncherSettingPath);
                                if (myInifile != null)
                                {
                                    var b = myInifile.ReadBool(ErrorResources.StringTable.TH7gRpgx613(77586),
                                        ErrorResources.StringTable.TH7gRpgx613(77606), false);
                                    var Version
                                        = myInifile.ReadString(ErrorResources.StringTable.TH7gRpgx613(77586),
                                            ErrorResources.StringTable.TH7gRpgx613(77634), String.Empty);
                                    // String == compares values, so a stored version that matches
                                    // the current text exactly, with the flag set, gives reset =
                                    // true; any other pairing leaves it false.
                                    if (b
                                        && Version == LimitSettings.ListLimits.rEmgv8GAXOZ()
                                            .ToString())
                                    {
                                        reset = true;
                                    }
                                }

                                if (reset)
                                {
                                    // The notification is a system-tray popup at the bottom right;
                                    // its text is formatted with the current version, and its
                                    // button opens UrlConfig.ProductUpdateLog.
                                    Jw.Ad.Model.Notification.NotifyData data
                                        = new Jw.Ad.Model.Notification.NotifyData
                                        {
                                            MenuTitle = ErrorResources.StringTable.TH7gRpgx613(77652),
                                            CloseInterval = -5,
                                            Position = Jw.Ad.MyEnum.ENotifyPosition.RightBottom,
                                            ContentNotifyIcon = Jw.Ad.MyEnum.ENotifyIcon.TowBubbleDotIco
                                        };
                                    data.ContentTitle = ErrorResources.StringTable.TH7gRpgx613(77664);
                                    data.ContentText = string.Format(
                                        ErrorResources.StringTable.TH7gRpgx613(77692),
                                        LimitSettings.ListLimits.rEmgv8GAXOZ().ToString());
                                    data.ContentAction = Jw.Ad.MyEnum.EAdAction.Url;

                                    data.ButtonTitle = ErrorResources.StringTable.TH7gRpgx613(77710);
                                    data.ButtonAction = Jw.Ad.MyEnum.EAdAction.Url;
                                    data.ButtonClickUrl = Privonex.Platform.Client.Common.Config.UrlConfig.ProductUpdateLog;

                                    data.NotifyType = Jw.Ad.MyEnum.ENotifyType.SystemTray;

                                    notifyShow = true;
                                    Jw.Ad.NotifyManager.ShowNotification(data);
                                    if (myInifile != null)
                                    {
                                        // The flag is written back as false after showing, so the
                                        // same notification does not reappear on the next start
                                        // unless the flag is set again.
                                        myInifile.WriteBool(
                                            ErrorResources.StringTable.TH7gRpgx613(77586),
                                            ErrorResources.StringTable.TH7gRpgx613(77606), false);
                                    }
                                }
                            }

                            if (resultCode == 0)
                            {
                                Jw.Ad.TrayManager.StartTask(
                                    ErrorResources.StringTable.TH7gRpgx613(5236),
                                    199001007, 0);
                            }

                            // Returns true whether or not anything was shown; the task is
                            // unchecked, so a false from its catch is only logged.
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77544), ex);
                            return false;
                        }
                    },
                    IsAsync = true,
                    Check = false
                }
            };
            BackgroundTasks = new List<mDFvnPuJskHbHvnPY4.StartupTask>
            {
                new mDFvnPuJskHbHvnPY4.StartupTask()
                {
                    Func = () =>
                    {
                        try
                        {
                            // The two work items are queued separately, so neither waits for the
                            // other, and this task returns true once both calls to Pool have
                            // returned.
                            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
                            {
                                Privonex.Platform.Client.Bll.Tasks.BTrackTencentTask.jWQg7h68y4r();
                            }, "");

                            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
                            {
                                Itp4IS9XWAp0RA4bQTN.FinalTaskRunner.UJ5g7XhVvSS();
                            }, "");
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(77544), ex);
                            return false;
                        }
                    },
                    IsAsync = true,
                    Check = false
                }
            };
        }

        /// <summary>
        /// Walks the list in order. Async items are queued with QueueUserWorkItem and the loop
        /// moves on at once; synchronous items run inline. Both paths apply the same rule: with
        /// Check set, a false result shows an error box and exits with code 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RunTasks(List<mDFvnPuJskHbHvnPY4.StartupTask> firsts)
        {
            try
            {
                // A null list does nothing, and an empty list runs no iterations.
                if (firsts != null)
                {
                    foreach (var item in firsts)
                    {
                        if (item.IsAsync)
                        {
                            // The foreach variable is fresh on each iteration in C# 5 and later,
                            // so each queued lambda keeps its own item; there is no defined order
                            // between queued items and the synchronous items that follow.
                            System.Threading.ThreadPool.QueueUserWorkItem(o =>
                            {
                                try
                                {
                                    var checkResult = item.Func();
                                    // Check false with result false does nothing; Check true with
                                    // result false shows the error box and ends the process.
                                    if (item.Check && !checkResult)
                                    {
                                        InvokeHelper.Invoke(null,
                                            () =>
                                            {
                                                Privonex.Platform.Client.CustomControls.Windows.
                                                    MessageBoxHelper.Show(
                                                        ErrorResources.StringTable.TH7gRpgx613(154776),
                                                        ErrorResources.StringTable.TH7gRpgx613(906),
                                                        System.Windows.MessageBoxButton.OK,
                                                        Privonex.Platform.Domain.Enums.EMessageBoxImage.Error, false);
                                            }, "", 0);
                                        // Environment.Exit from a pool thread ends the whole
                                        // process, including any other tasks still running.
                                        Environment.Exit(1);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A task that throws, instead of returning false, is only
                                    // logged here, and no exit follows even when Check is set.
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                        ErrorResources.StringTable.TH7gRpgx613(76860), ex);
                                }
                            });
                            // Skips the inline path, since the queued delegate owns this item's
                            // execution.
                            continue;
                        }

                        try
                        {
                            var checkResult = item.Func();
                            if (item.Check && !checkResult)
                            {
                                InvokeHelper.Invoke(null,
                                    () =>
                                    {
                                        Privonex.Platform.Client.CustomControls.Windows.MessageBoxHelper.Show(
                                            ErrorResources.StringTable.TH7gRpgx613(154776),
                                            ErrorResources.StringTable.TH7gRpgx613(906),
                                            System.Windows.MessageBoxButton.OK,
                                            Privonex.Platform.Domain.Enums.EMessageBoxImage.Error, false);
                                    }, "", 0);
                                // Called right after the message box call; no later task in the
                                // list runs.
                                Environment.Exit(1);
                            }
                        }
                        catch (Exception ex)
                        {
                            // As in the async path, an exception from the delegate is logged and
                            // the loop continues with the next task.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                                ErrorResources.StringTable.TH7gRpgx613(76860), ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown outside the per-task try, such as during enumeration of
                // the list.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                    ErrorResources.StringTable.TH7gRpgx613(76860), ex);
            }
        }

        /// <summary>
        /// Returns after the four synchronous start-up tasks finish; the session task is left
        /// running on the pool. Each phase logs with its own message id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunStartupTasks()
        {
            try
            {
                if (StartupTasks != null && StartupTasks.Count > 0)
                {
                    RunTasks(StartupTasks);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                    ErrorResources.StringTable.TH7gRpgx613(76876), ex);
            }
        }

        /// <summary>
        /// Blocks for the first two login tasks; the initializer task is queued.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunLoginTasks()
        {
            try
            {
                if (LoginTasks != null && LoginTasks.Count > 0)
                {
                    RunTasks(LoginTasks);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                    ErrorResources.StringTable.TH7gRpgx613(76900), ex);
            }
        }

        /// <summary>
        /// Blocks only for the user group check; the SDK set-up is queued and schedules its own
        /// delayed MQ start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunPostLoginTasks()
        {
            try
            {
                if (PostLoginTasks != null && PostLoginTasks.Count > 0)
                {
                    RunTasks(PostLoginTasks);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                    ErrorResources.StringTable.TH7gRpgx613(76920), ex);
            }
        }

        /// <summary>
        /// Returns almost at once, because its only task is async; the dialogs and notification
        /// appear later from a pool thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunMainWindowTasks()
        {
            try
            {
                if (MainWindowTasks != null && MainWindowTasks.Count > 0)
                {
                    RunTasks(MainWindowTasks);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                    ErrorResources.StringTable.TH7gRpgx613(76940), ex);
            }
        }

        /// <summary>
        /// Returns almost at once; the queued task only hands two more items to
        /// ThreadWorkHelper.Pool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunBackgroundTasks()
        {
            try
            {
                if (BackgroundTasks != null && BackgroundTasks.Count > 0)
                {
                    RunTasks(BackgroundTasks);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(
                    ErrorResources.StringTable.TH7gRpgx613(76962), ex);
            }
        }
    }
}
#pragma warning restore CS1591
