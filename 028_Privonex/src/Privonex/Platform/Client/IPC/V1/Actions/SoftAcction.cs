/*
 * Static handlers answer IPC requests from product client processes, and each takes an
 * IpcSdkRequest and returns an IpcResult. Inputs arrive in request.Data as JSON, a single product
 * number in the startup and auto-run handlers, and are checked before the handler calls into the
 * page, account, startup or settings managers. Replies go back as a Status, plus a Body that holds
 * JSON or a "1"/"0" flag where one is needed. Work that touches windows is run on the main
 * window's dispatcher through InvokeHelper. Every handler catches any exception, logs it with the
 * current method, and reports Failure instead of letting it reach the IPC layer.
 */
namespace Privonex.Platform.Client.IPC.V1.Actions
{
    using AppLogging;
    using IpcBridge;
    using Privonex.IPC.Core.Models;
    using Privonex.IPC.Core.MyEnums;
    using Privonex.IPC.SDK.Models;
    using Privonex.IPC.SDK.Models.Soft;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client.Controls.TabPageControl;
    using Privonex.Platform.Client.Manager;
    using Privonex.Platform.Client.Manager.Acc;
    using Privonex.Platform.Client.Manager.App;
    using Privonex.Platform.Client.Manager.Control;
    using Privonex.Platform.Domain.Common;
    using Privonex.Platform.Domain.Enums;
    using Privonex.Platform.Domain.Models;
    using Privonex.Platform.Domain.Models.Page;
    using Privonex.Platform.Client.Windows.AddAccount;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows;

