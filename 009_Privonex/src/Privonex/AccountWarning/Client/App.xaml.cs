/*
 * Sets up the account-warning WPF client: the constructor records product and version details in
 * the shared SessionState, hooks both unhandled-exception events and takes a named single-instance
 * mutex. OnStartup parses "key:value" arguments and continues normal startup only when the restart
 * flag is "1". Without that flag it launches the child executable with its own process id and asks
 * the shell to exit with the Restart code. Otherwise it initializes the SDK, validates the
 * session, applies debug tracking switches, connects the message service for the current user and
 * shows the main window.
 */
using Jw.Common;
using Jw.Control;
using Jw.Control.Shell;
using Privonex.AccountWarning.Domain;
using Privonex.AccountWarning.Client.Common;
using Privonex.AdSDK.Common;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.IO;
using System.Diagnostics;
using Pro.Common.FileHelper;
using System.Threading;
using System.Windows.Threading;
using Privonex.AccountWarning.Client.Manager;
using ClientSession;
using AppLogging;


namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 实现单一实例的对象
        /// </summary>
        Mutex mutex;
        
        /// <summary>
        /// 初始化
        /// </summary>
        public App()
        {
            //版本信息
            SessionState.SetProduct(EProduct.AccountWarning);
            SessionState.SetProductName("百度智投通账户安全监控");
            SessionState.SetVersionName("1.1.0");
            // The numeric version comes from the executing assembly's metadata and is kept
            // separately from the display string set just above.
            SessionState.SetVersion(Assembly.GetExecutingAssembly().GetName().Version);
            SessionState.Products = new List<EProduct> { EProduct.AccountWarning};
            //程序未处理异常
            this.DispatcherUnhandledException += Dispatcher_UnhandledException;
            // This catches exceptions from any thread, not only the UI thread, but unlike the
            // dispatcher event it cannot mark them handled.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            //创建唯一命令互斥体
            bool createdNew;
            // The mutex is created already owned, so only the first process to take this name gets
            // createdNew true and keeps ownership.
            this.mutex = new Mutex(true, SessionState.GetMutexName(), out createdNew);
            if (!createdNew)
            {
                //程序已有一个实例在运行，释放互斥体
                this.mutex.Close();
                // A later instance releases its handle here and keeps the field null, which
                // records that it is not the owning instance.
                this.mutex = null;
            }
        }

        /// <summary>
        /// 启动时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                base.OnStartup(e);
                //参数处理
                Dictionary<string, string> paramdic = new Dictionary<string, string>();
                if (e.Args != null && e.Args.Length > 0)
                {
                    foreach (var a in e.Args)
                    {
                        if (!string.IsNullOrEmpty(a))
                        {
                            // Only arguments with exactly one colon are used: "k:v" stores k→v,
                            // while "k:v:w" splits into three parts and is skipped.
                            string[] keyvalue = a.Split(':');
                            if (keyvalue != null && keyvalue.Length == 2)
                            {
                                // The indexer overwrites, so if a key is given twice the last
                                // value wins.
                                paramdic[keyvalue[0]] = keyvalue[1];
                            }
                        }
                    }
                }
                bool RestartFlag = false;
                string startratstr;
                paramdic.TryGetValue(VersionInfo.StartRatKey, out startratstr);
                // The flag is set only when the key maps exactly to "1"; a missing key, an empty
                // value or any other value takes the restart path.
                if (!string.IsNullOrEmpty(startratstr) && startratstr == "1")
                {
                    RestartFlag = true;
                }
                else
                {
                    // Normal startup runs only in a process launched with the flag, so a plain
                    // launch hands control to the child executable and then requests exit.
                    RestartFlag = false;
                    //判断是有子级，有子级驱动当前程序重启
                    string ChildPath = VersionInfo.ChildPath;
                    if (File.Exists(ChildPath))
                    {
                        // The child receives the restart key with this process's id appended, as a
                        // single argument string.
                        string arg = VersionInfo.RestartArgKey + SessionState.GetPid().ToString();
                        Process.Start(new ProcessStartInfo(ChildPath, arg));
                    }
                    else
                    {
                        MessageBox.Show(VersionInfo.AppName + "子级启动文件不存在，程序无法重启\r\n", VersionInfo.AppName, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    //退出当前程序
                    ShellManager.ToExit(Jw.Control.Shell.ExitCode.Restart, "");
                }

                //主界面模式
                Config.WindowsMode = EWindowMode.TaskBar;
                //初始化主SDK
                InitializationManager.InitMainSDK();

                //检验当前用户是否合法
                if (!global::App.Launcher.Startup.InitializeSession())
                {
                    // If session validation fails, the app asks the shell to exit with the Logout
                    // code instead of showing the main window.
                    ShellManager.ToExit(Jw.Control.Shell.ExitCode.Logout, "");
                }

                bool isOpenAccountMonitorDetailTrack = false;

                bool isOpenAccountAdDetailTrack = false;

                // The path is relative to the application's base directory; if the file is
                // missing, both tracking switches stay false.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tools/DebugSettings.ini");
                if (File.Exists(path))
                {
                    var a = new IniFileHelper(path);
                    if (a != null)
                    {
                        // Both switches are read from the "Track" section and default to false
                        // when a key is absent.
                        isOpenAccountMonitorDetailTrack = a.ReadBool("Track", "IsOpenAccountMonitorDetailTrack", false);
                        isOpenAccountAdDetailTrack = a.ReadBool("Track", "IsOpenAccountAdDetailTrack", false);
                    }
                }
                // These are assigned even without the ini file, so the tracking switches are
                // always set explicitly at startup.
                ClickTracker.ShowTrack = isOpenAccountMonitorDetailTrack;
                AdTrackingManager.ShowTrack = isOpenAccountAdDetailTrack;

                //任务消息：预警任务交给 ServiceManager.MQReceivedCallback
                var user = UserManager.CurrrentUser;
                if (user != null)
                {
                    // The client version is passed as null when SessionState.ClientVersion is
                    // unset.
                    Privonex.MQSDK.MQService.Initialize(user.UMid, user.Uid, user.Mobile, SessionState.GetProduct(), SessionState.ClientVersion?.ToString(), ServiceManager.MQReceivedCallback, "");
                }

                //主界面
                new MainWindow().Show();
            }
            catch(Exception exp)
            {
                // Any startup failure is logged and swallowed here, so a throw before Show leaves
                // the process running with no main window.
                AppLog.Log.Print.Error("启动异常" , exp);
            }
        }
        /// <summary>
        /// 当前域进程的全局事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // Exception objects that do not derive from Exception are ignored.
                if (e.ExceptionObject is Exception)
                {
                    LogException((Exception)e.ExceptionObject);
                }
            }
            catch (Exception exp)
            {
                LogException(exp);
            }
        }

        /// <summary>
        /// DispatcherUnhandledException事件只能处理UI线程抛出的异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                LogException(e.Exception);
                // Handled is set only after logging returns; if logging throws, the catch runs and
                // the exception stays unhandled.
                e.Handled = true;
            }
            catch (Exception exp)
            {
                LogException(exp);
            }
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        private void LogException(Exception ex)
        {
        }
    }
}
