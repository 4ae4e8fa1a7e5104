using System;
using System.ComponentModel;
using System.Windows;
using Privonex.Login.Manager;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows.SystemWindow;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Client
{
    /// <summary>
    /// 主窗口：标题栏、工作台与页签
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            ControlManager.TabPageMain = TabPage_Main;
            Content_Workbench.Content = new Controls.WorkbenchButton();
            Manager.PageRulesManager.OpenShellPages(TabPage_Main);
            Closing += MainWindow_Closing;
        }

        /// <summary>
        /// 关闭主窗口按关闭设置：要提示时由 CloseConfigWindow 询问并用其回答；最小化则不关闭；
        /// 退出时有打开的产品先经 CloseAppWindow 确认
        /// </summary>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            var setting = LoginSettingManager.LoadAppSetting();
            bool exit = setting.ExitValue;
            if (setting.TipsValue)
            {
                var config = new CloseConfigWindow { Owner = this };
                config.ShowDialog();
                if (!config.ReturnResult)
                {
                    e.Cancel = true;
                    return;
                }
                exit = config.ReturnData == ESoftCloseMode.DirectEixt;
            }
            if (!exit)
            {
                e.Cancel = true;
                WindowState = WindowState.Minimized;
                return;
            }
            var pages = PageRulesManager.GetAllPages();
            if (pages.Count > 0)
            {
                var closeApp = new CloseAppWindow(null, pages) { Owner = this };
                closeApp.ShowDialog();
                e.Cancel = !closeApp.ReturnResult;
            }
        }

        /// <summary>
        /// 在主窗口的界面线程上执行
        /// </summary>
        public void InvokeOnCheck(Action aAction)
        {
            InvokeHelper.InvokeOnCheck(this, aAction, "MainWindow.InvokeOnCheck");
        }

        public void InvokeOnCheck(Action aAction, string aMethodName)
        {
            InvokeHelper.InvokeOnCheck(this, aAction, aMethodName);
        }

        /// <summary>
        /// 还原并激活主窗口
        /// </summary>
        public void Refresh()
        {
            if (WindowState == WindowState.Minimized) WindowState = WindowState.Normal;
            Show();
            Activate();
        }
    }
}
