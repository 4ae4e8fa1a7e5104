/*
 * Builds the list of recently used promotion accounts. It fetches the recorded accounts from the
 * gateway, then clears ResAccManager and the notifier log. For each account whose platform passes
 * VerifyPlatform, it registers a ResAccList login entry with ResAccManager and builds an
 * MAccModItem row, which is also handed to the notifier. Login names, passwords and tokens are
 * filled in per platform before registration. Rows are sorted by TokenExpire, then SetTop, then
 * BindDate, each descending. Null means the fetch failed or an exception was thrown, and an empty
 * list means there were no usable records.
 */
namespace Accounts.Listing
{
    using global::Jw.Common;
    using global::Prilarix.Control;
    using global::Prilarix.Login.V3;
    using global::Prilarix.SDK.Velsalix;
    using global::Prilarix.SDK.Sogou;
    using global::Prilarix.SDK.Ellanix.AccService;
    using global::Prilarix.SDK.Ellanix.UserService;
    using global::Privonex.Platform.Client.CustomControls.Filter;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.HeaderCell;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.ItemCell;
    using global::Privonex.Platform.Client.Manager.Acc;
    using global::Privonex.Platform.Client.Models;
    using global::Privonex.Platform.Client.Models.Params;
    using global::Privonex.Platform.Client.Models.Ues;
    using global::Privonex.Platform.Client.ServerAccess.Api;
    using global::Privonex.Platform.Domain.Models;
    using global::Privonex.Platform.Domain.Models.Controls;
    using System;
    using System.Collections.Generic;
using Jw.Common;

