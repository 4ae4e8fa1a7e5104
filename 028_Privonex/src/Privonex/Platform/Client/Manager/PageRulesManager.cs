using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Jw.Common;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Models.Page;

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
            if (!File.Exists(exe)) return null;

            var page = new MPageInfo
            {
                Unique = Guid.NewGuid().ToString("N"),
                Product = aOpenInfo.Product,
                AccID = aOpenInfo.AccID,
                AccName = aOpenInfo.AccName,
                Platform = appInfo.Platform,
                AppModel = appInfo
            };
            var process = Process.Start(new ProcessStartInfo(exe) { WorkingDirectory = Path.GetDirectoryName(exe) });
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
            return page;
        }

        /// <summary>
        /// 转到产品：已打开则前置主窗口，否则打开它
        /// </summary>
        internal static void SwitchProduct(EProduct aProduct, string aAccName, string aExtendData, bool aSelected)
        {
            if (FindPagesByProduct(aProduct).Count == 0)
            {
                OpenStandalone(new MOpenApp { Product = aProduct, AccName = aAccName, Selected = aSelected });
            }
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
        /// 转到外壳自身的模块（首页、账户、报表、工作台）
        /// </summary>
        internal static void SwitchModule(Privonex.MainSDK.V2.MyEnums.EAppModule aModule)
        {
            ShowMainWindow();
        }

        /// <summary>
        /// 打开外壳自身的页（账户列表、应用商店等）：前置主窗口
        /// </summary>
        internal static void CreatePageByInner(Privonex.Platform.Domain.Models.Page.MOpenInner aInner)
        {
            ShowMainWindow();
        }

        /// <summary>
        /// 用户缓存重载后刷新用户的页：前置主窗口
        /// </summary>
        internal static void CreatePageByForceAccID()
        {
            ShowMainWindow();
        }

        private static void ShowMainWindow()
        {
            var window = Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
            if (window != null) Privonex.Platform.Domain.Common.InvokeHelper.BeginInvoke(window, window.Refresh, "");
        }

        /// <summary>
        /// 游客先登录：弹出登录引导，登录成功才返回 true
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
        /// 打开产品：未安装则先安装（安装进度交给 aOpenInfo.Control），已为该账户打开则前置主窗口，否则打开
        /// </summary>
        internal static void OpenApp(MOpenApp aOpenInfo)
        {
            if (InstallManager.CheckInstallStatus(aOpenInfo.Product) == Privonex.Platform.Domain.Enums.EInstallStatus.NONE)
            {
                aOpenInfo.Control?.StartInstall();
                InstallManager.ToInstall(aOpenInfo.Product, (product, result) =>
                {
                    aOpenInfo.Control?.ComplateInstall(product, result);
                    if (result == Privonex.Platform.Domain.Enums.EInstallResult.Success) OpenApp(aOpenInfo);
                });
                return;
            }
            if (!ExistOpenApp(aOpenInfo.Product, aOpenInfo.AccID)) OpenStandalone(aOpenInfo);
            ShowMainWindow();
        }

        /// <summary>
        /// 产品最近一次打开所用的账户；未打开过时为 null
        /// </summary>
        internal static Privonex.Platform.Domain.Models.Controls.MAccountItem GetAccountItem(EProduct product)
        {
            var page = FindPagesByProduct(product).LastOrDefault(c => c.AccID != 0);
            if (page == null) return null;
            return new Privonex.Platform.Domain.Models.Controls.MAccountItem { AccID = page.AccID, AccName = page.AccName, Platform = page.Platform };
        }

        /// <summary>
        /// 转到工作台中的一页：前置主窗口
        /// </summary>
        internal static void ActiveBrowserItem(string unique)
        {
            ShowMainWindow();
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
