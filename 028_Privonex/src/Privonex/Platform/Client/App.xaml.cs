using System.Windows;
using App.Startup;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;

namespace Privonex.Platform.Client
{
    /// <summary>
    /// 程序入口：启动步骤、主窗口、IPC 服务与启动产品
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            RuntimeManager.IsStartup = e.Args.Length > 0 && e.Args[0] == "/Start";

            //步骤一：存储与网络设置、SDK 与数据库、浏览器内核、安装队列
            StartupRunner.RunEarlyTasks();
            //登录：登录窗口关闭时程序不退出；取消登录则退出
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
            if (!RuntimeManager.ShowLogin(true))
            {
                Shutdown();
                return;
            }
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            //步骤二：快捷方式、用户数据、缓存
            StartupRunner.RunLoginTasks();
            RuntimeManager.ReloadMUserCache(out _);
            //步骤三：广告、跟踪与消息队列 SDK
            StartupRunner.RunAdTasks();

            //账户列表首次取回后：打开启动产品（带其账户），无账户时提示添加账户
            DataSourceManager.FirstRefreshed += () => Privonex.Platform.Domain.Common.InvokeHelper.BeginInvoke(ControlManager.MainWindow, StartupAppManager.StartBaseApp, "StartBaseApp");
            DataSourceManager.FirstRefreshed += ShowAccGuide;

            ControlManager.MainWindow = new MainWindow();
            MainWindow = ControlManager.MainWindow;
            ControlManager.MainWindow.Show();
            ControlManager.WindowTitle.RefreshControl();
            ControlManager.WindowTitle.RefreshVIP(true);

            //IPC：V1 服务端与内部通道，再启动 V2
            Privonex.Platform.Client.IPC.V1.IpcManagerV1.CheckPrerequisites();
            IpcHandlerSetup.IpcServerBootstrap.StartServer();

            //平台更新：取在线配置，低于最低版本时在界面线程提示更新；并启动 SoftUpdateManager 的定时检查
            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
            {
                if (SoftUpdateManager.PlatformUpdateConfig() && SoftUpdateManager.PlatformForceUpdate())
                {
                    Privonex.Platform.Domain.Common.InvokeHelper.Invoke(ControlManager.MainWindow, () => SoftUpdateManager.ShowPlatformUpdateWindow(true), "SoftUpdateManager", 0);
                }
            }, "SoftUpdateManager");

            //步骤四：引导、广告窗、托盘；步骤五：清理
            StartupRunner.RunPostLoginTasks();
            StartupRunner.RunFinalTasks();
        }

        /// <summary>
        /// 添加账户提示：已登录（非游客）、没有账户且未设置忽略时，在界面线程打开 AccGuideWindow
        /// </summary>
        private static void ShowAccGuide()
        {
            if (RuntimeManager.IdentityType == Privonex.Platform.Domain.Enums.EIdentityType.Guest || RuntimeManager.CurrrentAccountList.Count > 0 || SettingManager.LoadIgnoreAddAccTip(false)) return;
            Privonex.Platform.Domain.Common.InvokeHelper.Invoke(ControlManager.MainWindow, () =>
            {
                new Windows.Guide.AccGuideWindow { Owner = ControlManager.MainWindow, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
            }, "ShowAccGuide", 0);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            RuntimeManager.RaiseExit();
            base.OnExit(e);
        }
    }
}
