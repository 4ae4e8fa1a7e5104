/*
 * Keeps a set of per-platform account keys that have already been fetched, and pushes account
 * details to AccountNotifications. Initialize hooks the main session's data-source refresh. That
 * handler collects accounts not yet in the set, groups their IDs by platform and queries each
 * platform in bulk. On success it sends every returned record to the matching notifier through the
 * main window. The Save methods each take one SDK response, map it to the stored record type, mark
 * its key known and notify at once. The session's dispose action empties the set, so the next
 * refresh queries everything again.
 */
using Jw.Common;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Controls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Threading;
using Prilarix.Control;

namespace AccountSync
{
    internal class AccountCache
    {
        /// <summary>
        /// Shared by the background refresh work and the Save methods, so it is a concurrent
        /// dictionary. Only key presence matters, since every stored value is true. Keys always
        /// come from BuildAccountKey.
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> knownAccounts = new ConcurrentDictionary<decimal, bool>();
        /// <summary>
        /// Needs the main session to exist. Calling it a second time subscribes the same handler
        /// again, so each refresh event would run it twice.
        /// </summary>
        internal static void Initialize()
        {
            AppContext.Session.MainSession.Model.DataSourceRefreshEvent += MainWindow_MAccModItemsLoadEvent;
            AppContext.Session.MainSession.RegisterDisposeAction(MainWindow_Model_DisposeAction);
        }

        /// <summary>
        /// Runs when the main session is disposed. Clearing the set lets accounts seen in that
        /// session be queried again on a later refresh. Errors are logged, not rethrown.
        /// </summary>
        private static void MainWindow_Model_DisposeAction()
        {
            try
            {
                knownAccounts.Clear();
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
            }
        }

