using System;
using System.Collections.Generic;
using Jw.Common;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Page;

namespace Privonex.Platform.Client.IPC.V2.Actions
{
    /// <summary>
    /// 子程序经 V2 通道发来的产品请求：账户、自动运行、开机启动、打开产品、登录信息、窗口
    /// </summary>
    public class SoftAcction
    {
        internal static void ChangeAppAcc(IpcReqHead head, ReqChangeAppAcc req)
        {
            if (req == null) return;
            PageRulesManager.ChangeAccount(req.AppUnique, req.AccName, req.AccID, (EPlatform)req.Platform);
        }

        internal static void UpdateAppAcc(IpcReqHead head, ReqUpdateAppAcc req)
        {
            if (req == null) return;
            PageRulesManager.ChangeAccount(req.AppUnique, req.AccName, req.AccID, (EPlatform)req.Platform);
        }

        internal static void Activated(IpcReqHead head)
        {
            OnMainWindow(() => ControlManager.MainWindow.Activate());
        }

        internal static void GotoWindow(IpcReqHead head)
        {
            OnMainWindow(() => ControlManager.MainWindow.Refresh());
        }

        internal static void ShowAccPage(IpcReqHead head)
        {
            PageRulesManager.CreatePageByInner(new MOpenInner { InnerPage = Privonex.Platform.Domain.Enums.EInnerPageType.AccountList });
        }

        internal static void ShowHomePage(IpcReqHead head)
        {
            PageRulesManager.SwitchModule(Privonex.MainSDK.V2.MyEnums.EAppModule.Platform_HomePage);
        }

        internal static void ShowPaymentWindow(IpcReqHead head, ReqShowPaymentWindow req)
        {
            OnMainWindow(() => new Privonex.Platform.Client.Windows.SystemWindow.PurchaseWindow { Owner = ControlManager.MainWindow, WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner }.ShowDialog());
        }

        #region 自动运行 / 开机启动

        internal static void AddAutoRun(IpcReqHead head, ReqAddAutoRun req)
        {
            SettingManager.SaveAutoRun(With(SettingManager.LoadAutoRun(), req.Product, true));
        }

        internal static void DeleteAutoRun(IpcReqHead head, ReqDeleteAutoRun req)
        {
            SettingManager.SaveAutoRun(With(SettingManager.LoadAutoRun(), req.Product, false));
        }

        internal static IpcResult<ResCheckIsAutoRun> CheckIsAutoRun(IpcReqHead head, ReqCheckIsAutoRun req)
        {
            return new IpcResult<ResCheckIsAutoRun> { Status = EIpcStatus.Success, Body = new ResCheckIsAutoRun { AutoRun = SettingManager.LoadAutoRun().Contains(req.Product) } };
        }

        internal static void AddStartup(IpcReqHead head, ReqAddStartup req)
        {
            if (!Enum.IsDefined(typeof(EProduct), req.Product)) return;
            StartupAppManager.AddBroadcastStartUp(req.Product, true);
            if (!StartupAppManager.GetStartupState())
            {
                StartupAppManager.SetStartupState(true);
            }
        }

        internal static void DeleteStartup(IpcReqHead head, ReqDeleteStartup req)
        {
            SettingManager.SaveStartupAppSetting(With(SettingManager.LoadStartupAppSetting(), req.Product, false));
        }

        internal static IpcResult<ResCheckIsStartup> CheckIsStartup(IpcReqHead head, ReqCheckIsStartup req)
        {
            if (!Enum.IsDefined(typeof(EProduct), req.Product)) return new IpcResult<ResCheckIsStartup> { Status = EIpcStatus.Failure };
            return new IpcResult<ResCheckIsStartup> { Status = EIpcStatus.Success, Body = new ResCheckIsStartup { Startup = StartupAppManager.GetStartupState() && StartupAppManager.IsTryOpenBroadcastStartUp(req.Product) } };
        }

