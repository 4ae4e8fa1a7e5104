/*
 * Builds the lists behind the client's account, plugin, popular, recently used, recommended,
 * bidding and new-app modules, each in its own static Refresh_ method whose object argument is not
 * read. Apart from Refresh_Plugin, which builds controls from saved settings, each method starts
 * with a ServiceManager query, filters the reply through WhiteListManager, AppItemConfig or
 * PlatformItemConfig, and maps the rows to display items. A failed first query or any exception
 * gives null, while a successful query with no rows gives an empty list. Refresh_Account also
 * rebuilds RuntimeManager.CurrrentAccountList, which the today-report refresh searches to match
 * its rows, so accounts need refreshing before that report finds anything. The app-list refreshes
 * fill their result inside a delegate handed to ControlManager.MainWindow.InvokeOnCheck.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Threading;

using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Plugins;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Enums;
using UserStatus = Privonex.Platform.Domain.Enums.UserStatus;

using Pro.Common;

using Privonex.Platform.Client.Common.Util;
using Privonex.Platform.Client.Common.Config;
using Privonex.IPC.SDK;
using Privonex.Login;
using Privonex.Platform.Client.Controls;

using Privonex.MQSDK;
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Jw.Common;
namespace Privonex.Platform.Client.Manager
{
    public partial class DataRefreshFactory
    {
        /// <summary>
        /// Holds only static methods and keeps no state of its own; the one shared state it writes
        /// is RuntimeManager.CurrrentAccountList.
        /// </summary>
        public class Modules
        {
            #region Account

            /// <summary>
            /// 刷新:账户
            /// </summary>
            /// <returns></returns>
            public static List<MAccountItem> Refresh_Account(object obj)
            {
                // Any exception below is logged and turned into null, the same value returned when
                // the first query fails, so a null return covers both cases.
                try
                {
                    var AccList = new List<ResRecordAccount>();
                    string errMsg;
                    // RecordGetAccount supplies the account records; on a false result the method
                    // returns before RuntimeManager.CurrrentAccountList is reset, so the previous
                    // shared list stays in place.
                    var svrResult = ServiceManager.RecordGetAccount(out AccList, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    // Result list. Its items are the same objects held in dictAccList, so balance
                    // and status written through the dictionary later show up here.
                    var outList = new List<MAccountItem>();

                    // Account ids grouped by platform, so each platform's balances and statuses
                    // can be fetched with one batched call below.
                    var allAccList = new Dictionary<EPlatform, List<long>>();

                    // Index from account id to display item, used to attach the batched replies; a
                    // repeated id keeps only the last item here, though every copy stays in
                    // outList.
                    var dictAccList = new Dictionary<long, MAccountItem>();
                    // Replaced on every successful fetch and filled only with whitelisted
                    // accounts; Refresh_TodayReport looks accounts up in it by platform and id.
                    RuntimeManager.CurrrentAccountList = new List<ResAccList>();

                    if (AccList != null && AccList.Count > 0)
                    {
                        foreach (var item in AccList)
                        {
                            // Accounts whose platform fails the whitelist go into neither the
                            // shared list nor the result.
                            if (WhiteListManager.InWhiteList(item.Plat))
                            {
                                var acc = new ResAccList();
                                acc.Aid = item.Accid;
                                acc.AName = item.AccName;
                                // A parent id of 0 gives AccRole.General; any non-zero parent id
                                // gives AccRole.Server.
                                if (item.Parid == 0)
                                {
                                    acc.ARole = AccRole.General;
                                }
                                else
                                {
                                    acc.ARole = AccRole.Server;
                                }
                                acc.ParId = item.Parid;
                                acc.ParName = item.ParName;
                                acc.Plat = item.Plat;
                                // Every entry gets the product id from BigEye.GetProductID rather
                                // than a value from the record.
                                acc.Proid = BigEye.GetProductID();

                                RuntimeManager.CurrrentAccountList.Add(acc);

                                var accountItem = new MAccountItem();

                                accountItem.AccID = item.Accid;
                                accountItem.AccName = item.AccName;
                                // Balance "0" and status "无" are placeholders that remain only if
                                // the platform query below fails or returns no row for this id.
                                accountItem.Balance = "0";
                                accountItem.Service = item.ParName;
                                accountItem.Status = "无";
                                accountItem.Platform = item.Plat;
                                accountItem.UseDate = item.UseDate; //使用时间

                                // Creates the platform's id list the first time the platform is
                                // seen; e.g. Baidu accounts 11 and 12 plus Sogou account 20 give
                                // {Baidu: [11, 12], Sogou: [20]}.
                                if (allAccList.ContainsKey(item.Plat) == false)
                                {
                                    allAccList[item.Plat] = new List<long>();
                                }
                                allAccList[item.Plat].Add(accountItem.AccID);

                                // PlatformLogo stays unset when the platform has no config entry.
                                var platInfo = PlatformItemConfig.GetPlatformInfo(item.Plat);
                                if (platInfo != null)
                                {
                                    accountItem.PlatformLogo = platInfo.Logo_32;
                                }

                                // AppList stays null when the record has no goods; otherwise it
                                // holds only whitelisted products and can be empty if none pass.
                                if (item.Goods != null && item.Goods.Count > 0)
                                {
                                    var appList = new List<MAccountAppItem>();
                                    foreach (var app in item.Goods)
                                    {
                                        if (WhiteListManager.InWhiteList(app.Proid))
                                        {
                                            var objApp = new MAccountAppItem();
                                            objApp.AccID = item.Accid;
                                            objApp.AccName = item.AccName;
                                            objApp.ProductID = app.Proid;
                                            appList.Add(objApp);
                                        }
                                    }
                                    accountItem.AppList = appList;
                                }

                                // A later record with the same id replaces the earlier one in the
                                // index, so only the later item receives the platform data.
                                dictAccList[accountItem.AccID] = accountItem;
                                outList.Add(accountItem);
                            }
                        }
                    }

                    if (allAccList != null && allAccList.Count > 0)
                    {
                        // One batched request per platform; a false result or empty reply leaves
                        // that platform's items with their placeholder balance and status.
                        foreach (var item in allAccList)
                        {
                            var SvrIndex = item.Key;
                            switch (SvrIndex)
                            {
                                case EPlatform.Baidu:
                                    {
                                        var result = new List<AccInfoBD>();
                                        string svrMsg;
                                        var svr_Result = ServiceManager.GetBaidu(item.Value, out result, out svrMsg);
                                        if (svr_Result == true)
                                        {
                                            if (result != null && result.Count > 0)
                                            {
                                                foreach (var acc in result)
                                                {
                                                    MAccountItem acc_item;
                                                    // Replies for ids not in dictAccList are skipped.
                                                    // Baidu, Dianjing and Velsalix match on uid; Sogou
                                                    // matches on aid.
                                                    dictAccList.TryGetValue(acc.uid, out acc_item);
                                                    if (acc_item != null)
                                                    {
                                                        // Balance is the reply's ba value in default string
                                                        // form; the status text comes from casting us to the
                                                        // Baidu status enum and reading GetAttachBinderData.
                                                        acc_item.Balance = acc.ba.ToString();
                                                        acc_item.Status = ((UserStatus.EUserStatus_Baidu)acc.us).GetAttachBinderData();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case EPlatform.Dianjing:
                                    {
                                        var result = new List<AccInfoDJ>();
                                        string svrMsg;
                                        // Same flow as Baidu, but the reply carries its status in
                                        // field s and uses the Dianjing status enum.
                                        var svr_Result = ServiceManager.GetDianjing(item.Value, out result, out svrMsg);
                                        if (svr_Result == true)
                                        {
                                            if (result != null && result.Count > 0)
                                            {
                                                foreach (var acc in result)
                                                {
                                                    MAccountItem acc_item;
                                                    dictAccList.TryGetValue(acc.uid, out acc_item);
                                                    if (acc_item != null)
                                                    {
                                                        acc_item.Balance = acc.ba.ToString();
                                                        acc_item.Status = ((UserStatus.EUserStatus_Dianjing)acc.s).GetAttachBinderData();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case EPlatform.Sogou:
                                    {
                                        var result = new List<AccInfoSG>();
                                        string svrMsg;
                                        // Sogou replies are keyed by aid, and the status is always
                                        // written as "无" because no status field is read from
                                        // them.
                                        var svr_Result = ServiceManager.GetSogou(item.Value, out result, out svrMsg);
                                        if (svr_Result == true)
                                        {
                                            if (result != null && result.Count > 0)
                                            {
                                                foreach (var acc in result)
                                                {
                                                    MAccountItem acc_item;
                                                    dictAccList.TryGetValue(acc.aid, out acc_item);
                                                    if (acc_item != null)
                                                    {
                                                        acc_item.Balance = acc.ba.ToString();
                                                        acc_item.Status = "无";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case EPlatform.Velsalix:
                                    {
                                        var result = new List<AccInfoSM>();
                                        string svrMsg;
                                        // Same flow as Baidu, reading us through the Velsalix
                                        // status enum.
                                        var svr_Result = ServiceManager.GetVelsalix(item.Value, out result, out svrMsg);
                                        if (svr_Result == true)
                                        {
                                            if (result != null && result.Count > 0)
                                            {
                                                foreach (var acc in result)
                                                {
                                                    MAccountItem acc_item;
                                                    dictAccList.TryGetValue(acc.uid, out acc_item);
                                                    if (acc_item != null)
                                                    {
                                                        acc_item.Balance = acc.ba.ToString();
                                                        acc_item.Status = ((UserStatus.EUserStatus_Velsalix)acc.us).GetAttachBinderData();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Whitelisted platforms with no case here keep their placeholder
                                // balance and status.
                                default: break;
                            }
                        }
                    }

                    // Sorts newest first by negating the comparison; e.g. use dates 1, 3, 2 come
                    // out as 3, 2, 1. List.Sort is not stable, so items with equal dates can come
                    // out in any order.
                    outList.Sort((x, y) => -x.UseDate.CompareTo(y.UseDate));

                    return outList;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_Account", e);
                    return null;
                }
            }

            #endregion

            #region Plugin

            /// <summary>
            /// 刷新:插件
            /// </summary>
            /// <returns></returns>
            public static List<IPluginControl> Refresh_Plugin(object obj)
            {
                try
                {
                    List<IPluginControl> outList = new List<IPluginControl>();

                    // Saved plugin ids decide which plugins appear and in what order; when none
                    // are saved, the list from CreateAllPlugin is used instead.
                    var plugins = SettingManager.LoadPluginsSetting();
                    if (plugins != null && plugins.Count > 0)
                    {
                        foreach (var svrIndex in plugins)
                        {
                            IPluginControl plugin;
                            plugin = PluginsManager.CreatePlugin(svrIndex);
                            // Ids that CreatePlugin cannot turn into a control are dropped without
                            // logging.
                            if (plugin != null)
                            {
                                outList.Add(plugin);
                            }
                        }
                    }
                    else
                    {
                        // This replaces the empty list built above, and the ad plugins are then
                        // appended to it.
                        outList = PluginsManager.CreateAllPlugin();
                    }

                    // Ad plugins are appended in both branches, after the regular ones.
                    outList.AddRange(PluginsManager.CreateAdPlugin());

                    return outList;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_Plugin", e);
                    return null;
                }
            }

            #endregion

            #region Popular

            /// <summary>
            /// 刷新:热门
            /// </summary>
            /// <returns></returns>
            public static List<PopularItem> Refresh_Popular(object obj)
            {
                try
                {
                    List<AppItem> oData = null;
                    string errMsg;
                    // AppPopular supplies the popular apps; a false result returns null before any
                    // item is built.
                    var svrResult = ServiceManager.AppPopular(out oData, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    List<PopularItem> _Source = new List<PopularItem>();
                    if (oData != null && oData.Count > 0)
                    {
                        // The items are created inside the delegate given to InvokeOnCheck, along
                        // with the same text used in the log message; the returned _Source holds
                        // whatever that delegate has added by the time InvokeOnCheck returns.
                        ControlManager.MainWindow.InvokeOnCheck(
                            delegate
                            {
                                // The download folder from the CURE app settings is the base path
                                // for the hot badge image.
                                var downloadDir = CURE.AppSetting.GetAppSetting(CURE.ConstDefine.Const_Index_CURE_APPSETTING_DownloadFloder);
                                foreach (var item in oData)
                                {
                                    // Unlike the recommend, bid and new-app lists, popular items
                                    // are not checked against AppItemConfig or the whitelist.
                                    var model = new MPopularItem();
                                    model.ProductID = item.Proid;
                                    // Tag 1 adds the badge; e.g. a folder of D:\apps gives
                                    // D:\apps\hot_1_1.png, and any other tag leaves AdornerImage
                                    // unset.
                                    if (item.Tag == 1)
                                    {
                                        model.AdornerImage = downloadDir + @"\" + @"hot_1_1.png";
                                    }
                                    var popItem = new PopularItem(model);
                                    _Source.Add(popItem);
                                }
                            }
                            ,
                            "模块数据刷新:Refresh_Popular"
                        );
                    }
                    return _Source;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_Popular", e);
                    return null;
                }
            }

            #endregion

            #region Recently

            /// <summary>
            /// 刷新:最近使用
            /// </summary>
            /// <returns></returns>
            public static List<MRecentlyItem> Refresh_Recently(object obj)
            {
                try
                {
                    List<ResRecordGoods> lsRecord = null;
                    string errMsg;
                    // RecordGetGoods returns recently used product records, each with the accounts
                    // used for that product.
                    var svrResult = ServiceManager.RecordGetGoods(out lsRecord, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    var outList = new List<MRecentlyItem>();
                    if (lsRecord != null && lsRecord.Count > 0)
                    {
                        foreach (var item in lsRecord)
                        {
                            // Products outside the whitelist or with no AppItemConfig entry are
                            // skipped, so the result can be shorter than the server's list.
                            if (WhiteListManager.InWhiteList(item.Proid))
                            {
                                var appInfo = AppItemConfig.GetAppInfo(item.Proid);
                                if (appInfo == null)
                                {
                                    continue;
                                }
                                var recentItem = new MRecentlyItem();
                                recentItem.AppName = appInfo.ProductInfo.NickName;
                                recentItem.AppLog = appInfo.Logo_Recently;
                                recentItem.ProductID = item.Proid;
                                recentItem.LastTime = item.UseDate;
                                // Server order is kept; IsTop is only copied into SetTop, and
                                // nothing here sorts by it.
                                recentItem.SetTop = item.IsTop;

                                // AccountList stays null when the record has no accounts.
                                if (item.Accs != null && item.Accs.Count > 0)
                                {
                                    recentItem.AccountList = new List<MRecentlyAccountItem>();
                                    foreach (var accs in item.Accs)
                                    {
                                        // Entries with account id 0 are skipped, and the list
                                        // stops growing at BigEye.MaxRecentNumber; e.g. with a
                                        // limit of 3, ids 0, 5, 6, 7, 8 keep 5, 6 and 7.
                                        if (accs.Accid != 0 && recentItem.AccountList.Count < BigEye.MaxRecentNumber)
                                        {
                                            var obj_acc = new MRecentlyAccountItem();
                                            obj_acc.AccID = accs.Accid;
                                            obj_acc.AccName = accs.AccName;
                                            obj_acc.ProductID = item.Proid;
                                            // The numeric Plat is cast straight to EPlatform, so a
                                            // number with no named member still produces a value.
                                            obj_acc.Platform = (EPlatform)accs.Plat;
                                            recentItem.AccountList.Add(obj_acc);
                                        }
                                    }
                                }

                                outList.Add(recentItem);
                            }
                        }
                    }
                    return outList;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_Recently", e);
                    return null;
                }
            }

            #endregion

            #region Recommend

            /// <summary>
            /// 刷新:推荐应用
            /// </summary>
            /// <returns></returns>
            public static List<RecommendAppItem> Refresh_Recommend(object obj)
            {
                try
                {
                    List<AppItem> oData = null;
                    string errMsg;
                    // AppRecommend supplies the recommended apps; a false result returns null.
                    var svrResult = ServiceManager.AppRecommend(out oData, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    List<RecommendAppItem> _Source = new List<RecommendAppItem>();
                    if (oData != null && oData.Count > 0)
                    {
                        ControlManager.MainWindow.InvokeOnCheck(
                            delegate
                            {
                                foreach (var item in oData)
                                {
                                    // Only products with an AppItemConfig entry become items; the
                                    // config object is used only for this check.
                                    var temp = AppItemConfig.GetAppInfo(item.Proid);
                                    if (temp != null)
                                    {
                                        var model = new MRecommendItem();
                                        model.ProductID = item.Proid;
                                        model.AppDesc = item.Desc;
                                        // Each model is wrapped in a RecommendAppItem, so this
                                        // list holds controls built inside the InvokeOnCheck
                                        // delegate.
                                        var recommendItem = new RecommendAppItem(model);
                                        _Source.Add(recommendItem);
                                    }
                                }
                            }
                            ,
                            "模块数据刷新:Refresh_Recommend"
                        );
                    }
                    return _Source;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_Recommend", e);
                    return null;
                }
            }

            #endregion

            #region Hottest

            /// <summary>
            /// 刷新:正在竞价
            /// </summary>
            /// <returns></returns>
            public static List<MNewPageAppItem> Refresh_BidApp(object obj)
            {
                try
                {
                    List<AppItem> oData = null;
                    string errMsg;
                    // AppBid supplies the apps for this list; the same AppItemConfig filter as the
                    // recommend list applies.
                    var svrResult = ServiceManager.AppBid(out oData, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    List<MNewPageAppItem> _Source = new List<MNewPageAppItem>();
                    if (oData != null && oData.Count > 0)
                    {
                        ControlManager.MainWindow.InvokeOnCheck(
                            delegate
                            {
                                foreach (var item in oData)
                                {
                                    var temp = AppItemConfig.GetAppInfo(item.Proid);
                                    if (temp != null)
                                    {
                                        var model = new MNewPageAppItem();
                                        model.AppDesc = item.Desc;
                                        model.ProductID = item.Proid;
                                        // The model itself is added, with no wrapper control as in
                                        // the popular and recommend lists.
                                        _Source.Add(model);
                                    }
                                }
                            }
                            ,
                            "模块数据刷新:Refresh_BidApp"
                        );
                    }
                    return _Source;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_BidApp", e);
                    return null;
                }
            }

            #endregion

            #region NewApp

            /// <summary>
            /// 刷新:新应用
            /// </summary>
            /// <returns></returns>
            public static List<MNewPageAppItem> Refresh_ReportApp(object obj)
            {
                try
                {
                    List<AppItem> oData = null;
                    string errMsg;
                    // AppReport feeds the new-app list; the rest of the handling matches
                    // Refresh_BidApp step for step.
                    var svrResult = ServiceManager.AppReport(out oData, out errMsg);
                    if (svrResult == false)
                    {
                        return null; //没数据
                    }

                    List<MNewPageAppItem> _Source = new List<MNewPageAppItem>();
                    if (oData != null && oData.Count > 0)
                    {
                        ControlManager.MainWindow.InvokeOnCheck(
                            delegate
                            {
                                foreach (var item in oData)
                                {
                                    var temp = AppItemConfig.GetAppInfo(item.Proid);
                                    if (temp != null)
                                    {
                                        var model = new MNewPageAppItem();
                                        model.AppDesc = item.Desc;
                                        model.ProductID = item.Proid;
                                        _Source.Add(model);
                                    }
                                }
                            }
                            ,
                            "模块数据刷新:Refresh_ReportApp"
                        );
                    }
                    return _Source;
                }
                catch (Exception e)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("模块数据刷新:Refresh_ReportApp", e);
                    return null;
                }
            }

            #endregion
        }
    }
}