        private static void MainWindow_MAccModItemsLoadEvent()
        {
            try
            {
                var items = AppContext.Session.MainSession.Model.DataSource;
                // Cheap check on the event's thread, so a missing or empty data source schedules
                // no background work at all.
                if (items == null || items.Count == 0)
                    return;
                // The delegate may run after this handler returns, so it reads DataSource again
                // below instead of using items. It copies the data into a local list before
                // iterating.
                ThreadWorkHelper.Pool(() =>
                {
                    try
                    {
                        var current = AppContext.Session.MainSession.Model.DataSource;
                        var rvIs = new List<MAccBase>();
                        if (current != null && current.Count > 0)
                        {
                            rvIs.AddRange(current);
                        }
                        // Maps each platform to the account IDs first seen in this refresh.
                        // Example: rows (Baidu,1), (Baidu,2) and (Sogou,7), with only (Baidu,1)
                        // already known, give {Baidu:[2], Sogou:[7]}.
                        Dictionary<EPlatform, List<long>> dicPlatKey = new Dictionary<EPlatform, List<long>>();
                        foreach (var it in rvIs)
                        {
                            var k = BuildAccountKey(it.Platform, it.AccID);
                            if (!knownAccounts.ContainsKey(k))
                            {
                                // The key is marked known before any query runs. An account whose
                                // query fails or returns nothing is therefore not asked for again
                                // until the set is cleared.
                                knownAccounts[k] = true;
                                if (!dicPlatKey.ContainsKey(it.Platform))
                                {
                                    dicPlatKey[it.Platform] = new List<long>();
                                }
                                dicPlatKey[it.Platform].Add(it.AccID);
                            }
                        }
                        if (dicPlatKey != null && dicPlatKey.Count > 0)
                        {
                            foreach (var dickv in dicPlatKey)
                            {
                                // Platforms with no case here are still marked known but are never
                                // queried.
                                switch (dickv.Key)
                                {
                                    case EPlatform.Baidu:
                                        List<AccInfoBD> oInfoBDData;
                                        // Switch sections share one scope, so this declaration is
                                        // also the out target used by the later cases. Moving it
                                        // into another section breaks them.
                                        string vxErrMsg;
                                        // Each platform is queried once with all its new IDs. A
                                        // false result or an empty list skips notification for
                                        // that platform and the loop moves on.
                                        if (AccountInfoParser.AccountInfoQuery.QueryBaidu(dickv.Value, out oInfoBDData, out vxErrMsg))
                                        {
                                            if (oInfoBDData != null && oInfoBDData.Count > 0)
                                            {
                                                // The notify loop is handed to
                                                // InvokeHelper.BeginInvokeOnCheck with the main
                                                // window rather than run on the background thread.
                                                // The closure captures the result list.
                                                InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                                {
                                                    foreach (var oInfoBD in oInfoBDData)
                                                    {
                                                        var rvKey = BuildAccountKey(EPlatform.Baidu, oInfoBD.uid);
                                                        // Records are notified under the uid returned by the
                                                        // query, not the ID that was requested.
                                                        AccountNotifications.AccountInfoNotifier.NotifyBaidu(oInfoBD.uid, oInfoBD);
                                                    }
                                                }, Resources2.StringTable.Get(98142));
                                            }
                                        }
                                        break;
                                    case EPlatform.QH360:
                                        List<AccInfoDJ> oInfoDAata;
                                        if (AccountInfoParser.AccountInfoQuery.QueryQh360(dickv.Value, out oInfoDAata, out vxErrMsg))
                                        {
                                            if (oInfoDAata != null && oInfoDAata.Count > 0)
                                            {
                                                InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                                {
                                                    foreach (var oInfoDJ in oInfoDAata)
                                                    {
                                                        var rvKey = BuildAccountKey(EPlatform.QH360, oInfoDJ.uid);
                                                        AccountNotifications.AccountInfoNotifier.NotifyQh360(oInfoDJ.uid, oInfoDJ);
                                                    }
                                                }, Resources2.StringTable.Get(98142));
                                            }
                                        }
                                        break;
                                    case EPlatform.Sogou:
                                        List<AccInfoSG> AccInfoSGData;
                                        if (AccountInfoParser.AccountInfoQuery.QuerySogou(dickv.Value, out AccInfoSGData, out vxErrMsg))
                                        {
                                            if (AccInfoSGData != null && AccInfoSGData.Count > 0)
                                            {
                                                InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                                {
                                                    foreach (var oInfoBD in AccInfoSGData)
                                                    {
                                                        var rvKey = BuildAccountKey(EPlatform.Sogou, oInfoBD.aid);
                                                        // Sogou and Tencent records carry their account ID
                                                        // in aid rather than uid.
                                                        AccountNotifications.AccountInfoNotifier.NotifySogou(oInfoBD.aid, oInfoBD);
                                                    }
                                                }, Resources2.StringTable.Get(98142));
                                            }
                                        }
                                        break;
                                    case EPlatform.Velsalix:
                                        List<AccInfoSM> oAccInfoSMData;
                                        if (AccountInfoParser.AccountInfoQuery.QueryVelsalix(dickv.Value, out oAccInfoSMData, out vxErrMsg))
                                        {
                                            if (oAccInfoSMData != null && oAccInfoSMData.Count > 0)
                                            {
                                                InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                                {
                                                    foreach (var oInfoBD in oAccInfoSMData)
                                                    {
                                                        var rvKey = BuildAccountKey(EPlatform.Velsalix, oInfoBD.uid);
                                                        AccountNotifications.AccountInfoNotifier.NotifyVelsalix(oInfoBD.uid, oInfoBD);
                                                    }
                                                }, Resources2.StringTable.Get(98142));
                                            }
                                        }
                                        break;
                                    case EPlatform.Tencent:
                                        List<Tencent_Info> oTencent_InfoData;
                                        if (AccountInfoParser.AccountInfoQuery.QueryTencent(dickv.Value, out oTencent_InfoData, out vxErrMsg))
                                        {
                                            if (oTencent_InfoData != null && oTencent_InfoData.Count > 0)
                                            {
                                                InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                                {
                                                    foreach (var oInfoBD in oTencent_InfoData)
                                                    {
                                                        var rvKey = BuildAccountKey(EPlatform.Tencent, oInfoBD.aid);
                                                        AccountNotifications.AccountInfoNotifier.NotifyTencent(oInfoBD.aid, oInfoBD);
                                                    }
                                                }, Resources2.StringTable.Get(98142));
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception here stops the remaining platforms in this refresh. Their
                        // keys stay marked known, so they are not retried on the next refresh.
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(98142), e);
                    }
                }, "");
            }
            catch (Exception e)
            {
                // Only covers reading DataSource and scheduling the work. Failures inside the
                // delegate are logged by the inner catch.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(61764), e);
            }
        }
        /// <summary>
        /// Maps a 360 response to AccInfoDJ and stamps it with local time. It then marks the
        /// account known, so a later refresh skips querying it, and notifies on the calling thread.
        /// A null response does nothing. The key uses the uid argument, while the record's uid
        /// comes from the response.
        /// </summary>
        internal static void SaveQh360Account(long uid, Prilarix.SDK.QH360.Api.AccountService.GetInfoResponse oAccountInfoType)
        {
            try
            {
                if (oAccountInfoType == null)
                    return;
                AccInfoDJ accInfoDJ = new AccInfoDJ();
                accInfoDJ.ba = oAccountInfoType.balance;
                accInfoDJ.bu = oAccountInfoType.budget;
                accInfoDJ.cn = oAccountInfoType.companyName;
                accInfoDJ.dt = DateTime.Now;
                accInfoDJ.e = oAccountInfoType.email;
                accInfoDJ.mbu = oAccountInfoType.mvBudget;
                accInfoDJ.s = oAccountInfoType.status;
                accInfoDJ.uid = oAccountInfoType.uid;
                accInfoDJ.un = oAccountInfoType.userName;
                var key = BuildAccountKey(EPlatform.QH360, uid);
                knownAccounts[key] = true;
                AccountNotifications.AccountInfoNotifier.NotifyQh360(uid, accInfoDJ);
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(98190), e);
            }
        }
        /// <summary>
        /// Same flow for Baidu. Each optional field is copied only when it has a value, so a
        /// missing one keeps whatever a new AccInfoBD holds. The user name comes from oAccountName,
        /// and the stored uid from the response's userId.
        /// </summary>
        internal static void SaveBaiduAccount(long uid, string oAccountName, Prilarix.SDK.Baidu.Api.AccountService.AccountInfoType oAccountInfoType)
        {
            try
            {
                if (oAccountInfoType == null)
                    return;
                AccInfoBD accInfoBD = new AccInfoBD();
                if (oAccountInfoType.balance != null && oAccountInfoType.balance.HasValue)
                {
                    accInfoBD.ba = oAccountInfoType.balance.Value;
                }
                if (oAccountInfoType.mobileBalance.HasValue)
                {
                    accInfoBD.bam = oAccountInfoType.mobileBalance.Value;
                }
                if (oAccountInfoType.pcBalance != null && oAccountInfoType.pcBalance.HasValue)
                {
                    accInfoBD.bapc = oAccountInfoType.pcBalance.Value;
                }
                if (oAccountInfoType.budget != null && oAccountInfoType.budget.HasValue)
                {
                    accInfoBD.bu = oAccountInfoType.budget.Value;
                }
                if (oAccountInfoType.budgetType != null && oAccountInfoType.budgetType.HasValue)
                {
                    accInfoBD.but = oAccountInfoType.budgetType.Value;
                }
                if (oAccountInfoType.cost != null && oAccountInfoType.cost.HasValue)
                {
                    accInfoBD.c = oAccountInfoType.cost.Value;
                }
                accInfoBD.dt = DateTime.Now;
                if (oAccountInfoType.payment != null)
                {
                    accInfoBD.p = oAccountInfoType.payment.Value;
                }
                if (oAccountInfoType.regDomain != null)
                {
                    accInfoBD.rd = oAccountInfoType.regDomain;
                }
                if (oAccountInfoType.userStat != null && oAccountInfoType.userStat.HasValue)
                {
                    accInfoBD.us = oAccountInfoType.userStat.Value;
                }
                accInfoBD.un = oAccountName;
                accInfoBD.uid = oAccountInfoType.userId;
                var key = BuildAccountKey(EPlatform.Baidu, uid);
                knownAccounts[key] = true;
                AccountNotifications.AccountInfoNotifier.NotifyBaidu(uid, accInfoBD);
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(98232), e);
            }
        }
        /// <summary>
        /// Every nullable field here is read with .Value without a check. One missing value throws
        /// InvalidOperationException, which the catch logs. In that case the account is neither
        /// marked known nor notified.
        /// </summary>
        internal static void SaveVelsalixAccount(long uid, Prilarix.SDK.Velsalix.Api.AccountService.AccountInfoType oAccountInfoType)
        {
            try
            {
                if (oAccountInfoType == null)
                    return;
                AccInfoSM accInfoBD = new AccInfoSM();
                accInfoBD.ba = oAccountInfoType.balance.Value;
                accInfoBD.bu = oAccountInfoType.budget.Value;
                accInfoBD.but = oAccountInfoType.budgetType.Value;
                accInfoBD.c = oAccountInfoType.cost.Value;
                accInfoBD.dt = DateTime.Now;
                accInfoBD.p = oAccountInfoType.payment.Value;
                accInfoBD.rd = oAccountInfoType.regDomain;
                accInfoBD.uid = oAccountInfoType.userId.Value;
                accInfoBD.un = oAccountInfoType.userName;
                accInfoBD.us = oAccountInfoType.userStat.Value;
                var key = BuildAccountKey(EPlatform.Velsalix, uid);
                knownAccounts[key] = true;
                AccountNotifications.AccountInfoNotifier.NotifyVelsalix(uid, accInfoBD);
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(98268), e);
            }
        }
        /// <summary>
        /// There is no null guard on the response. A null response or a missing accountid throws
        /// and is only logged, with nothing marked or notified. The optional amounts are copied
        /// only when present.
        /// </summary>
        internal static void SaveSogouAccount(long uid, string oAccountName, Prilarix.SDK.Sogou.Api.AccountService.AccountInfoType oAccountInfoType)
        {
            try
            {
                AccInfoSG oInfoSG = new AccInfoSG();
                oInfoSG.aid = oAccountInfoType.accountid.Value;
                oInfoSG.an = oAccountName;
                if (oAccountInfoType.balance.HasValue)
                {
                    oInfoSG.ba = oAccountInfoType.balance.Value;
                }
                if (oAccountInfoType.budget.HasValue)
                {
                    oInfoSG.bu = oAccountInfoType.budget.Value;
                }
                oInfoSG.dt = DateTime.Now;
                if (oAccountInfoType.type != null && oAccountInfoType.type.HasValue)
                {
                    oInfoSG.t = oAccountInfoType.type.Value;
                }
                if (oAccountInfoType.totalCost.HasValue)
                {
                    oInfoSG.tc = oAccountInfoType.totalCost.Value;
                }
                if (oAccountInfoType.totalPay.HasValue)
                {
                    oInfoSG.tp = oAccountInfoType.totalPay.Value;
                }
                var key = BuildAccountKey(EPlatform.Sogou, uid);
                knownAccounts[key] = true;
                AccountNotifications.AccountInfoNotifier.NotifySogou(uid, oInfoSG);
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(98306), e);
            }
        }
        /// <summary>
        /// The response is not null-checked either. daily_budget is divided by 100: 50000 gives bg
        /// = 500.
        /// </summary>
        internal static void SaveTencentAccount(long uid, Prilarix.SDK.Tencent.Api.AccountService.AccountAdvertiser_getType oAccountInfoType)
        {
            try
            {
                Tencent_Info oInfoDJ = new Tencent_Info();
                oInfoDJ.aid = oAccountInfoType.account_id;
                oInfoDJ.an = oAccountInfoType.corporation_name;
                oInfoDJ.status = oAccountInfoType.system_status;
                oInfoDJ.bg = oAccountInfoType.daily_budget / 100m;
                // Fund balances are summed onto ba of the freshly created record, then scaled
                // once. For example, balances 1500 and 250 give 1750, which becomes 17.5. With no
                // funds, ba is left as the new object has it.
                if (oAccountInfoType.fundlist != null && oAccountInfoType.fundlist.Count > 0)
                {
                    foreach (Prilarix.SDK.Tencent.Api.AccountService.AccountFundTransfer_getType f in oAccountInfoType.fundlist)
                    {
                        oInfoDJ.ba += f.balance;
                    }
                    oInfoDJ.ba = oInfoDJ.ba / 100m;
                }
                var key = BuildAccountKey(EPlatform.Tencent, uid);
                knownAccounts[key] = true;
                AccountNotifications.AccountInfoNotifier.NotifyTencent(uid, oInfoDJ);
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.Get(98342), e);
            }
        }
        /// <summary>
        /// Combines the account ID and the platform's integer value into one decimal. It formats
        /// them with a string-table pattern and converts the text through MyConvert.ToDecimal,
        /// passing decimal.Zero as the second argument. The same pair always gives the same key, so
        /// the refresh handler and the Save methods share entries.
        /// </summary>
        private static decimal BuildAccountKey(EPlatform t, long accId)
        {
            return MyConvert.ToDecimal(string.Format(Resources2.StringTable.Get(3856), accId, (int)t), decimal.Zero);
        }
    }
}