    /// <summary>
    /// The handlers keep no state of their own and read or change only the shared managers and
    /// registries, so they can be called in any order.
    /// </summary>
    public class SoftAcction
    {
        /// <summary>
        /// Tells a client whether a page is already open for a product and account, with the answer
        /// returned as serialized Res_ExistOpenApp JSON in Body.
        /// </summary>
        internal static IpcResult QueryAppExists(IpcSdkRequest request)
        {
            try
            {
                // An empty payload cannot name a product, so it fails before deserialization is
                // tried.
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                Req_ExistOpenApp app = Pro.Common.MyJson.Deserialize<Req_ExistOpenApp>(request.Data);
                if (app == null)
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                bool flag = PageRulesManager.ExistOpenApp(app.Product, app.AccID);
                return new IpcResult { Status = EIpcStatus.Success, Body = Pro.Common.MyJson.SerializeObject(new Res_ExistOpenApp { IsExist = flag }) };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Does nothing but answer Success, so a client can check that the IPC channel and this
        /// dispatcher respond without changing any state.
        /// </summary>
        internal static IpcResult Ping(IpcSdkRequest request)
        {
            try
            {
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Brings the caller's app to the front. The caller is found by the process id on the
        /// request, and the tab that hosts it is found by the client's AppUnique.
        /// </summary>
        internal static IpcResult ActivateAppWindow(IpcSdkRequest request)
        {
            try
            {
                // The registry lookup and all window calls run inside the delegate given to
                // InvokeHelper with the main window, so WPF window methods run on that window's
                // thread.
                InvokeHelper.Invoke(ControlManager.MainWindow, delegate {
                    MIpcClientInfo info = ClientRegistry.GetClientInfo(request.Pid);
                    // If the pid has no registered client, or its AppUnique has no tab, nothing is
                    // activated, yet the handler still returns Success.
                    if (info != null)
                    {
                        AppHostControl control;
                        PageRegistry.SiteTabMap.TryGetValue(info.AppUnique, out control);
                        if (control != null)
                        {
                            // The control decides where its content lives: in the main window, or
                            // in a host window of its own.
                            switch (control.GetActivationTarget())
                            {
                                case ActivationTarget.MainWindow:
                                    ControlManager.MainWindow.Activate();
                                    ControlManager.MainWindow.Focus();
                                    break;

                                case ActivationTarget.HostWindow:
                                {
                                    // Window.GetWindow returns the window that holds the control
                                    // in the visual tree, which can be null when the control has
                                    // no such window.
                                    Window window = Window.GetWindow(control);
                                    if (window != null)
                                    {
                                        window.Activate();
                                        window.Focus();
                                    }
                                    else
                                    {
                                        PageRulesManager.ActivePage(control.Pid); // 产品在自己的窗口中：按进程前置
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }, MethodBase.GetCurrentMethod().Name, 0);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Asks the main window to refresh itself on its own thread and reports Success once the
        /// call is handed to InvokeHelper.
        /// </summary>
        internal static IpcResult RefreshMainWindow(IpcSdkRequest request)
        {
            try
            {
                InvokeHelper.Invoke(ControlManager.MainWindow, new Action(ControlManager.MainWindow.Refresh), MethodBase.GetCurrentMethod().Name, 0);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Opens a product page. A non-zero AccID opens that account's page. Zero switches to the
        /// product with no account given.
        /// </summary>
        internal static IpcResult GotoApp(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                Req_GotoApp _ReqData = Pro.Common.MyJson.Deserialize<Req_GotoApp>(request.Data);
                // AccID 0 means that no account was chosen. For example, {ProductID: 7, AccID: 0}
                // takes the SwitchProduct branch, while AccID 42 must first match a stored
                // account.
                if (_ReqData.AccID != 0L)
                {
                    // With no accounts loaded there is nothing to match, so the request fails
                    // before the list is searched.
                    if (ResAccManager.IsEmpty())
                    {
                        return new IpcResult { Status = EIpcStatus.Failure };
                    }
                    // The account must be one that ResAccManager already holds. An unknown Aid
                    // fails without opening any page.
                    if (ResAccManager.GetAccounts().Find(a => a.Aid == _ReqData.AccID) == null)
                    {
                        return new IpcResult { Status = EIpcStatus.Failure };
                    }
                    PageRulesManager.OpenPageByUrlScheme(_ReqData.ProductID, _ReqData.AccID);
                }
                else
                {
                    PageRulesManager.SwitchProduct(_ReqData.ProductID, null, null, true);
                }
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Creates the inner app store page, then brings the main window forward so the user sees
        /// the page just opened.
        /// </summary>
        internal static IpcResult OpenAppStore(IpcSdkRequest request)
        {
            try
            {
                PageRulesManager.CreatePageByInner(new MOpenInner { InnerPage = EInnerPageType.AppStore });
                InvokeHelper.Invoke(ControlManager.MainWindow, delegate { ControlManager.MainWindow.Activate(); }, MethodBase.GetCurrentMethod().Name, 0);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Opens the inner add-account page, brings the main window forward, and then shows the
        /// add-account dialog centered on it.
        /// </summary>
        internal static IpcResult OpenAddAccount(IpcSdkRequest request)
        {
            try
            {
                PageRulesManager.CreatePageByInner(new MOpenInner { InnerPage = EInnerPageType.AddAcc });
                InvokeHelper.Invoke(ControlManager.MainWindow, delegate { ControlManager.MainWindow.Activate(); }, MethodBase.GetCurrentMethod().Name, 0);
                // The dialog is posted with BeginInvoke instead of Invoke, so this handler does
                // not wait on the modal ShowDialog and can return Success before the user closes
                // it.
                InvokeHelper.BeginInvoke(ControlManager.MainWindow, delegate {
                    new AddAccountWindow { Owner = ControlManager.MainWindow, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                }, MethodBase.GetCurrentMethod().Name);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Handles a payment finished in one client: the title bar's VIP state is refreshed, and
        /// the news is passed on to the other open clients of the same product.
        /// </summary>
        internal static IpcResult NotifyPaymentComplete(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                Req_PaymentComplete _ReqData = Pro.Common.MyJson.Deserialize<Req_PaymentComplete>(request.Data);
                if (_ReqData == null)
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                // The refresh runs before the page loop, so the main window's VIP display updates
                // even if no other client needs notifying.
                ControlManager.MainWindowTitleContent.RefreshVIP(true);
                // For each open page, the page's registered IPC client is looked up by its Unique
                // value. Pages with no client are skipped.
                foreach (MPageInfo info in PageRulesManager.GetAllPages())
                {
                    MIpcClientInfo info2 = ClientRegistry.GetClientInfoByAppUnique(info.Unique);
                    // The sender's own pid is left out because it reported the payment. For
                    // example, with two open pages of product 3 from pids 100 and 200 and a
                    // request from 100, only 200 is told.
                    if ((info2 != null) && (info2.Pid != request.Pid) && (info.GetAppModel().ProductID == _ReqData.ProductID))
                    {
                        // A fresh request that carries only the ProductID is sent, so any other
                        // fields in the incoming payload are not forwarded.
                        IpcRequestV1.Soft.CompleteSoftPayment(info.Unique, new Req_PaymentComplete { ProductID = _ReqData.ProductID });
                    }
                }
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Reloads the cached user data and rebuilds the pages tied to a forced account only if the
        /// reload reports success. A failed reload still answers Success and leaves the pages
        /// unchanged.
        /// </summary>
        internal static IpcResult RefreshUserPages(IpcSdkRequest request)
        {
            try
            {
                MUserCache cache;
                if (RuntimeManager.ReloadMUserCache(out cache))
                {
                    PageRulesManager.CreatePageByForceAccID();
                }
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Marks a product to start with the app and makes sure startup itself is switched on,
        /// since the per-product mark would not matter while startup is off.
        /// </summary>
        internal static IpcResult SetStartupEnabled(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                // The payload is a bare JSON number. For example, "5" becomes 5, and that value
                // must be a member declared in Jw.Common.EProduct.
                int num = Pro.Common.MyJson.Deserialize<int>(request.Data);
                // Enum.IsDefined rejects any integer that matches no named member, so an undefined
                // number never reaches StartupAppManager.
                if (!Enum.IsDefined(typeof(Jw.Common.EProduct), num))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                StartupAppManager.AddBroadcastStartUp(num, true);
                // The global state is written only when it is currently off, so enabling a second
                // product does not write it again.
                if (!StartupAppManager.GetStartupState())
                {
                    StartupAppManager.SetStartupState(true);
                }
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Records that this product should not start with the app. The global startup state is
        /// left as it is, because other products may still need it.
        /// </summary>
        internal static IpcResult SetStartupDisabled(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                int num = Pro.Common.MyJson.Deserialize<int>(request.Data);
                if (!Enum.IsDefined(typeof(Jw.Common.EProduct), num))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                StartupAppManager.AddBroadcastStartUp(num, false);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Answers "1" only when global startup is on and the product is set to open at startup.
        /// Every other case answers "0", still with Success.
        /// </summary>
        internal static IpcResult GetStartupStatus(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                int num = Pro.Common.MyJson.Deserialize<int>(request.Data);
                if (!Enum.IsDefined(typeof(Jw.Common.EProduct), num))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                // The global switch is checked first. For example, a product marked to open still
                // reports "0" while startup itself is off.
                if (!StartupAppManager.GetStartupState())
                {
                    return new IpcResult { Status = EIpcStatus.Success, Body = "0" };
                }
                if (StartupAppManager.IsTryOpenBroadcastStartUp(num))
                {
                    return new IpcResult { Status = EIpcStatus.Success, Body = "1" };
                }
                return new IpcResult { Status = EIpcStatus.Success, Body = "0" };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Reports whether the product's number is in the auto-run list kept by SettingManager,
        /// which is a separate list from the startup data used above.
        /// </summary>
        internal static IpcResult IsAutoRunEnabled(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                int item = Pro.Common.MyJson.Deserialize<int>(request.Data);
                if (!Enum.IsDefined(typeof(Jw.Common.EProduct), item))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                List<int> list = SettingManager.LoadAutoRun();
                // A null list, meaning nothing has been saved yet, is treated as not enabled and
                // answers "0".
                if ((list != null) && list.Contains(item))
                {
                    return new IpcResult { Status = EIpcStatus.Success, Body = "1" };
                }
                return new IpcResult { Status = EIpcStatus.Success, Body = "0" };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Takes the product out of the saved auto-run list. The list is saved again even when the
        /// product was not in it.
        /// </summary>
        internal static IpcResult RemoveAutoRun(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                int item = Pro.Common.MyJson.Deserialize<int>(request.Data);
                if (!Enum.IsDefined(typeof(Jw.Common.EProduct), item))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                List<int> list = SettingManager.LoadAutoRun();
                if ((list != null) && list.Contains(item))
                {
                    // List.Remove drops only the first match. AddAutoRun's Contains check keeps
                    // the list free of duplicates, so one removal is enough.
                    list.Remove(item);
                }
                SettingManager.SaveAutoRun(list);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Adds the product to the auto-run list, starting a new list when none has been saved, and
        /// saves the result.
        /// </summary>
        internal static IpcResult AddAutoRun(IpcSdkRequest request)
        {
            try
            {
                if (string.IsNullOrEmpty(request.Data))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                int item = Pro.Common.MyJson.Deserialize<int>(request.Data);
                if (!Enum.IsDefined(typeof(Jw.Common.EProduct), item))
                {
                    return new IpcResult { Status = EIpcStatus.Failure };
                }
                List<int> list = SettingManager.LoadAutoRun();
                if (list == null)
                {
                    list = new List<int>();
                }
                // The Contains check makes the add idempotent. Adding product 5 twice leaves a
                // single 5 in the saved list.
                if (!list.Contains(item))
                {
                    list.Add(item);
                }
                SettingManager.SaveAutoRun(list);
                return new IpcResult { Status = EIpcStatus.Success };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Builds a Res_LoginInfo for the caller. A guest, or a session with no current user, gets
        /// the saved guest token. A signed-in user gets the LoginInfo un and up values as Name and
        /// Pwd.
        /// </summary>
        internal static IpcResult GetLoginInfo(IpcSdkRequest request)
        {
            try
            {
                Res_LoginInfo info = new Res_LoginInfo();
                // A missing current user is treated the same as a guest, so the guest branch
                // covers both cases.
                if ((RuntimeManager.CurrrentUser == null) || RuntimeManager.CurrrentUser.IsGuest)
                {
                    Privonex.Login.Model.GuestSetting setting = Privonex.Login.Manager.LoginSettingManager.LoadGuestSetting();
                    if ((setting == null) || string.IsNullOrEmpty(setting.Token))
                    {
                        // The missing token is logged without an exception object, and the method
                        // then carries on with filling in the reply.
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod());
                    }
                    info.GuestToken = setting.Token;
                }
                else
                {
                    info.Name = Privonex.Login.Common.LoginInfo.un;
                    info.Pwd = Privonex.Login.Common.LoginInfo.up;
                }
                // The current user object is attached whenever one exists, guest or not, so the
                // client receives the profile together with its credentials.
                if (RuntimeManager.CurrrentUser != null)
                {
                    info.User = RuntimeManager.CurrrentUser;
                }
                else
                {
                    // With no current user the reply is still Success, but its User field is left
                    // unset and the gap is only logged.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod());
                }
                // The whole Res_LoginInfo is serialized into Body, so the client deserializes it
                // back into the same model.
                return new IpcResult { Status = EIpcStatus.Success, Body = Pro.Common.MyJson.SerializeObject(info) };
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), exception);
                return new IpcResult { Status = EIpcStatus.Failure };
            }
        }
    }
}
