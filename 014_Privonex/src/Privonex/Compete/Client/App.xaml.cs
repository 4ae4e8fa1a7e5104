/*
 * Sets up the client process before any window opens. The constructor fixes the product settings,
 * hooks both unhandled-exception events and tries to create and own a named mutex. OnStartup then
 * picks a start mode from the first command-line argument. A value beginning with "http" runs a
 * tool window after a validity check. Otherwise, if a tip file sits two folders up, it is launched
 * and this process exits. OnExit releases the mutex only when this instance created it, and every
 * caught error ends up logged through DoAppException.
 */
using ClientStartup;
using Jw.Control;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.Compete.Client.Config;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2.MyEnums;
using Logging;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Privonex.Compete.Client
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Holds the named mutex only while this instance owns it; it is null when another holder
        /// already existed.
        /// </summary>
        System.Threading.Mutex _AppMutex;
        public App()
        {


            // These static settings are set in the constructor, so they are in place before
            // OnStartup or any page reads them.
            Privonex.Compete.Client.Config.ProductConfig.LogonWayType = ELogonWayType.Platform;
            Privonex.Compete.Client.Config.ProductConfig.ExecProductType = Jw.Common.EProduct.Compete;
            this.DispatcherUnhandledException += App_DispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            
            bool iRented;
            // With initiallyOwned true, iRented comes back true only when this call created the
            // mutex, and then this thread owns it.
            _AppMutex = new Mutex(true, ProductConfig.ProductMutexCode, out iRented);
            if (!iRented)
            {
                // The handle is dropped so OnExit skips ReleaseMutex, which would throw on a mutex
                // this thread does not own.
                _AppMutex.Close();
                _AppMutex = null;
            }
        }
 

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            try
            {
                // Logs the whole startup arguments as JSON before any branch runs.
                LogContext.GetDefaultParent().Print.Info(Jw.Common.MyJson.SerializeObject(e));
                Jw.Control.Config.WindowsMode = Jw.Control.EWindowMode.WindowsNormel;
                if (e.Args != null)
                {
                    if (e.Args.Length > 0)
                    {
                        // Only the first argument is used, and any further arguments are ignored.
                        Privonex.Compete.Common.AppGlobal.UserPlatformKey = e.Args[0];//自动打开竞赛系统的界面路径
                        Privonex.Compete.Common.AppGlobal.EProductStartType = Jw.Common.EProduct.InnerPublish;
                    }
                }
                if (!String.IsNullOrEmpty(Privonex.Compete.Common.AppGlobal.UserPlatformKey) && Privonex.Compete.Common.AppGlobal.UserPlatformKey.ToLower().IndexOf("http") == 0)
                {
                    Jw.Control.Config.WindowsMode = Jw.Control.EWindowMode.WindowsTool;
                    Privonex.Compete.Common.AppGlobal.EProductStartType = Jw.Common.EProduct.InnerUser;

                    // If the check fails, the process is sent to exit with the missing-key-file
                    // code.
                    if (!ClientStartupHelper.VerifyValid())
                    {
                        LogContext.GetDefaultParent().Print.Error("验证Jwsem.Compete.Client.exe.Hash失败");
                        ShellExitManager.ToExit(ExitCode.缺失关键文件, "");
                    }
                }
                else
                {
                    // Resolved against the executable's folder, so the file is looked for two
                    // directory levels above the install folder.
                    string iTipPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\..\Privonex.Compete.SERVER.EXE-SERVE-TIP.TXT");

                    if (System.IO.File.Exists(iTipPath))
                    {
                        //启动公共程序，并且传入自己的产品代码，并退出程序
                        Jw.Control.Config.WindowsMode = Jw.Control.EWindowMode.WindowsTool;
                        // The product code is added straight after "normal" with no separator; for
                        // a product value of 7 the argument would be "normal7".
                        string iArgsStr = "normal" + ((int)Jw.Common.EProduct.Compete).ToString();

                        var pPar = new ProcessStartInfo(iTipPath, iArgsStr);

                        Process.Start(pPar);

                        ShellExitManager.ToExit(ExitCode.Success, "");
                        // Returning here skips the Unknow fallback below, because the process is
                        // already exiting.
                        return;
                    }
                }

                // Reached when neither the argument nor the http branch set a start type, so it
                // defaults to Compete.
                if (Privonex.Compete.Common.AppGlobal.EProductStartType == Jw.Common.EProduct.Unknow)
                {
                    Privonex.Compete.Common.AppGlobal.EProductStartType = Jw.Common.EProduct.Compete;
                }
            }
            catch (Exception ex)
            {
                // Any failure during startup is only logged, and startup carries on.
                LogContext.GetDefaultParent().Print.Error(ex);
            }

        }

        protected override void OnExit(ExitEventArgs e)
        {
            try
            {
                // base.OnExit sits inside the try, so its exceptions are also wrapped and logged.
                base.OnExit(e);
                if (_AppMutex != null)
                {
                    _AppMutex.ReleaseMutex();
                }
            }
            catch (Exception ex)
            {
                DoAppException(new Exception("此次异常导致客户端软件非正常关闭", ex));
            }


        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {


                // Exception objects that are not of type Exception are ignored here.
                if (e.ExceptionObject is Exception)
                {
                    DoAppException((Exception)e.ExceptionObject);
                }
            }
            catch (Exception ex)
            {
                DoAppException(ex);
            }
        }

        void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {


                DoAppException(e.Exception);
                // Marking the exception handled keeps the dispatcher running after the error is
                // logged, instead of ending the app.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                DoAppException(ex);
            }
        }

        void DoAppException(Exception e)
        {
            LogContext.GetDefaultParent().Print.Error("程序内部错误", e);
        }

        /// <summary>
        /// Sets the first page as a relative pack URI to the logon view.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Application.Current.StartupUri = new Uri("Popovers/PageLogon.xaml", UriKind.Relative);
        }


    }
}
