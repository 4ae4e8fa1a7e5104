using System.Windows;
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

            ControlManager.MainWindow = new MainWindow();
            MainWindow = ControlManager.MainWindow;
            ControlManager.MainWindow.Show();

            IpcHandlerSetup.IpcServerBootstrap.StartServer();

            StartupAppManager.StartBaseApp();
        }
    }
}
