/*
 * Runs the two Tencent login flows, customer and agent. Each builds an MLoginAccountRequest and
 * hands it to Login.TencentShow; the request's LoginedCallback turns the returned login data into
 * ResAccList items. The callback updates each item's access state, passes the items to every page
 * rule, fetches account mappings through AdcountManager, and refreshes the account and page
 * layouts. The customer flow first registers the first child account remotely with
 * EllanixAccountApi.AccAdd. The agent flow either re-authorizes stored children on relogin or
 * processes only the children picked in a selection dialog. Exceptions are caught, logged and
 * returned as a LoginResult with Error status.
 */
using System;
using System.Collections.Generic;
using Jw.Common;
using Jw.Control;
using Jw.Login.V3;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Domain.Models;

namespace Privonex.Platform.Client.Manager.PlatformLogin
{
    /// <summary>
    /// 腾讯广告平台登录管理类
    /// </summary>
    public class TencentLoginManager
    {
        #region 腾讯客户端登录

        /// <summary>
        /// 腾讯客户端登录
        /// </summary>
        /// <param name="aOwner"></param>
        /// <param name="aUserName"></param>
        public static LoginResult<MLoginAccountResponse> ClientLogin(System.Windows.Window aOwner, string aUserName)
        {
            var result = new LoginResult<MLoginAccountResponse>();
            try
            {
                // Customer login sends an empty password, the Customer role and IsReLogin false.
                // The callback parameter b is the login response that TencentShow supplies.
                var request = new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Customer,
                    IsReLogin = false,
                    LoginedCallback = b =>
                    {
                        try
                        {
                            // Everything below reads ChildrenAccounts[0], so a missing response or
                            // an empty child list must return Error here before any indexing.
                            if (b == null || b.ChildrenAccounts == null || b.ChildrenAccounts.Count == 0)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[EllanixLoginManager.ClientLogin]result is null or no data.");
                                return new LoginResult() { status = ELoginStatus.Error };
                            }
                            // The remote registration pairs the response's AccountId with the
                            // first child's name, used as both AName and LName, and the current
                            // product id.
                            var res = EllanixAccountApi.AccAdd(new Jw.SDK.Ellanix.Account.MAccAdd()
                            {
                                Aid = b.AccountId,
                                AName = b.ChildrenAccounts[0].AccountName,
                                LName = b.ChildrenAccounts[0].AccountName,
                                Plat = EPlatform.Tencent,
                                Proid = ProductInfo.GetProId()
                            });
                            // On a non-success status the flow stops before any local state
                            // changes. It returns Fail with the first error message and the head.s
                            // code, so the caller sees the server's reason.
                            if (res.status != Jw.SDK.Ellanix.ResutStatus.Success)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[EllanixLoginManager.ClientLogin]AccAddAgent fail." + Jw.Common.MyJson.SerializeObject(res));
                                return new LoginResult() {
                                    status = ELoginStatus.Fail,
                                    des = res.GetFirstErroMsg(),
                                    code = res.head.s
                                };
                            }
                            // The item is created here and passed by ref. InitItemClient would
                            // only allocate a new one if it received null.
                            var item = new ResAccList();
                            InitItemClient(b, ref item);
                            //更改授权状态
                            Privonex.Platform.Client.Manager.Acc.ResAccManager.UpdateAccessState(item);
                            // Each page rule is updated with the same single item, keyed by the
                            // rule's Unique value.
                            foreach (var p in PageRulesManager.GetRules())
                            {
                                Privonex.Platform.Client.Manager.PageEllanix.VStepMainManager.Instance.UpdatePageMPageInfo(p.Unique, item);
                            }

                            //最后调用一次子账号映射，保证使用层级用的账号都映射完毕
                            AdcountManager.GetAdcount(item.Aid, item.AToken);
                            // The mapping calls run after the access state and page info are
                            // updated, as the comment above says, so every account used by the
                            // hierarchy is mapped.
                            AdcountManager.GetAdcountParents(item.Aid, true);
                            // The layouts refresh only after the mappings, so the views show the
                            // newly authorized account. The agent flow makes the same two calls.
                            Privonex.Platform.Client.DynamicLayouts.Global.AppInit.Instance.AccountLayout.ToRefresh(false, null, true);
                            Privonex.Platform.Client.DynamicLayouts.Global.AppInit.Instance.PageLayout.ToRefresh(false, null, true);
                            return new LoginResult()
                            {
                                status = ELoginStatus.Success,
                            };
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[EllanixLoginManager.ClientLogin]result fail.", ex);
                            return new LoginResult()
                            {
                                status = ELoginStatus.Error,
                                des = "登录错误",
                            };
                        }
                    }
                };
                // The callback travels inside the request. This method returns whatever
                // TencentShow returns.
                return Login.TencentShow(request, null);
            }
            catch (Exception ex)
            {
                // This catch covers failures while building the request or inside TencentShow
                // itself. Exceptions from the callback are handled by the callback's own catch.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[EllanixLoginManager.ClientLogin]result fail.", ex);
                return new LoginResult<MLoginAccountResponse>()
                {
                    status = ELoginStatus.Error,
                    des = "登录错误",
                };
            }
        }

        /// <summary>
        /// Fills a customer item from the login response. The ref parameter lets a null argument be
        /// replaced and the caller receive the new instance.
        /// </summary>
        static void InitItemClient(MLoginAccountResponse aLoginData, ref ResAccList aItem)
        {
            try
            {
                if (aItem == null)
                {
                    aItem = new ResAccList();
                }
                aItem.AToken = aLoginData.AccessToken;
                aItem.Aid = aLoginData.AccountId;
                // This assumes at least one child account, which ClientLogin checks. With an empty
                // list the exception is caught below and the item is left partly filled.
                aItem.AName = aLoginData.ChildrenAccounts[0].AccountName;
                aItem.LName = aLoginData.ChildrenAccounts[0].AccountName;
                // Customer items are top-level: parent id 0, an empty parent name and ARole 1.
                // Agent items use ARole 2.
                aItem.ParId = 0;
                aItem.ParName = "";
                aItem.Plat = EPlatform.Tencent;
                aItem.ARole = 1;
                aItem.Proid = ProductInfo.GetProId();
            }
            catch (Exception ex)
            {
                // The error is only logged. The caller goes on with whatever fields were set
                // before the failure.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[TencentLoginManager.InitItemClient]fail.", ex);
            }
        }

        #endregion

        #region 腾讯代理登录

        /// <summary>
        /// 腾讯代理登录
        /// </summary>
        /// <param name="aOwner"></param>
        /// <param name="aUserName"></param>
        /// <param name="aIsRelogin"></param>
        public static LoginResult<MLoginAccountResponse> ManagerLogin(System.Windows.Window aOwner, string aUserName, bool aIsRelogin)
        {
            var result = new LoginResult<MLoginAccountResponse>();
            try
            {
                // Agent login uses the Manager role and passes the caller's relogin flag in the
                // request.
                var request = new MLoginAccountRequest()
                {
                    LoginName = aUserName,
                    LoginPassword = string.Empty,
                    AccRole = ELogonAccountRole.Manager,
                    IsReLogin = aIsRelogin,
                    LoginedCallback = b =>
                    {
                        try
                        {
                            if (b == null || b.ChildrenAccounts == null || b.ChildrenAccounts.Count == 0)
                            {
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[TencentLoginManager.ManagerLogin]result is null or no data.");
                                return new LoginResult() { status = ELoginStatus.Error };
                            }
                            //需要设置过滤的账号
                            List<ResAccList> needSetFilterAccList = new List<ResAccList>();
                            // The branch depends on the response's IsReLogin, not on aIsRelogin
                            // directly.
                            if (b.IsReLogin)
                            {
                                //如果已授权是重登走这个
                                if (Privonex.Platform.Client.Manager.Acc.ResAccManager.IsNewAccount())
                                {
                                    // When IsNewAccount reports true, relogin returns Success at
                                    // once. No stored item is updated and no layout is refreshed.
                                    return new LoginResult()
                                    {
                                        status = ELoginStatus.Success,
                                    };
                                }

                                foreach (var aId in b.ChildrenAccounts)
                                {
                                    // Relogin re-authorizes only children that already have a
                                    // stored item. Children with no stored item are skipped.
                                    var item = Manager.Acc.ResAccManager.TencentGetAdcountParents(aId.AccountId, EPlatform.Tencent);
                                    if (item != null)
                                    {
                                        // The stored id, name and parent data are kept, and the
                                        // fresh AccessToken comes from the response's child entry.
                                        InitItemManager(b, item.Aid, item.AName, aId.AccessToken, item.ParId, item.ParName, ref item);
                                        //更改授权状态
                                        Manager.Acc.ResAccManager.UpdateAccessState(item);
                                        needSetFilterAccList.Add(item);
                                    }
                                }
                            }
                            else
                            {
                                // These defaults mean "cancelled". If the dialog throws, or is
                                // closed without a result, the check after the invoke treats it as
                                // no selection.
                                bool tClearOther = false;
                                bool tSelectReturnResult = false;
                                var tSelectChildrenList = new Dictionary<long, MAccLoginInfo>();
                                // The dialog is built and shown through the main window via
                                // InvokeHelper. The captured locals are read after Invoke returns.
                                InvokeHelper.Invoke(ControlManager.MainWindow, new Action(() => {
                                    try
                                    {
                                        //弹出选择窗口
                                        var tResultWindow = new Windows.AddAccount.TencentAgentSelectWindow(b);
                                        // The dialog's owner comes from the response, not from the
                                        // aOwner parameter.
                                        tResultWindow.Owner = b.Owner;
                                        tResultWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                        tResultWindow.LoadData(b.ChildrenAccounts);
                                        // ShowDialog blocks until the dialog closes, so the three
                                        // results below are read only after the user finishes.
                                        tResultWindow.ShowDialog();
                                        //获取窗体返回值
                                        tSelectReturnResult = tResultWindow.ReturnResult;
                                        tSelectChildrenList = tResultWindow.ReturnData;
                                        tClearOther = tResultWindow.ClearOther;
                                    }
                                    catch (Exception ex)
                                    {
                                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                                    }
                                }), "", 0);
                                // Cancelling, an empty selection, or a dialog error all return
                                // Success with nothing changed. Agent login never fails merely
                                // because nothing was chosen.
                                if (!tSelectReturnResult
                                    || tSelectChildrenList == null
                                    || tSelectChildrenList.Count == 0)
                                {
                                    return new LoginResult()
                                    {
                                        status = ELoginStatus.Success,
                                    };
                                }
                                // The loop walks the response's children and keeps only those
                                // selected, matched by AccountId against the dialog's dictionary.
                                foreach (var aId in b.ChildrenAccounts)
                                {
                                    // The parent id and name come from the dialog's choice. Id,
                                    // name and token come from the response's child entry.
                                    if (tSelectChildrenList.TryGetValue(aId.AccountId, out MAccLoginInfo tMAccLoginInfo))
                                    {
                                        //授权处理
                                        var item = Manager.Acc.ResAccManager.TencentGetAdcountParents(aId.AccountId, EPlatform.Tencent);
                                        // A stored item may not exist for a newly added child.
                                        // InitItemManager then allocates one through the ref
                                        // parameter, so the item added to the list is never null.
                                        InitItemManager(b, aId.AccountId, aId.AccountName, aId.AccessToken,
                                            tMAccLoginInfo.ParId, tMAccLoginInfo.ParName, ref item);
                                        //更改授权状态
                                        Manager.Acc.ResAccManager.UpdateAccessState(item);
                                        needSetFilterAccList.Add(item);
                                    }
                                }
                                // CheckLinkedAccounts gets only the items processed in this login,
                                // and only when the dialog's ClearOther option was set.
                                if (tClearOther)
                                {
                                    //如果是要清掉其他，在继续
                                    AccLinkManager.CheckLinkedAccounts(needSetFilterAccList);
                                }
                            }
                            //替换需要过滤项（代理登录的时候过滤代理 ，有处理渠道就不处理代理了。初始化是替换所有）
                            if (needSetFilterAccList != null && needSetFilterAccList.Count > 0)
                            {
                                // Every page rule receives the whole processed list, tagged with
                                // the agent's login name.
                                foreach (var p in PageRulesManager.GetRules())
                                {
                                    Privonex.Platform.Client.Manager.PageEllanix.VStepMainManager.Instance.AddPageMPageInfo(p.Unique, Jw.Common.EPlatform.Tencent, needSetFilterAccList, b.LoginName.ToString(), string.Empty);
                                }
                            }
                            if (needSetFilterAccList != null && needSetFilterAccList.Count > 0)
                            {
                                // For each item, the account mapping is fetched first and then the
                                // mapping under its parent id. The comment below says this order
                                // completes authorization before the parent id is set.
                                foreach (var item in needSetFilterAccList)
                                {
                                    //这个必须调用一次，目的是为了授权完成，然后设置映射父级IDID
                                    AdcountManager.GetAdcount(item.Aid, item.AToken);
                                    AdcountManager.GetAdcountByParent(item.ParId, true);
                                }
                            }
                            // Both agent branches reach this refresh unless they returned early.
                            Privonex.Platform.Client.DynamicLayouts.Global.AppInit.Instance.AccountLayout.ToRefresh(false, null, true);
                            Privonex.Platform.Client.DynamicLayouts.Global.AppInit.Instance.PageLayout.ToRefresh(false, null, true);
                            return new LoginResult()
                            {
                                status = ELoginStatus.Success,
                            };
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the callback becomes an Error result with a generic
                            // message, after logging.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[TencentLoginManager.ManagerLogin]callback fail.", ex);
                            return new LoginResult()
                            {
                                status = ELoginStatus.Error,
                                des = "登录错误",
                            };
                        }
                    }
                };
                // As in ClientLogin, the result of TencentShow is returned directly.
                return Login.TencentShow(request, null);
            }
            catch (Exception ex)
            {
                // This catch covers failures while building the request or inside TencentShow.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[TencentLoginManager.ManagerLogin]result fail.", ex);
                return new LoginResult<MLoginAccountResponse>()
                {
                    status = ELoginStatus.Error,
                    des = "登录错误",
                };
            }
        }

        /// <summary>
        /// 初始化代理子账号信息
        /// </summary>
        /// <param name="aLoginData"></param>
        /// <param name="aId"></param>
        /// <param name="aName"></param>
        /// <param name="aToken"></param>
        /// <param name="aParId"></param>
        /// <param name="aParName"></param>
        /// <param name="aItem"></param>
        static void InitItemManager(MLoginAccountResponse aLoginData, long aId, string aName, string aToken, long aParId, string aParName, ref ResAccList aItem)
        {
            // Fills an agent child item from explicit values, not from ChildrenAccounts[0]. LName
            // is the agent's login name rather than the child's name, and ARole is 2.
            try
            {
                if (aItem == null)
                {
                    aItem = new ResAccList();
                }
                aItem.AToken = aToken;
                aItem.Aid = aId;
                aItem.AName = aName;
                aItem.ParId = aParId;
                aItem.ParName = aParName;
                // LoginName is converted with ToString. If it is null, the exception is caught
                // below, leaving the earlier fields set and the later ones unchanged.
                aItem.LName = aLoginData.LoginName.ToString();
                aItem.Plat = EPlatform.Tencent;
                aItem.ARole = 2;
                aItem.Proid = ProductInfo.GetProId();
            }
            catch (Exception ex)
            {
                // As in InitItemClient, the failure is only logged. The partly filled item is
                // still passed to UpdateAccessState and added to the list.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[TencentLoginManager.InitItemManager]fail.", ex);
            }
        }

        #endregion
    }
}
