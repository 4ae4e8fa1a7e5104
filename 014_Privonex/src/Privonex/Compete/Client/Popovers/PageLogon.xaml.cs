using ClientSession;
using ClientStartup;
using Logging;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.Compete.Client.Config;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Windows;

namespace Privonex.Compete.Client.Popovers
{
    /// <summary>
    /// 启动页：由平台启动时先连接宿主（IPC、启动参数），再打开主窗体
    /// </summary>
    public partial class PageLogon : Window
    {
        public PageLogon()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ProductConfig.LogonWayType == ELogonWayType.Platform && !ClientStartupHelper.IpcInit())
                {
                    LogContext.GetDefaultParent().Print.Error("IPC 初始化失败！");
                    ShellExitManager.ToExit(ExitCode.InitFail);
                    return;
                }
                MainWindow main = new MainWindow();
                Application.Current.MainWindow = main;
                main.Show();
                // 宿主交来的登录用户：加载权限、分组树、执行队列和状态轮询
                SessionManager.HandleLogin(AppGlobal.CurrentUser);
                this.Close();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("PageLogon", ex);
                ShellExitManager.ToExit(ExitCode.InitFail);
            }
        }
    }
}
