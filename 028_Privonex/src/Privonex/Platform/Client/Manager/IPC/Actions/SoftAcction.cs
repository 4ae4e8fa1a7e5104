/*
 * Answers IPC requests sent by other processes. Each internal static method takes an
 * IpcSdkRequest, reads its Data string where it needs one (a JSON object or a bare integer), acts
 * on page registries, the main window, startup settings or login state, and returns an IpcResult
 * marked Success or Failure. Every handler wraps its work in try/catch, logs any exception with a
 * table string and returns Failure instead of throwing. Work that touches WPF windows or controls
 * is routed through InvokeHelper with the main window as target. The handlers keep no state of
 * their own; they read and change static managers such as PageRulesManager, PageRegistry,
 * RuntimeManager, StartupAppManager and SettingManager.
 */
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Soft;
using Privonex.Platform.Client.Controls;
using Privonex.Platform.Client.Controls.TabPageControl;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.IPC.V1;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;
using EProduct = Jw.Common.EProduct;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Login.Common;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.MainSDK.V2.MyModels.User;
using Logging;
using Pro.Common;
using ResourceStrings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace Privonex.Platform.Client.Manager.IPC.Actions
{
    /// <summary>
    /// Holds only static handler methods and no fields, so each result depends only on the request
    /// passed in and the static managers it calls.
    /// </summary>
    public class SoftAcction
    {
        #region 路由
        /// <summary>
        /// Reports whatever PageRulesManager.ExistOpenApp returns for the requested Product and
        /// AccID. Data must hold JSON for Req_ExistOpenApp, and the reply Body holds
        /// Res_ExistOpenApp serialized with that value.
        /// </summary>
        internal static IpcResult CheckAppExists(IpcSdkRequest aRequestData)
        {
            try
            {
                // An empty or null payload is rejected before MyJson is called, so nothing is
                // deserialized from it.
                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                // A null deserialization result is handled the same way as a missing payload.
                var _ReqData = MyJson.Deserialize<Req_ExistOpenApp>(aRequestData.Data);
                if (_ReqData == null)
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var isExist = PageRulesManager.ExistOpenApp(_ReqData.Product, _ReqData.AccID);

                var _ResData = new Res_ExistOpenApp
                {
                    IsExist = isExist
                };

                // A false IsExist is still Success; the answer is only in Body, which the caller
                // has to deserialize as Res_ExistOpenApp.
                var result = new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success,
                    Body = MyJson.SerializeObject(_ResData)
                };
                return result;

            }
            catch (Exception ex)
            {
                // Any exception thrown above, including one from deserialization or
                // PageRulesManager, is logged and turned into Failure rather than passed to the
                // caller.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(43594), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        #endregion


        /// <summary>
        /// Ignores the request entirely and returns Success, so a caller can check that a request
        /// reaches this handler and gets an answer.
        /// </summary>
        internal static IpcResult Ping(IpcSdkRequest aRequestData)
        {
            try
            {
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(46926), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }


        /// <summary>
        /// Activates a window for the page that belongs to the calling process. The sender's Pid is
        /// looked up in PageRegistry.PidUniqueMap to get a page key, that key is looked up in
        /// PageRegistry.SiteTabMap to get its AppHostControl, and the control's GetActivationTarget
        /// picks which window to bring forward.
        /// </summary>
        internal static IpcResult ActivateAppWindow(IpcSdkRequest aRequestData)
        {
            try
            {
                // The lookups and activation run inside the delegate handed to InvokeHelper with
                // the main window, because WPF windows and controls may only be used from the
                // thread that owns them.
                InvokeHelper.Invoke(ControlManager.MainWindow, delegate
                {
                    string openUnique;
                    PageRegistry.PidUniqueMap.TryGetValue(aRequestData.Pid, out openUnique);
                    // An unknown Pid leaves openUnique null, so the delegate just returns. The
                    // method still reports Success, because the result is built after Invoke
                    // whether or not anything was activated.
                    if(string.IsNullOrEmpty(openUnique))
                    {
                        return;
                    }

                    AppHostControl appHostControl;
                    PageRegistry.SiteTabMap.TryGetValue(openUnique, out appHostControl);
                    if (appHostControl == null)
                    {
                        return;
                    }

                    var winV = appHostControl.GetActivationTarget();
                    // MainWindow activates the main window, and HostWindow activates whatever
                    // window currently contains the host control. Any other value activates
                    // nothing.
                    switch (winV)
                    {
                        case ActivationTarget.MainWindow:
                            ControlManager.MainWindow.Activate();
                            ControlManager.MainWindow.Focus();
                            break;
                        case ActivationTarget.HostWindow:
                            // Window.GetWindow returns null when the control is not inside any
                            // window, and the check skips activation in that case.
                            var win = Window.GetWindow(appHostControl);
                            if (win != null)
                            {
                                win.Activate();
                                win.Focus();
                            }
                            break;
                    }
                }, StringTable.Get(46948));
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(46948), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }


        /// <summary>
        /// Ignores the payload and calls MainWindow.Refresh through InvokeHelper. It returns
        /// Success unless an exception reaches the catch block.
        /// </summary>
        internal static IpcResult RefreshMainWindow(IpcSdkRequest aRequestData)
        {
            try
            {
                InvokeHelper.Invoke(ControlManager.MainWindow, delegate
                {
                    ControlManager.MainWindow.Refresh();
                }, StringTable.Get(46984));
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(46984), ex);
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }


        /// <summary>
        /// Opens a page for Req_GotoApp.ProductID through PageRulesManager.OpenPageByUrlScheme. An
        /// AccID of 0 uses the overload without an account. A nonzero AccID must match the Aid of
        /// an entry in RuntimeManager.CurrrentAccountList, or the request fails and nothing is
        /// opened.
        /// </summary>
        internal static IpcResult GotoApp(IpcSdkRequest aRequestData)
        {
            try
            {
                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult
                    {
                        Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                    };
                }

                var _ReqData = MyJson.Deserialize<Req_GotoApp>(aRequestData.Data);
                // Example: AccID 0 skips the account check entirely. AccID 12, with a list that
                // has no entry whose Aid is 12, returns Failure.
                if (_ReqData.AccID != 0)
                {
                    // A null or empty list cannot contain the account, so the method fails here
                    // rather than calling Find on a null list.
                    if(RuntimeManager.CurrrentAccountList == null || RuntimeManager.CurrrentAccountList.Count == 0)
                    {
                        return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                    }

                    var acc = RuntimeManager.CurrrentAccountList.Find(x => x.Aid == _ReqData.AccID);
                    if(acc == null)
                    {
                        return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                    }

                    PageRulesManager.OpenPageByUrlScheme(_ReqData.ProductID, _ReqData.AccID);
                }
                else
                {
                    PageRulesManager.OpenPageByUrlScheme(_ReqData.ProductID);
                }
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47008), ex);
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// Ignores the payload, asks PageRulesManager to create the inner page of type
        /// EInnerPageType.Bank, and then activates the main window through InvokeHelper.
        /// </summary>
        internal static IpcResult OpenMainInnerPage(IpcSdkRequest aRequestData)
        {
            try
            {
                // Page creation runs first, on the calling thread and outside InvokeHelper; only
                // the activation is routed through InvokeHelper.
                PageRulesManager.CreatePageByInner(new MOpenInner
                {
                    InnerPage = EInnerPageType.Bank
                });


                InvokeHelper.Invoke(ControlManager.MainWindow, delegate
                {
                    ControlManager.MainWindow.Activate();
                }, StringTable.Get(47026));
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47026), ex);
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// Follows the same steps as OpenMainInnerPage but with EInnerPageType.Welfare. It then
        /// shows an AddAccountWindow as a dialog over the main window.
        /// </summary>
        internal static IpcResult OpenSecondaryInnerPage(IpcSdkRequest aRequestData)
        {
            try
            {
                PageRulesManager.CreatePageByInner(new MOpenInner
                {
                    InnerPage = EInnerPageType.Welfare
                });


                InvokeHelper.Invoke(ControlManager.MainWindow, delegate
                {
                    ControlManager.MainWindow.Activate();
                }, StringTable.Get(47026));
                // ShowDialog blocks until the dialog closes. It is handed to
                // InvokeHelper.BeginInvoke rather than to Invoke, which the activation just above
                // uses.
                InvokeHelper.BeginInvoke(ControlManager.MainWindow, delegate
                {
                    new AddAccountWindow
                    {
                        // Setting Owner together with CenterOwner centers the dialog on the main
                        // window and keeps it above that window.
                        Owner = ControlManager.MainWindow,
                        WindowStartupLocation = WindowStartupLocation.CenterOwner
                    }.ShowDialog();
                }, StringTable.Get(4376));
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(4376), ex);
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure
                };
            }
        }

        /// <summary>
        /// Passes a payment notice on to the other pages. It calls RefreshVIP(true) on the main
        /// title content, then sends a new Req_PaymentComplete with the same ProductID through
        /// IpcRequestV1.Soft.CompleteSoftPayment to every other page whose app model has that
        /// ProductID.
        /// </summary>
        internal static IpcResult NotifyPaymentComplete(IpcSdkRequest aRequestData)
        {
            try
            {

                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }


                var _ReqData = MyJson.Deserialize<Req_PaymentComplete>(aRequestData.Data);
                if (_ReqData == null)
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                // The title refresh runs before the loop, whether or not any page is notified
                // afterwards.
                ControlManager.MainWindowTitleContent.RefreshVIP(true);

                var list = PageRulesManager.GetAllPages();
                foreach (var r in list)
                {
                    int v;
                    // Each page is matched to a process id through RouteManager.nameIds, keyed by
                    // the page's Unique. A page with no entry there is skipped.
                    if (RouteManager.nameIds.TryGetValue(r.Unique, out v))
                    {
                        // The sender's own Pid is excluded, so the process that reported the
                        // payment is not sent its own notice back. Example: page A has pid 100,
                        // page B has pid 200, and both have product 5. A request from pid 100 with
                        // ProductID 5 notifies only B.
                        if (v != aRequestData.Pid)
                        {
                            if (r.GetAppModel().ProductID == _ReqData.ProductID)
                            {
                                // Only ProductID is copied into the forwarded request; any other
                                // values in the incoming Req_PaymentComplete are not passed on.
                                IpcRequestV1.Soft.CompleteSoftPayment(r.Unique, new Req_PaymentComplete { ProductID = _ReqData.ProductID });
                            }
                        }
                    }
                }
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47054), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Ignores the payload and reloads the user cache through RuntimeManager.ReloadMUserCache.
        /// When that call returns true, it also calls PageRulesManager.CreatePageByForceAccID.
        /// </summary>
        internal static IpcResult RefreshUserCache(IpcSdkRequest aRequestData)
        {
            try
            {
                MUserCache cache_MU;
                var isAccountExist = RuntimeManager.ReloadMUserCache(out cache_MU);
                // A false result still returns Success; only the page creation step is skipped.
                if (isAccountExist == true)
                {
                    PageRulesManager.CreatePageByForceAccID();
                }
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(39792), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        #region PIC协议

        /// <summary>
        /// 自启动判断
        /// </summary>
        internal static IpcResult SetAutoStart(IpcSdkRequest aRequestData)
        {
            // Adds the product to the broadcast startup list with true. It also turns the overall
            // startup state on if it was off, so enabling any one product enables that state too.
            try
            {
                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                // The payload is a bare JSON number, for example 3, not an object.
                var _ReqData = MyJson.Deserialize<int>(aRequestData.Data);
                // Enum.IsDefined rejects any number that matches no EProduct member, before
                // anything is stored.
                if (!Enum.IsDefined(typeof(EProduct), _ReqData))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                StartupAppManager.AddBroadcastStartUp(_ReqData, true);
                // The overall state is only ever switched on here; DisableAutoStart does not
                // change it.
                if (StartupAppManager.GetStartupState() == false)
                {
                    StartupAppManager.SetStartupState(true);
                }
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47088), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Checks the product the same way as SetAutoStart and records it in the broadcast startup
        /// list with false.
        /// </summary>
        internal static IpcResult DisableAutoStart(IpcSdkRequest aRequestData)
        {
            try
            {
                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var _ReqData = MyJson.Deserialize<int>(aRequestData.Data);
                if (!Enum.IsDefined(typeof(EProduct), _ReqData))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                StartupAppManager.AddBroadcastStartUp(_ReqData, false);
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47112), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Puts a table string in Body instead of a boolean. Entry 47142 is returned only when the
        /// overall startup state is on and IsTryOpenBroadcastStartUp is true for the product; entry
        /// 11632 is returned in every other valid case. Invalid input gives Failure with no Body.
        /// </summary>
        internal static IpcResult GetAutoStartStatus(IpcSdkRequest aRequestData)
        {
            try
            {
                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var _ReqData = MyJson.Deserialize<int>(aRequestData.Data);
                if (!Enum.IsDefined(typeof(EProduct), _ReqData))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                // The overall state is checked first, so a product marked in the broadcast list
                // still gets entry 11632 while that state is off.
                if (StartupAppManager.GetStartupState() == false)
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success, Body = StringTable.Get(11632) };
                }

                var result = StartupAppManager.IsTryOpenBroadcastStartUp(_ReqData);
                if (result == true)
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success, Body = StringTable.Get(47142) };
                }
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success, Body = StringTable.Get(11632) };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47148), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Checks the int list that SettingManager.LoadAutoRun returns. It answers with entry 47142
        /// when the list holds the product, and with entry 11632 when the list lacks the product or
        /// is null.
        /// </summary>
        internal static IpcResult IsAutoRunEnabled(IpcSdkRequest aRequestData)
        {
            try
            {

                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var _ReqData = MyJson.Deserialize<int>(aRequestData.Data);
                if (!Enum.IsDefined(typeof(EProduct), _ReqData))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var hasValue = SettingManager.LoadAutoRun();
                if (hasValue != null)
                {
                    if (hasValue.Contains(_ReqData))
                    {
                        return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success, Body = StringTable.Get(47142) };
                    }
                }
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success, Body = StringTable.Get(11632) };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47180), ex);
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Loads the stored list, removes the product if it is present, and saves the list back.
        /// Removing a product that is not in the list still saves and reports Success.
        /// </summary>
        internal static IpcResult RemoveAutoRun(IpcSdkRequest aRequestData)
        {
            try
            {

                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var _ReqData = MyJson.Deserialize<int>(aRequestData.Data);
                if (!Enum.IsDefined(typeof(EProduct), _ReqData))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var hasValue = SettingManager.LoadAutoRun();
                if (hasValue != null)
                {
                    if (hasValue.Contains(_ReqData))
                    {
                        hasValue.Remove(_ReqData);
                    }
                }
                SettingManager.SaveAutoRun(hasValue);
                return new IpcResult
                {
                    Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47212), ex);
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }

        /// <summary>
        /// Adds the product to the stored list at most once. A null list starts out empty, and the
        /// Contains check keeps duplicates out, so repeated calls with 3 leave a single 3.
        /// </summary>
        internal static IpcResult AddAutoRun(IpcSdkRequest aRequestData)
        {
            try
            {


                if (string.IsNullOrEmpty(aRequestData.Data))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var _ReqData = MyJson.Deserialize<int>(aRequestData.Data);
                if (!Enum.IsDefined(typeof(EProduct), _ReqData))
                {
                    return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
                }

                var hasValue = SettingManager.LoadAutoRun();
                if (hasValue == null)
                {
                    hasValue = new List<int>();
                }

                if (!hasValue.Contains(_ReqData))
                {
                    hasValue.Add(_ReqData);
                }
                // The list is saved even when the product was already present, which writes back
                // the same contents.
                SettingManager.SaveAutoRun(hasValue);
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47088), ex);
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }


        #endregion


        /// <summary>
        /// Builds a Res_LoginInfo from the current session. A guest gets the token from the saved
        /// guest setting; any other user gets LoginInfo.un and LoginInfo.up copied into Name and
        /// Pwd. User is set to RuntimeManager.CurrrentUser when one exists. A missing piece is only
        /// logged, and the method still returns Success with that field left null.
        /// </summary>
        internal static IpcResult GetLoginInfo(IpcSdkRequest aRequestData)
        {
            try
            {

                Res_LoginInfo _LoginInfo = new Res_LoginInfo();

                // A null CurrrentUser counts as a guest through the ?? true fallback, so a process
                // with no user loaded takes the guest-token branch.
                var isGuest = RuntimeManager.CurrrentUser?.IsGuest ?? true;
                if (isGuest == true)
                {
                    GuestSetting _GuestSetting = LoginSettingManager.LoadGuestSetting();
                    // A missing setting or empty token is only logged. The request continues, and
                    // GuestToken ends up null or empty.
                    if (_GuestSetting == null || string.IsNullOrEmpty(_GuestSetting.Token))
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47242));
                    }

                    // The null-conditional operator keeps a missing guest setting from throwing
                    // here.
                    _LoginInfo.GuestToken = _GuestSetting?.Token;
                }
                else
                {
                    _LoginInfo.Name = LoginInfo.un;
                    _LoginInfo.Pwd = LoginInfo.up;
                }

                // User is filled independently of the guest branch, so a guest whose user object
                // is loaded receives both the token and the user.
                if (RuntimeManager.CurrrentUser != null)
                {
                    _LoginInfo.User = RuntimeManager.CurrrentUser;
                }
                else
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47284));
                }


                // Body is the JSON of the whole Res_LoginInfo, including whichever of GuestToken,
                // Name, Pwd and User were set above.
                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Success, Body = MyJson.SerializeObject(_LoginInfo) };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(47330), ex);

                return new IpcResult { Status = Privonex.IPC.Core.MyEnums.EIpcStatus.Failure };
            }
        }
    }
}
