using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Jw.Common;
using Pro.Common;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Controls.TabPageControl;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Domain.Common;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 已打开的产品页：打开产品进程并登记，按产品、账户查找
    /// </summary>
    public class PageRulesManager
    {
        private static readonly object _lock = new object();
        private static readonly List<MPageInfo> _pages = new List<MPageInfo>();

        /// <summary>
        /// 单独打开一个产品：启动其程序，登记为一页，并把启动参数交给它的 IPC 取参请求
        /// </summary>
        internal static MPageInfo OpenStandalone(MOpenApp aOpenInfo)
        {
            var appInfo = AppItemConfig.GetAppInfo(aOpenInfo.Product);
            if (appInfo == null || string.IsNullOrEmpty(appInfo.ExeName)) return null;
            string exe = Path.Combine(PathConfig.ParentDomain.AppPath, appInfo.FolderName ?? string.Empty, appInfo.ExeName);
            if (!File.Exists(exe))
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(EAppErrorType.PathNotExist.GetAttachBinderData() + ":" + exe);
                return null;
            }

            var page = new MPageInfo
            {
                Unique = Guid.NewGuid().ToString("N"),
                Product = aOpenInfo.Product,
                AccID = aOpenInfo.AccID,
                AccName = aOpenInfo.AccName,
                Platform = appInfo.Platform,
                AppModel = appInfo
            };
            Process process;
            try
            {
                process = Process.Start(new ProcessStartInfo(exe) { WorkingDirectory = Path.GetDirectoryName(exe) });
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(EAppErrorType.StartFail.GetAttachBinderData() + ":" + exe, ex);
                ShowAppError(EAppErrorType.StartFail, aOpenInfo.Product);
                return null;
            }
            page.Pid = process.Id;
            IpcBridge.ClientRegistry.SetAppUnique(page.Pid, page.Unique);
            IpcBridge.ClientRegistry.SetStartParamHandler(page.Pid, (head) => new Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>
            {
                Status = Privonex.IPC.Core.Enums.EIpcStatus.Success,
                Body = new Privonex.IPC.SDK.Model.Soft.ResGetStartParam
                {
                    Param = new Dictionary<string, string> { { "Unique", page.Unique }, { "AccID", page.AccID.ToString() }, { "AccName", page.AccName ?? string.Empty }, { "Selected", aOpenInfo.Selected.ToString() } }
                }
            });
            AddPage(page);
            // 产品进程退出：注销该页
            process.Exited += (s, e) =>
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Info(EAppErrorType.AppExited.GetAttachBinderData() + ":" + page.Product);
                RemovePage(page.Unique);
            };
            process.EnableRaisingEvents = true;
            return page;
        }

        /// <summary>
        /// 转到产品：已打开则前置它自己的窗口，否则打开它
        /// </summary>
        internal static void SwitchProduct(EProduct aProduct, string aAccName, string aExtendData, bool aSelected)
        {
            var pages = FindPagesByProduct(aProduct);
            if (pages.Count > 0)
            {
                ActivePage(pages[0].Pid);
                return;
            }
            OpenStandalone(new MOpenApp { Product = aProduct, AccName = aAccName, Selected = aSelected });
            ShowMainWindow();
        }

        /// <summary>
        /// 按产品（及账户）打开一页并前置主窗口
        /// </summary>
        internal static void OpenPageByUrlScheme(EProduct aProduct, long aAccID = 0)
        {
            var acc = aAccID == 0 ? null : RuntimeManager.CurrrentAccountList.Find(x => x.Aid == aAccID);
            OpenStandalone(new MOpenApp { Product = aProduct, AccID = aAccID, AccName = acc?.AName, Selected = true });
            ShowMainWindow();
        }

        /// <summary>
        /// 转到外壳自身的模块：选中首页、新建（账户）或报表页签，工作台则弹出其列表
        /// </summary>
        internal static void SwitchModule(Privonex.MainSDK.V2.MyEnums.EAppModule aModule)
        {
            OnMainWindow(window =>
            {
                window.Refresh();
                switch (aModule)
                {
                    case Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_HomePage:
                        SelectTab(HomeTab);
                        break;
                    case Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_Account:
                    case Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_NewPage:
                        SelectTab(AccountTab);
                        break;
                    case Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_Report:
                        SelectTab(ReportTab);
                        break;
                    case Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_Workbench:
                        var workbench = window.Content_Workbench.Content as Privonex.Platform.Client.Controls.WorkbenchButton;
                        if (workbench != null) workbench.ToggleButton_Workbench.IsChecked = true;
                        break;
                }
            });
        }

        /// <summary>
        /// 打开外壳自身的页：软件商城（应用商店）在其页签中打开，账户列表（添加账户）选中新建页签；前置主窗口
        /// </summary>
        internal static void CreatePageByInner(Privonex.Platform.Domain.Models.Page.MOpenInner aInner)
        {
            switch (aInner.InnerPage)
            {
                case EInnerPageType.SoftwareMall:
                case EInnerPageType.AppStore:
                    OnMainWindow(window => { window.Refresh(); OpenSoftwareMall(); });
                    return;
                case EInnerPageType.AccountList:
                case EInnerPageType.AddAcc:
                    OnMainWindow(window => { window.Refresh(); SelectTab(AccountTab); });
                    return;
            }
            ShowMainWindow();
        }

        /// <summary>
        /// 用户缓存重载后刷新用户的页与标题栏：前置主窗口
        /// </summary>
        internal static void CreatePageByForceAccID()
        {
            Acc.MainViewHub.DataReset.RaiseReset();
            Privonex.Platform.Client.Manager.Control.ControlManager.WindowTitle?.RefreshControl();
            Privonex.Platform.Client.Manager.Control.ControlManager.WindowTitle?.RefreshVIP(true);
            ShowMainWindow();
        }

        /// <summary>
        /// 首页模块打开产品：未安装时先经安装队列安装（磁贴显示安装中），装好再打开，装不上弹出安装失败窗口；
        /// 打开并登记，成功时回调
        /// </summary>
        internal static void PageOpenApp(MOpenApp aOpenInfo)
        {
            if (!File.Exists(InstallManager.GetInstallPath(aOpenInfo.Product)))
            {
                aOpenInfo.Control?.StartInstall();
                InstallManager.ToInstall(aOpenInfo.Product, (product, result) =>
                {
                    aOpenInfo.Control?.ComplateInstall(product, result);
                    if (result == EInstallResult.Success) PageOpenApp(aOpenInfo);
                    else if (result == EInstallResult.Fail) ShowAppError(EAppErrorType.InstallFail, product);
                });
                return;
            }
            var page = OpenStandalone(aOpenInfo);
            if (page != null) aOpenInfo.OpenCallback?.Invoke(Privonex.Platform.Domain.Enums.EPageOpenStatus.Succed);
        }

        /// <summary>
        /// 热门应用打开产品（同 PageOpenApp）
        /// </summary>
        internal static void OpenApp(MOpenApp aOpenInfo)
        {
            PageOpenApp(aOpenInfo);
        }

        /// <summary>
        /// 产品所属平台下最近使用的账户（首页账户数据源中），无则 null
        /// </summary>
        internal static Privonex.Platform.Domain.Models.Controls.MAccountItem GetAccountItem(EProduct aProduct)
        {
            var appInfo = AppItemConfig.GetAppInfo(aProduct);
            if (appInfo == null || !DataSourceManager.Modules.Account.DicDataSource.TryGetValue("Account", out var accounts) || accounts == null) return null;
            return accounts.Where(c => c.Platform == appInfo.Platform).OrderByDescending(c => c.UseDate).FirstOrDefault();
        }

        /// <summary>
        /// 新建页打开产品后回到首页
        /// </summary>
        internal static void BackToParentPage(string aNewPageUnique)
        {
            var tabs = Privonex.Platform.Client.Manager.Control.ControlManager.TabPageMain?.MyChromeTabControl;
            if (tabs != null && tabs.Items.Count > 0) tabs.SelectedIndex = 0;
        }

        /// <summary>
        /// 在页签中打开网页；软件商城的地址由商城页承载（已打开则选中其页签）
        /// </summary>
        internal static void ToLoadPageByAnyUrl(MOpenWeb aOpenWeb)
        {
            if (aOpenWeb?.Url == UrlConfig.Mall)
            {
                CreatePageByInner(new Privonex.Platform.Domain.Models.Page.MOpenInner { InnerPage = EInnerPageType.SoftwareMall });
                return;
            }
            var tabs = Privonex.Platform.Client.Manager.Control.ControlManager.TabPageMain?.MyChromeTabControl;
            if (tabs == null || string.IsNullOrEmpty(aOpenWeb?.Url)) return;
            var browser = new System.Windows.Controls.WebBrowser();
            browser.Navigate(aOpenWeb.Url);
            tabs.SelectedIndex = tabs.Items.Add(new System.Windows.Controls.TabItem { Header = aOpenWeb.Url, Content = browser });
        }

        /// <summary>
        /// 主窗口的页：首页（热门、插件）、新建页（竞价、账户、报表应用）、报表页（看板、账户报表），随后刷新首页数据源
        /// </summary>
        internal static void OpenShellPages(Privonex.Platform.Client.Controls.TabPageControl.TabPageMain aTabPage)
        {
            var home = new System.Windows.Controls.StackPanel();
            home.Children.Add(new Privonex.Platform.Client.Modules.HomePage.HomePage_PopularMod());
            home.Children.Add(new System.Windows.Controls.ItemsControl { ItemsSource = DataSourceManager.Modules.Plugin.DataSource });
            var newPageUnique = Guid.NewGuid().ToString("N");
            var newPage = new System.Windows.Controls.StackPanel();
            newPage.Children.Add(new Privonex.Platform.Client.Modules.NewPage.NewPage_BidMod(newPageUnique));
            newPage.Children.Add(new Privonex.Platform.Client.Modules.NewPage.NewPage_EditMod(newPageUnique));
            newPage.Children.Add(new Privonex.Platform.Client.Modules.NewPage.NewPage_ReportMod(newPageUnique));
            var tabs = aTabPage.MyChromeTabControl;
            // 依次为 HomeTab、AccountTab、ReportTab
            tabs.Items.Add(new System.Windows.Controls.TabItem { Header = "首页", Content = new System.Windows.Controls.ScrollViewer { Content = home } });
            tabs.Items.Add(new System.Windows.Controls.TabItem { Header = "新建", Content = new System.Windows.Controls.ScrollViewer { Content = newPage } });
            tabs.Items.Add(new System.Windows.Controls.TabItem { Header = "报表", Content = new Privonex.Platform.Client.Report.ReportPage() });
            tabs.SelectedIndex = HomeTab;
            // 配置窗口改了插件或看板设置后：重建插件列表、重排看板
            Acc.MainViewHub.AccDataSourceHolder.Current.UpdateDataSource = () =>
            {
                DataSourceManager.Modules.Plugin.ToRefresh(true, null, true);
                Privonex.Platform.Client.Manager.Control.ControlManager.ReportPage?.ReloadDashboards();
            };
            // 主窗口登记并显示后，在后台刷新首页各数据源
            System.Windows.RoutedEventHandler loaded = null;
            loaded = (s, e) =>
            {
                aTabPage.Loaded -= loaded;
                ThreadWorkHelper.Pool(() => DataSourceManager.ToRefresh(), "OpenShellPages");
            };
            aTabPage.Loaded += loaded;
            // 每个打开的产品页在 PageRegistry 登记承载控件（V1 激活窗口按它前置产品的窗口），页注销后移除
            WorkbenchManager.CountChangeEvent += () => Privonex.Platform.Domain.Common.InvokeHelper.BeginInvoke(aTabPage, () =>
            {
                var pages = GetAllPages();
                foreach (var page in pages) PageRegistry.SiteTabMap.GetOrAdd(page.Unique, u => new AppHostControl { Pid = page.Pid });
                foreach (var unique in PageRegistry.SiteTabMap.Keys.Where(u => !pages.Exists(c => c.Unique == u)).ToList()) PageRegistry.SiteTabMap.TryRemove(unique, out _);
            }, "PageRegistry");
        }

        private const int HomeTab = 0, AccountTab = 1, ReportTab = 2;

        private static void SelectTab(int aIndex)
        {
            var tabs = Privonex.Platform.Client.Manager.Control.ControlManager.TabPageMain?.MyChromeTabControl;
            if (tabs != null && tabs.Items.Count > aIndex) tabs.SelectedIndex = aIndex;
        }

        /// <summary>
        /// 软件商城页签：已打开则选中，否则新建（标题带关闭按钮），并通知页已创建；关闭页签时通知页已关闭
        /// </summary>
        private static void OpenSoftwareMall()
        {
            var tabs = Privonex.Platform.Client.Manager.Control.ControlManager.TabPageMain?.MyChromeTabControl;
            if (tabs == null) return;
            var open = tabs.Items.OfType<System.Windows.Controls.TabItem>().FirstOrDefault(c => (c.Content as Privonex.Platform.Domain.Interface.IPageControl)?.GetInnerPageType() == EInnerPageType.SoftwareMall);
            if (open != null)
            {
                tabs.SelectedItem = open;
                return;
            }
            Privonex.Platform.Domain.Interface.IPageControl page = new Privonex.Platform.Client.Pages.SoftwareMallPage();
            var close = new System.Windows.Controls.Button { Content = "×", Margin = new System.Windows.Thickness(6, 0, 0, 0) };
            var header = new System.Windows.Controls.StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            header.Children.Add(new System.Windows.Controls.TextBlock { Text = "软件商城" });
            header.Children.Add(close);
            var tab = new System.Windows.Controls.TabItem { Header = header, Content = page.GetContent() };
            close.Click += (s, e) =>
            {
                tabs.Items.Remove(tab);
                page.PageClosed();
            };
            tabs.SelectedIndex = tabs.Items.Add(tab);
            page.PageCreated();
        }

        /// <summary>
        /// 在主窗口的界面线程上执行
        /// </summary>
        private static void OnMainWindow(Action<MainWindow> aAction)
        {
            var window = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
            if (window != null) Privonex.Platform.Domain.Common.InvokeHelper.BeginInvoke(window, () => aAction(window), "");
        }

        /// <summary>
        /// 打开产品出错：安装失败弹出安装失败窗口，启动失败弹出启动失败窗口
        /// </summary>
        private static void ShowAppError(EAppErrorType aType, EProduct aProduct)
        {
            OnMainWindow(window =>
            {
                System.Windows.Window dialog = aType == EAppErrorType.InstallFail
                    ? (System.Windows.Window)new Privonex.Platform.Client.Windows.SystemWindow.AppError.InstallFailWindow(aProduct)
                    : new Privonex.Platform.Client.Windows.SystemWindow.AppError.StartFailWindow(aProduct);
                dialog.Owner = window;
                dialog.ShowDialog();
            });
        }

        /// <summary>
        /// 前置产品自己的窗口：按其进程取主窗口，最小化时还原，再置前
        /// </summary>
        internal static void ActivePage(int aPid)
        {
            IntPtr handle;
            try
            {
                handle = Process.GetProcessById(aPid).MainWindowHandle;
            }
            catch (ArgumentException) { return; } // 进程已结束
            if (handle == IntPtr.Zero) return;
            if (IsIconic(handle)) ShowWindow(handle, 9);
            SetForegroundWindow(handle);
        }

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        private static void ShowMainWindow()
        {
            var window = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
            if (window != null) Privonex.Platform.Domain.Common.InvokeHelper.BeginInvoke(window, window.Refresh, "");
        }

        /// <summary>
        /// 游客先登录：弹出登录引导，经登录窗口登录成功才返回 true
        /// </summary>
        internal static bool CheckLogon()
        {
            if (RuntimeManager.IdentityType != Privonex.Platform.Domain.Enums.EIdentityType.Guest) return true;
            var window = new Privonex.Platform.Client.Windows.Guide.LoginGuide.GuideLoginWindow { Owner = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow };
            window.ShowDialog();
            return window.ReturnResult;
        }

        internal static void AddPage(MPageInfo page)
        {
            lock (_lock) _pages.Add(page);
            WorkbenchManager.RaiseCountChange();
        }

        /// <summary>
        /// 停止一页：结束其产品进程并注销该页
        /// </summary>
        internal static void StopPageRuleThread(string unique)
        {
            MPageInfo page;
            lock (_lock) page = _pages.Find(c => c.Unique == unique);
            if (page == null) return;
            RemovePage(unique);
            try
            {
                var process = Process.GetProcessById(page.Pid);
                if (!process.HasExited) process.Kill();
            }
            catch (ArgumentException) { } // 进程已结束
        }

        internal static void RemovePage(string unique)
        {
            lock (_lock) _pages.RemoveAll(c => c.Unique == unique);
            WorkbenchManager.RaiseCountChange();
        }

        /// <summary>
        /// 注销某进程的页（子程序断开时）
        /// </summary>
        internal static void RemovePagesOfProcess(int pid)
        {
            foreach (var page in GetAllPages().FindAll(c => c.Pid == pid)) RemovePage(page.Unique);
        }

        /// <summary>
        /// 转到工作台中的一页：首页选回首页页签并前置主窗口，产品页前置产品自己的窗口
        /// </summary>
        internal static void ActiveBrowserItem(string unique)
        {
            if (unique == TabsRuleManager.HomeGuid)
            {
                BackToParentPage(unique);
                ShowMainWindow();
                return;
            }
            MPageInfo page;
            lock (_lock) page = _pages.Find(c => c.Unique == unique);
            if (page != null) ActivePage(page.Pid);
        }

        /// <summary>
        /// 关闭工作台中的一页（首页不关）
        /// </summary>
        internal static void ClosePageTabItem(string unique)
        {
            if (unique != TabsRuleManager.HomeGuid) StopPageRuleThread(unique);
        }

        internal static List<MPageInfo> GetAllPages()
        {
            lock (_lock) return _pages.ToList();
        }

        internal static List<MPageInfo> FindPagesByProduct(EProduct product)
        {
            lock (_lock) return _pages.FindAll(c => c.Product == product);
        }

        internal static List<MPageInfo> FindPagesByAccount(EProduct product, long accId)
        {
            lock (_lock) return _pages.FindAll(c => c.Product == product && c.AccID == accId);
        }

        internal static bool ExistOpenApp(EProduct product, long accId)
        {
            lock (_lock) return _pages.Exists(c => c.Product == product && (accId == 0 || c.AccID == accId));
        }

        /// <summary>
        /// 页所用账户改变
        /// </summary>
        internal static void ChangeAccount(string unique, string accName, long accId, EPlatform platform)
        {
            lock (_lock)
            {
                var page = _pages.Find(c => c.Unique == unique);
                if (page == null) return;
                page.AccName = accName;
                page.AccID = accId;
                page.Platform = platform;
            }
        }
    }
}