    /// <summary>
    /// 最近操作的推广账户 - 分析器
    /// </summary>
    internal class AccountListBuilder
    {
        /// <summary>
        /// 获取推广账户最近操作列表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<MAccModItem> BuildAccountItems(Object progress)
        {
            try
            {
                List<ResRecordAccountResponse> resplist;
                string respcode;
                // A failed fetch returns null before anything is cleared, so the previous account
                // list and login log stay as they were; callers must tell null apart from an empty
                // list.
                if (!AccountSyncService.EllanixAccountGateway.GetRecordedAccounts(out resplist, out respcode)) return null;
                List<MAccModItem> result = new List<MAccModItem>();
                ResAccManager.CleanAccountList();     //清楚原先的账户列表 - 便于登录
                AccountNotifications.AccountNotifier.CleanLog();               //清除登录记录 - 便于登录
                if (resplist != null && resplist.Count > 0)
                {
                    foreach (ResRecordAccountResponse acc in resplist)  //处理每一个账户
                    {
                        // Accounts whose platform fails verification are skipped completely: they
                        // are neither registered with ResAccManager nor shown in the result.
                        if (PlatformInfos.PlatformLookup.VerifyPlatform(acc.Plat))
                        {
                            //平台登录逻辑
                            var accitem = new ResAccList();
                            accitem.Aid = acc.Accid;
                            accitem.AName = acc.AccName;
                            // The role follows the parent id: Parid 0 gives ARole 1, and any other
                            // value, for example 1024, gives ARole 2.
                            if (acc.Parid == 0)
                            {
                                accitem.ARole = 1;
                            }
                            else
                            {
                                accitem.ARole = 2;
                            }
                            accitem.ParId = acc.Parid;
                            accitem.ParName = acc.ParName;
                            accitem.Plat = acc.Plat;
                            // Every account gets the same current product id here, whatever goods
                            // it has.
                            accitem.Proid = LimitSettings.ListLimits.GetCurrentProductID(); //默认的产品ID
                            // Only the listed platforms set AppKey or credentials; for the rest,
                            // LName, LPwd and AToken keep their defaults.
                            switch (accitem.Plat)
                            {
                                case EPlatform.神马搜索:                        //神马搜索
                                    accitem.AppKey = Config.DefaultClient.ClientTag;
                                    break;
                                case EPlatform.百度搜索: //百度搜索
                                case EPlatform.百度信息流:
                                    // When the login lookup fails nothing is filled in, but the
                                    // account is still registered below without credentials.
                                    if (LogonService.LogonClient.GetLoginBaidu(accitem.Aid, out LogonBaiduResponse LogInfoBaidu, out string errBaidu))
                                    {
                                        accitem.LName = LogInfoBaidu.ln;
                                        accitem.LPwd = LogInfoBaidu.pwd;
                                        // The token is read from a shared static value, so all
                                        // accounts on these two platforms get the same one.
                                        accitem.AToken = Prilarix.SDK.Ellanix.BaiduTokenManager.BaiduToken;
                                    }
                                    break;
                                case EPlatform.搜狗搜索://搜狗搜索
                                    if (LogonService.LogonClient.GetLoginSogou(accitem.Aid, out LogonSogouResponse LogInfoSogou, out string errSogou))
                                    {
                                        accitem.LName = LogInfoSogou.ln;
                                        accitem.LPwd = LogInfoSogou.pwd;
                                        // Here the token is computed from the login name and
                                        // password just fetched for this account.
                                        accitem.AToken = TokenLibrary.GetToken_XL(LogInfoSogou.ln, accitem.LPwd);
                                    }
                                    break;
                                case EPlatform.微博搜索://微博搜索
                                    //微博处理逻辑
                                    break;
                                default:
                                    break;
                            }
                            ResAccManager.AddAccount(accitem); //登录
                            // CmpId is changed on the response object itself, so the row built
                            // below copies 0 for accounts without a company name.
                            if (string.IsNullOrEmpty(acc.CmpName))
                            {
                                acc.CmpId = 0;     //个人账户时     
                            }
                            MAccModItem item = new MAccModItem();
                            item.AccID = acc.Accid;
                            item.AccName = acc.AccName;
                            // Numeric amounts start at 0 and their display strings at "--";
                            // StatusError starts false.
                            item.Balance = 0;
                            item.Budget = 0;
                            item.VBalance = "--";
                            item.VBudget = "--";
                            item.Service = acc.ParName;
                            item.Status = "--";
                            item.StatusError = false;
                            item.Platform = acc.Plat;
                            item.UseDate = acc.UseDate;
                            item.SetTop = acc.IsTopAcc;
                            // A null note and a null company name are both turned into empty
                            // strings, so the row never holds null for them.
                            if (string.IsNullOrEmpty(acc.Note))
                            {
                                item.Note = string.Empty;
                            }
                            else
                            {
                                item.Note = acc.Note;
                            }
                            item.ComId = acc.CmpId;
                            if (string.IsNullOrEmpty(acc.CmpName))
                            {
                                item.ComName = string.Empty;
                            }
                            else
                            {
                                item.ComName = acc.CmpName;
                            }
                            // The value from MSetAccount is the first sort key below.
                            item.TokenExpire = PermissionGuard.ReportInitializer.MSetAccount(acc.Plat, acc.Accid);
                            //平台Logo
                            MPlatformInfo p = PlatformInfos.PlatformLookup.IdGetPlat(acc.Plat);
                            // If the platform id has no entry, PlatformLogo is left unset.
                            if (p != null)
                            {
                                item.PlatformLogo = p.Logo_16;
                            }
                            // AppList stays unset when the account has no goods; goods whose
                            // product id GetAppByID cannot find are dropped, so AppList can also
                            // end up as an empty list.
                            if (acc.Goods != null && acc.Goods.Count > 0)
                            {
                                List<MAccAppItem> ap = new List<MAccAppItem>();
                                foreach (ResRecordAccountGoods goods in acc.Goods)
                                {
                                    if (AppCatalog.AppInfoLookup.GetAppByID(goods.Proid) != null)
                                    {
                                        MAccAppItem aitem = new MAccAppItem();
                                        aitem.ProductID = goods.Proid;
                                        aitem.AccID = acc.Accid;
                                        aitem.AccName = acc.AccName;
                                        ap.Add(aitem);
                                    }
                                }
                                item.AppList = ap;
                            }
                            result.Add(item);
                            // The notifier is called once per listed row, after the row has been
                            // added to the result.
                            AccountNotifications.AccountNotifier.SetAccessToken(item);
                        }
                    }
                }
                // Each key is compared descending by negating CompareTo: higher TokenExpire first,
                // then on a tie higher SetTop, then on a tie later BindDate. List.Sort is not
                // stable, so rows equal on all three keys may come out in any order.
                result.Sort(new Comparison<MAccModItem>((x, y) =>
                {
                    if (x.TokenExpire == y.TokenExpire)
                    {
                        if (x.SetTop == y.SetTop)
                        {
                            return -1 * x.BindDate.CompareTo(y.BindDate);
                        }
                        else
                        {
                            return -1 * x.SetTop.CompareTo(y.SetTop);
                        }
                    }
                    else
                    {
                        return -1 * x.TokenExpire.CompareTo(y.TokenExpire);
                    }
                }));
                return result;
            }
            catch (Exception ex)
            {
                // Any exception is logged and turns into null; accounts already registered with
                // ResAccManager, and rows already passed to the notifier before the failure, stay
                // there.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("V3->获取最近应用的账户-失败", ex);
                return null;
            }
        }
    }
}
