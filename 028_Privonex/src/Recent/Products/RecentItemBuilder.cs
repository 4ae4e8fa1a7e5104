/*
 * Builds the rows for recently used apps. It fetches recorded goods and keeps each record whose
 * product id passes VerifyProid. Each kept record becomes an MRecentlyItem with the app's name,
 * image, favourite flag and info. For apps whose product info has DefaultAcc set, it also attaches
 * up to RecentlyAppAccountMaxShow accounts. Rows keep the order of the records, and null means a
 * failed fetch or an exception.
 */
namespace Recent.Products
{
    using global::Prilarix.Control;
    using global::Prilarix.Login.V3;
    using global::Prilarix.SDK.Ellanix.UserService;
    using global::Privonex.Platform.Client.CustomControls.Filter;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.HeaderCell;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.ItemCell;
    using global::Privonex.Platform.Client.Models;
    using global::Privonex.Platform.Client.Models.Params;
    using global::Privonex.Platform.Client.Models.Ues;
    using global::Privonex.Platform.Client.ServerAccess.Api;
    using global::Privonex.Platform.Domain.Models.Controls;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// 最近操作的推广应用 - 分析器
    /// </summary>
    internal class RecentItemBuilder
    {
        /// <summary>
        /// 获取推广应用最近操作列表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<MRecentlyItem> BuildRecentItems(Object progress)
        {
            try
            {
                List<ResRecordGoodsResponse> resplist;
                string respcode;
                // A failed fetch gives null, while a successful fetch with no records gives an
                // empty list.
                if (!AccountSyncService.EllanixAccountGateway.GetRecordedGoods(out resplist, out respcode)) return null;
                List<MRecentlyItem> result = new List<MRecentlyItem>();
                if (resplist != null && resplist.Count > 0)
                {
                    foreach (ResRecordGoodsResponse app in resplist)
                    {
                        if (AppCatalog.AppInfoLookup.VerifyProid(app.Proid))
                        {
                            // The lookup result is used without a null check, so only ids accepted
                            // by VerifyProid reach it.
                            var appinfo = AppCatalog.AppInfoLookup.GetAppByID(app.Proid);
                            MRecentlyItem item = new MRecentlyItem();
                            item.AppName = appinfo.NickName;
                            item.AppLog = ImageCache.ImageLoader.GetAppImage(appinfo, appinfo.Img_70, true);
                            item.ProductID = app.Proid;
                            item.LastTime = app.UseDate;
                            item.SetTop = app.IsTop;
                            // Favourite state is looked up by the app's _objid, not by the product
                            // id.
                            item.Favorite = FavoriteHelper.FavoriteStore.IsFavoriteProj(appinfo._objid);
                            item.AppInfo = appinfo;
                            // AccountList stays unset unless DefaultAcc is set and the record has
                            // at least one account.
                            if (appinfo.ProductInfo.DefaultAcc && app.Accs != null && app.Accs.Count > 0)
                            {
                                item.AccountList = new List<MRecentlyAccItem>();
                                foreach (var acc in app.Accs)
                                {
                                    // Accounts with id 0 are skipped and the list is capped: with
                                    // a limit of 3 and ids 0, 5, 6, 7, 8, the 0 is skipped, 5, 6
                                    // and 7 are added, and 8 is dropped because the count has
                                    // reached 3.
                                    if (acc.Accid != 0 && item.AccountList.Count < LimitSettings.ListLimits.RecentlyAppAccountMaxShow)
                                    {
                                        // Each entry carries the app's product id alongside the
                                        // account, and the numeric Plat is cast to EPlatform.
                                        item.AccountList.Add(new MRecentlyAccItem()
                                        {
                                            AccID = acc.Accid,
                                            AccName = acc.AccName,
                                            ProductID = app.Proid,
                                            Platform = (Jw.Common.EPlatform)acc.Plat
                                        });
                                    }
                                }
                            }
                            result.Add(item);
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and return null, discarding the rows built so far.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("V2->获取最近操作的应用-失败", ex);
                return null;
            }
        }
    }
}
