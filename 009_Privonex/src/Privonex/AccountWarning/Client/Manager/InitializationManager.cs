/*
 * Runs the startup initializers registered in a static list, each on the calling thread or on the
 * thread pool, and ends the process when one marked ExitOnFailure returns false. The static
 * constructor registers a single entry, InitMainSDK, which starts two SDKs with the session token
 * and token type. RunModuleInitializers is the entry point and hands the list to Start, which
 * walks it in order. Exceptions thrown by an initializer are only logged and never cause an exit.
 */
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using App.Launcher;
using Jw.Control.Shell;

namespace Privonex.AccountWarning.Client.Manager
{
    using AppLogging;
    using ClientSession;
    using Jw.Common;
    using Jw.Control;
    using Privonex.MainSDK.V2;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows;

    public class InitializationManager
    {
        private static List<ModuleItem> _Initialization = new List<ModuleItem>();

        static InitializationManager()
        {
            _Initialization = new List<ModuleItem>();
            // The only registered entry: InitMainSDK runs on the calling thread, and a false
            // result ends the application.
            _Initialization.Add(new ModuleItem
            {
                Initializer = InitMainSDK,
                RunInBackground = false,
                ExitOnFailure = true
            });
        }

        internal static void RunModuleInitializers()
        {
            try
            {
                if (_Initialization != null)
                {
                    Start(_Initialization);
                }
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("Initiallize()", exception);
            }
        }

        private static void Start(List<ModuleItem> items)
        {
            try
            {
                if (items != null)
                {
                    foreach (ModuleItem item in items)
                    {
                        // A background item is queued and Start moves on at once, so later items
                        // can run before it finishes, and its failure ends the process from a pool
                        // thread.
                        if (item.RunInBackground)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(o =>
                            {
                                try
                                {
                                    bool status = item.Initializer();
                                    if (item.ExitOnFailure && !status)
                                    {
                                        // The failure message box is shown through InvokeHelper
                                        // with no owner window before Environment.Exit(1).
                                        InvokeHelper.Invoke(null, () =>
                                        {
                                            MessageBox.Show("初始化SDK失败或用户操作失败！");
                                        });
                                        Environment.Exit(1);
                                    }
                                }
                                catch (Exception exception)
                                {
                                    AppLogging.AppLog.Log.Print.Error("Start()", exception);
                                }
                            }));
                        }
                        else
                        {
                            try
                            {
                                // Foreground items run one after another and block the caller
                                // until each returns.
                                bool aValue = item.Initializer();
                                if (item.ExitOnFailure && !aValue)
                                {
                                    InvokeHelper.Invoke(null, () =>
                                    {
                                        // The shell's exit path is called with
                                        // ExitCode.NormalButLogout and the failure message, and
                                        // Environment.Exit(1) follows anyway.
                                        ShellManager.ToExit(ExitCode.NormalButLogout, "初始化SDK失败或用户操作失败！");
                                    });
                                    Environment.Exit(1);
                                }
                            }
                            catch (Exception exception)
                            {
                                AppLogging.AppLog.Log.Print.Error("Start()", exception);
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                AppLogging.AppLog.Log.Print.Error("Start()", exception2);
            }
        }

        /// <summary>
        /// Returns the result of Startup.InitializeSession, logging a false result; a thrown
        /// exception also yields false.
        /// </summary>
        private static bool AccessPermission()
        {
            try
            {
                bool result = global::App.Launcher.Startup.InitializeSession();
                if (!result)
                {
                    AppLogging.AppLog.Log.Print.Error("状态错误");
                }

                return result;
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("AccessPermission()", exception);
                return false;
            }
        }

        public static bool InitMainSDK()
        {
            try
            {
                // Only this first SDK's result is returned; the second call's outcome is not
                // checked, but if it throws, the catch returns false even when this one succeeded.
                var b = Privonex.MainSDK.V2.SdkInitialize.Initialize(ClientSession.SessionState.GetToken(), ClientSession.SessionState.GetPlatTokenType().ToString());
                if (!b)
                {
                    AppLogging.AppLog.Log.Print.Error("初始化SDK失败");
                }

                Jw.SDK.Ellanix.V4.SdkInitialize.Initialize(ClientSession.SessionState.GetToken(), ClientSession.SessionState.GetPlatTokenType().ToString());
                return b;
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("InitMianSDK()", exception);
                return false;
            }
        }

        /// <summary>
        /// One startup step: the function to run, whether to queue it on the thread pool, and
        /// whether a false result ends the process.
        /// </summary>
        internal class ModuleItem
        {
            internal Func<bool> Initializer
            {
                get; set;
            }

            internal bool RunInBackground
            {
                get; set;
            }

            internal bool ExitOnFailure
            {
                get; set;
            }
        }
    }
}