        private static List<int> With(List<int> list, int product, bool add)
        {
            list.Remove(product);
            if (add) list.Add(product);
            return list;
        }
        #endregion

        internal static void BindingGuest(IpcReqHead head)
        {
            if (RuntimeManager.ReloadMUserCache(out _))
            {
                ControlManager.WindowTitle?.RefreshControl();
                ControlManager.WindowTitle?.RefreshVIP(true);
            }
        }

        internal static IpcResult<ResExistOpenApp> ExistOpenApp(IpcReqHead head, ReqExistOpenApp req)
        {
            return new IpcResult<ResExistOpenApp> { Status = EIpcStatus.Success, Body = new ResExistOpenApp { IsExist = PageRulesManager.ExistOpenApp((EProduct)req.Product, req.AccID) } };
        }

        /// <summary>
        /// 登录信息：游客答其令牌（游客设置），否则答登录所用的账号与密码（同 V1）
        /// </summary>
        internal static IpcResult<ResGetLoginInfo> GetLoginInfo(IpcReqHead head)
        {
            var info = new ResGetLoginInfo();
            if (RuntimeManager.CurrrentUser?.IsGuest ?? true)
            {
                info.GuestToken = Privonex.Login.Manager.LoginSettingManager.LoadGuestSetting()?.Token;
            }
            else
            {
                info.Name = Privonex.Login.Common.LoginInfo.un;
                info.Pwd = Privonex.Login.Common.LoginInfo.up;
            }
            return new IpcResult<ResGetLoginInfo> { Status = EIpcStatus.Success, Body = info };
        }

        /// <summary>
        /// 转到产品（同 V1）：带账户时只开外壳持有的账户，不带账户时转到已打开的产品或打开它
        /// </summary>
        internal static void GotoApp(IpcReqHead head, ReqGotoApp req)
        {
            if (req == null) return;
            if (req.AccID != 0L)
            {
                if (ResAccManager.IsEmpty() || ResAccManager.GetAccounts().Find(a => a.Aid == req.AccID) == null) return;
                PageRulesManager.OpenPageByUrlScheme((EProduct)req.ProductID, req.AccID);
            }
            else
            {
                PageRulesManager.SwitchProduct((EProduct)req.ProductID, null, null, true);
            }
        }

        /// <summary>
        /// 支付完成：刷新标题栏的会员标识，通知同一产品的其它页
        /// </summary>
        internal static void PayComplete(IpcReqHead head, ReqPayComplete req)
        {
            ControlManager.MainWindowTitleContent.RefreshVIP(true);
            foreach (var page in PageRulesManager.FindPagesByProduct((EProduct)req.ProductID))
            {
                if (page.Pid != head.Pid)
                {
                    Privonex.IPC.SDK.IpcServer.Request.Soft.PayComplete(page.Pid, req);
                }
            }
        }

        internal static void AppLoadComplete(IpcReqHead head, ReqAppLoadComplete req)
        {
            IpcBridge.ClientRegistry.TakeLoadCompleteHandler(head.Pid)?.Invoke(head, req);
        }

        internal static IpcResult<ResGetStartParam> GetStartParam(IpcReqHead head)
        {
            var handler = IpcBridge.ClientRegistry.TakeStartParamHandler(head.Pid);
            if (handler == null)
            {
                return new IpcResult<ResGetStartParam> { Status = EIpcStatus.Failure };
            }
            return handler(head);
        }

        internal static void Exit(IpcReqHead head)
        {
            foreach (var page in PageRulesManager.GetAllPages().FindAll(c => c.Pid == head.Pid))
            {
                PageRulesManager.RemovePage(page.Unique);
            }
            IpcBridge.ClientRegistry.RemoveHandlers(head.Pid);
        }

        private static void OnMainWindow(Action action)
        {
            if (ControlManager.MainWindow == null) return;
            InvokeHelper.BeginInvoke(ControlManager.MainWindow, action, "");
        }
    }
}
