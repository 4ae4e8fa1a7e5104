/*
 * Builds the account list from the locally stored account records. Each record whose platform
 * client is available becomes two objects: a login entry (ResAccList) added to ResAccManager, and
 * a display item (MAccModItem) added to AccountNotifications.MAccModelManager and to the returned
 * list. Both registries are cleared before the loop, so each call replaces what an earlier call
 * left there. The returned list is sorted by TokenExpire, then SetTop, then BindDate, each in
 * descending order. The method returns null if reading the local records fails or if anything
 * throws.
 */
using Jw.Common;
using Jw.SDK;
using Jw.SDK.Sogou;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Models.Controls;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace AccountListing
{
    internal class AccountListLoader
    {
        /// <summary>
        /// 账户列表数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        internal static List<MAccModItem> LoadAccounts(object obj)
        {
            // Any exception is logged and turns into a null result, so callers cannot tell a
            // failure from a missing local list.
            try
            {
                //此处使用离线
                List<ResRecordAccount> lstResRecordAccount = null;
                string err_syncLocalAccounts = null;
                // If the local read fails, the method returns before the registries below are
                // cleared, so their earlier contents stay in place.
                if (!RemoteDataService.ISDK.Acc_GetLocalAccount(out lstResRecordAccount, out err_syncLocalAccounts)) return null;
                List<MAccModItem> AccItemSource = new List<MAccModItem>();
                // Both registries are reset before any record is added. A call that finds no
                // records leaves them empty and returns an empty list.
                ResAccManager.Clear();
                AccountNotifications.MAccModelManager.InitAccountItemsList();
                if (lstResRecordAccount != null && lstResRecordAccount.Count > 0)
                {
                    foreach (var Item in lstResRecordAccount)
                    {
                        // Records for platforms whose client is not available are skipped
                        // entirely. They get neither a login entry nor a display item.
                        if (PlatformHelper.PlatHelper.IsClientAvilable(Item.Plat) == false) continue;
                        var resAccount = new ResAccList();
                        resAccount.Aid = Item.Accid;
                        resAccount.AName = Item.AccName;
                        // A Parid of 0 gives the account role. Any other value gives the aggregate
                        // role and keeps the parent id and name.
                        if (Item.Parid == 0) resAccount.ARole = AccRole.account;
                        else resAccount.ARole = AccRole.aggregate;
                        resAccount.ParId = Item.Parid;
                        resAccount.ParName = Item.ParName;
                        resAccount.Plat = Item.Plat;
                        resAccount.Proid = Identity.RuntimeManager.AckProfession();
                        // Only the listed platforms get extra login data. An account on any other
                        // platform is still registered, but without an app key, credentials or
                        // token.
                        switch (resAccount.Plat)
                        {
                            //pc 神马
                            case EPlatform.Velsalix:
                                resAccount.AppKey = Jw.SDK.Velsalix.Config.DefaultClient.ClientTag;
                                break;
                            //pc 百度、信息流
                            case EPlatform.Baidu:
                            case EPlatform.BaiduFeed:
                                //百度处理
                                ResLogonBaidu baidu;
                                string err_baidu;
                                // Credentials and token are filled only when the Baidu info lookup
                                // succeeds. On failure the account is still added with LName, LPwd
                                // and AToken unset.
                                if (AccountInfoParser.ISDK.Acc_GetBaiduInfo(resAccount.Aid, out baidu, out err_baidu))
                                {
                                    resAccount.LName = baidu.ln;
                                    resAccount.LPwd = baidu.pwd;
                                    resAccount.AToken = BaiduTokenManager.BaiduToken;
                                }
                                break;
                            //PC搜狗
                            case EPlatform.Sogou:
                                //优质销售处理
                                ResLogonSogou _sogou;
                                string _serr_sogou;
                                // Sogou credentials come from the offline check. If it fails, the
                                // entry is added without login name, password or token.
                                if (AccountInfoParser.ISDK.SOGOU_CheckOfflineForXL(resAccount.Aid, out _sogou, out _serr_sogou))
                                {
                                    resAccount.LName = _sogou.ln;
                                    resAccount.LPwd = _sogou.pwd;
                                    // The Sogou token is derived from the login name and password
                                    // just read, not taken from a shared holder as in the Baidu
                                    // case.
                                    resAccount.AToken = TokenLibrary.GetToken_XL(_sogou.ln, resAccount.LPwd);
                                }
                                break;

                        }
                        ResAccManager.Add(resAccount);

                        // This writes back into the source record. A record with no company name
                        // gets CmpId 0, so ComId below is 0 whenever ComName is empty.
                        if (string.IsNullOrEmpty(Item.CmpName)) Item.CmpId = 0;
                        var accModItem = new MAccModItem();
                        accModItem.AccID = Item.Accid;
                        accModItem.AccName = Item.AccName;
                        accModItem.Balance = 0;
                        accModItem.Budget = 0;
                        accModItem.VBalance = "-1";
                        accModItem.VBudget = "-1";
                        accModItem.Service = Item.ParName;
                        accModItem.Status = "正常";
                        accModItem.StatusError = false;
                        accModItem.Platform = Item.Plat;
                        accModItem.UseDate = Item.UseDate;
                        accModItem.BindDate = Item.BDate;
                        accModItem.SetTop = Item.IsTopAcc;
                        // Null notes and null company names are normalised to empty strings, so
                        // display items never carry null text in these fields.
                        if (string.IsNullOrEmpty(Item.Note)) accModItem.Note = string.Empty;
                        else accModItem.Note = Item.Note;
                        accModItem.ComId = Item.CmpId;
                        if (string.IsNullOrEmpty(Item.CmpName)) accModItem.ComName = string.Empty;
                        else accModItem.ComName = Item.CmpName;

                        // TokenExpire is the primary sort key further down, so accounts are
                        // ordered by this lookup before pinning or bind date.
                        accModItem.TokenExpire = Permissions.AccessChecker.GetExpire(Item.Plat, Item.Accid);
                        var pfinfo = PlatformHelper.PlatHelper.MPlatformInfo(Item.Plat);
                        if (pfinfo != null) accModItem.PlatformLogo = pfinfo.Logo_16;
                        // AppList is assigned only when the record has goods. With no goods it
                        // keeps whatever the MAccModItem constructor gives it.
                        if (Item.Goods != null && Item.Goods.Count > 0)
                        {
                            var pList = new List<MAccAppItem>();
                            foreach (var pItem in Item.Goods)
                            {
                                // Goods whose product model cannot be found are dropped. If none
                                // resolve, AppList is an empty list rather than null.
                                var proModel = AppRepository.ProHelper.GetProductModel(pItem.Proid);
                                if (proModel != null)
                                {
                                    var p = new MAccAppItem();
                                    p.ProductID = pItem.Proid;
                                    p.AccID = Item.Accid;
                                    p.AccName = Item.AccName;
                                    pList.Add(p);
                                }
                            }

                            accModItem.AppList = pList;
                        }
                        AccItemSource.Add(accModItem);

                        // Each item is registered with the shared model manager as soon as it is
                        // built, before the sort. The manager's order follows the source records,
                        // while the returned list is sorted.
                        AccountNotifications.MAccModelManager.AddAccountItem(accModItem);
                    }
                }
                // The comparator negates each comparison, so larger values come first. Two items
                // with different TokenExpire are ordered by that alone, whatever their SetTop or
                // BindDate.
                AccItemSource.Sort(
                         (x, y) =>
                         {
                             // SetTop and BindDate act only as tie-breakers. With equal expiry and
                             // equal SetTop, the later BindDate is placed first.
                             if (x.TokenExpire==y.TokenExpire)
                             {
                                 if (x.SetTop == y.SetTop)
                                     return -1 * x.BindDate.CompareTo(y.BindDate);
                                 else
                                     return -1 * x.SetTop.CompareTo(y.SetTop);
                             }
                             else
                             {
                                 return -1 * x.TokenExpire.CompareTo(y.TokenExpire);
                             }
                         });
                return AccItemSource;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }
    }
}
