using System;
using System.Windows;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;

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
