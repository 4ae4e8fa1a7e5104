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

            //步骤一：存储、SDK 与数据库、浏览器内核、安装队列
            StartupRunner.RunEarlyTasks();
            //步骤二：快捷方式、用户数据、缓存
            StartupRunner.RunLoginTasks();
            RuntimeManager.ReloadMUserCache(out _);
            //步骤三：广告、跟踪与消息队列 SDK
            StartupRunner.RunAdTasks();

            ControlManager.MainWindow = new MainWindow();
            MainWindow = ControlManager.MainWindow;
            ControlManager.MainWindow.Show();

            IpcHandlerSetup.IpcServerBootstrap.StartServer();

            StartupAppManager.StartBaseApp();

            //步骤四：引导、广告窗、托盘；步骤五：清理
            StartupRunner.RunPostLoginTasks();
            StartupRunner.RunFinalTasks();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            RuntimeManager.RaiseExit();
            base.OnExit(e);
        }
    }
}
