/*
 * Keeps per-account detail data filled in without blocking the UI. Initialize hooks the account
 * list's refresh event and the client's clear action. Each refresh queues UpdateAccInfo on a pool
 * thread. That method asks the account-info API only for accounts not yet recorded in _queriedKeys
 * and hands the results to the main window, which writes them into AccInfoService. The Sync
 * methods are a second path: they build a response object from account data already in hand, mark
 * the account as known and write it into AccInfoService on the calling thread. Both paths share
 * _queriedKeys, and the clear action empties it so the next refresh queries the listed accounts
 * again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Threading;
using AppLogging;
using Jw.Common;
using Jw.Control;
using Jw.SDK.SEM.Model;
using Jw.SDK.Ellanix.Account;
using Jw.SDK.Ellanix.AccService;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Controls;

namespace AccountSync
{
    /// <summary>
    /// 程序刚启动时账户较多，为避免UI线程被阻塞，这里采用异步获取数据的方法，
    /// 在后台查询账户的详细数据，再交给UI线程逐步写入，可以缓解软件卡顿问题
    /// </summary>
    internal class AccountInfoSync
    {
        /// <summary>
        /// Holds a platform-and-account key, built by BuildKey, for each account whose details were
        /// requested or pushed. Only the presence of a key matters, since every stored value is
        /// true. The set is static and is written both from the pool thread in UpdateAccInfo and
        /// from the threads that call the Sync methods, and the concurrent dictionary lets them add
        /// keys at the same time.
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> _queriedKeys = new ConcurrentDictionary<decimal, bool>();

        /// <summary>
        /// Until this runs, refreshes of the account list start no detail query here and the clear
        /// action leaves _queriedKeys untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            Client.AccountList.DataSourceRefreshEvent += new System.Action(OnDataSourceRefresh);
            Client.RegisterClearAction(new System.Action(ClearCache));
        }

        /// <summary>
        /// Forgets every key, so the next refresh treats every listed account as new and queries it
        /// again. Errors are logged with an empty message instead of being thrown back into the
        /// clear action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ClearCache()
        {
            try
            {
                _queriedKeys.Clear();
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnDataSourceRefresh()
        {
            try
            {
                // 查找当前变化的数据
                var data = Client.AccountList.DataSource;
                // A missing or empty list gives nothing to query, so no pool work is queued.
                if (data == null || data.Count == 0)
                {
                    return;
                }
                // The list is not passed along: UpdateAccInfo reads DataSource again on the pool
                // thread and sees whatever the list holds when that work runs.
                ThreadWorkHelper.Pool(() =>
                {
                    UpdateAccInfo();
                }, "");
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RestUpdateAccInfo", error);
            }
        }


        /// <summary>
        /// 查询尚未获取过详细信息的账户，并写入账户信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateAccInfo()
        {
            try
            {
                var data = Client.AccountList.DataSource;
                // The loop walks this local copy rather than the live DataSource, which may be
                // replaced by a later refresh.
                var acc = new List<MAccBase>();
                if (data != null && data.Count > 0)
                {
                    acc.AddRange(data);
                }

                // Groups the new account ids by platform so each platform gets one batched API
                // call. For example, (Tencent,1), (Tencent,2) and (DaoJia,7) become Tencent→[1,2]
                // and DaoJia→[7].
                var param = new Dictionary<EPlatform, List<long>>();
                foreach (var item in acc)
                {
                    var key = BuildKey(item.Platform, item.AccID);
                    // The key is marked before any query runs. A duplicate account in the list is
                    // therefore added only once. An account whose query fails or returns nothing
                    // is not asked for again until ClearCache empties the set. Accounts of
                    // platforms missing from the switch below are marked the same way but never
                    // queried.
                    if (_queriedKeys.ContainsKey(key) == false)
                    {
                        // 已经查过了，就不再更新了
                        _queriedKeys[key] = true;

                        if (param.ContainsKey(item.Platform) == false)
                        {
                            param[item.Platform] = new List<long>();
                        }
                        param[item.Platform].Add(item.AccID);
                    }
                }

                // Either every listed account was already known or the list was empty, so there is
                // nothing to ask for.
                if (param == null || param.Count <= 0)
                {
                    // 没有数据，则直接返回
                    return;
                }

                // Each platform is queried in turn on this pool thread, so the API calls block
                // here and only the writes go to the main window.
                foreach (var item in param)
                {
                    var platform = item.Key;
                    switch (platform)
                    {
                        // Baidu and BaiduV3 share this branch, but they are separate dictionary
                        // keys, so each still gets its own GetBdAccInfo call.
                        case EPlatform.Baidu:
                        case EPlatform.BaiduV3:
                            {
                                string errorMsg;
                                List<AccInfoBDResponse> oInfoData;
                                var okQuery = ApiHub.AccInfoApi.GetBdAccInfo(item.Value, out oInfoData, out errorMsg);
                                // A failed call, a null list or an empty list writes nothing for
                                // this platform.
                                if (okQuery && oInfoData != null && oInfoData.Count > 0)
                                {
                                    // 写入账户的详细信息
                                    InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                    {
                                        // Runs later through the main window with the captured
                                        // oInfoData list. Each entry is stored under the uid the
                                        // response carries.
                                        foreach (var info in oInfoData)
                                        {
                                            var key = BuildKey(EPlatform.BaiduV3, info.uid);
                                            AccInfoService.SetBDInfo(info.uid, info);
                                        }
                                    }, "RestUpdateAccInfo");
                                }
                                break;
                            }
                        case EPlatform.DaoJia:
                            {
                                string errorMsg;
                                List<AccInfoDJResponse> oInfoData;
                                var okQuery = ApiHub.AccInfoApi.GetDjAccInfo(item.Value, out oInfoData, out errorMsg);
                                if (okQuery && oInfoData != null && oInfoData.Count > 0)
                                {
                                    // 写入账户的详细信息
                                    InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                    {
                                        foreach (var info in oInfoData)
                                        {
                                            var key = BuildKey(EPlatform.DaoJia, info.uid);
                                            AccInfoService.SetDJInfo(info.uid, info);
                                        }
                                    }, "RestUpdateAccInfo");
                                }
                                break;
                            }
                        // Guangdiantong responses, like Tencent ones below, identify accounts by
                        // aid rather than uid.
                        case EPlatform.GuangDiantong:
                            {
                                string errorMsg;
                                List<AccInfoSGResponse> oInfoData;
                                var okQuery = ApiHub.AccInfoApi.GetSgAccInfo(item.Value, out oInfoData, out errorMsg);
                                if (okQuery && oInfoData != null && oInfoData.Count > 0)
                                {
                                    // 写入账户的详细信息
                                    InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                    {
                                        foreach (var info in oInfoData)
                                        {
                                            var key = BuildKey(EPlatform.GuangDiantong, info.aid);
                                            AccInfoService.SetSGInfo(info.aid, info);
                                        }
                                    }, "RestUpdateAccInfo");
                                }
                                break;
                            }
                        // SuiMeng accounts have no branch in this switch, although SyncAccount
                        // sends them to the ShengYi writer.
                        case EPlatform.ShengYi:
                            {
                                string errorMsg;
                                List<AccInfoSMResponse> oInfoData;
                                var okQuery = ApiHub.AccInfoApi.GetSmAccInfo(item.Value, out oInfoData, out errorMsg);
                                if (okQuery && oInfoData != null && oInfoData.Count > 0)
                                {
                                    // 写入账户的详细信息
                                    InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                    {
                                        foreach (var info in oInfoData)
                                        {
                                            var key = BuildKey(EPlatform.ShengYi, info.uid);
                                            AccInfoService.SetSMInfo(info.uid, info);
                                        }
                                    }, "RestUpdateAccInfo");
                                }
                                break;
                            }
                        case EPlatform.Tencent:
                            {
                                string errorMsg;
                                List<AccInfoTxResponse> oInfoData;
                                var okQuery = ApiHub.AccInfoApi.GetTxAccInfo(item.Value, out oInfoData, out errorMsg);
                                if (okQuery && oInfoData != null && oInfoData.Count > 0)
                                {
                                    // 写入账户的详细信息
                                    InvokeHelper.BeginInvokeOnCheck(ControlManager.MainWindow, () =>
                                    {
                                        foreach (var info in oInfoData)
                                        {
                                            var key = BuildKey(EPlatform.Tencent, info.aid);
                                            AccInfoService.SetTXInfo(info.aid, info);
                                        }
                                    }, "RestUpdateAccInfo");
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception error)
            {
                // Any exception ends the whole pass, including platforms not yet queried, whose
                // keys are already marked.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RestUpdateAccInfo", error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncAccount(AccountInfo b)
        {
            // PlatId.Value throws InvalidOperationException when PlatId is null, and with no catch
            // here that exception reaches the caller. Platforms not listed are ignored. Tencent
            // data comes in through SyncTxAccount with its own account type instead.
            switch ((EPlatform)b.PlatId.Value)
            {
                case EPlatform.Baidu:
                case EPlatform.BaiduV3:
                    SyncBdAccount(b);
                    break;
                case EPlatform.DaoJia:
                    SyncDjAccount(b);
                    break;
                // ShengYi and SuiMeng both go to the ShengYi writer, which files the key under
                // ShengYi whatever PlatId holds.
                case EPlatform.ShengYi:
                case EPlatform.SuiMeng:
                    SyncSmAccount(b);
                    break;
                case EPlatform.GuangDiantong:
                    SyncSgAccount(b);
                    break;
            }
        }

        /// <summary>
        /// Missing nullable values become 0 through GetValueOrDefault, so an account without
        /// AccountId is stored and keyed under id 0. dt is stamped with the local time of this
        /// write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncDjAccount(AccountInfo b)
        {
            try
            {
                if (b == null) return;

                var info = new AccInfoDJResponse();
                info.ba = b.Balance.GetValueOrDefault();
                info.bu = b.Budget.GetValueOrDefault();
                info.cn = b.CompanyName;
                info.dt = DateTime.Now;
                info.e = b.Email;
                info.mbu = b.MvBudget.GetValueOrDefault();
                info.s = b.Status.GetValueOrDefault();
                info.uid = b.AccountId.GetValueOrDefault();
                info.un = b.AccountName;
                // Marking the key keeps the next refresh from querying this account and
                // overwriting what is written here.
                var key = BuildKey(EPlatform.DaoJia, b.AccountId.GetValueOrDefault());
                _queriedKeys[key] = true;
                AccInfoService.SetDJInfo(b.AccountId.GetValueOrDefault(), info);
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新账户:道佳的账户余额等情况", error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncBdAccount(AccountInfo b)
        {
            try
            {
                if (b == null) return;

                var info = new AccInfoBDResponse();
                info.ba = b.Balance.GetValueOrDefault();
                info.bam = b.MobileBalance.GetValueOrDefault();
                info.bapc = b.PcBalance.GetValueOrDefault();
                info.bu = b.Budget.GetValueOrDefault();
                info.but = b.BudgetType.GetValueOrDefault();
                info.c = b.Cost.GetValueOrDefault();
                info.dt = DateTime.Now;
                info.p = b.Payment.GetValueOrDefault();
                info.rd = b.RegDomain;
                info.us = b.Status.GetValueOrDefault();
                info.un = b.AccountName;
                info.uid = b.AccountId.GetValueOrDefault();
                // Unlike the DaoJia and ShengYi writers, the key uses the account's own PlatId, so
                // Baidu and BaiduV3 ids stay apart. A null PlatId throws inside the try and is
                // only logged, so nothing is written.
                var key = BuildKey((EPlatform)b.PlatId.Value, b.AccountId.GetValueOrDefault());
                _queriedKeys[key] = true;
                AccInfoService.SetBDInfo(b.AccountId.GetValueOrDefault(), info);
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新账户:百度api的信息", error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncSmAccount(AccountInfo b)
        {
            try
            {
                if (b == null) return;

                var info = new AccInfoSMResponse();
                info.ba = b.Balance.GetValueOrDefault();
                info.bu = b.Budget.GetValueOrDefault();
                info.but = b.BudgetType.GetValueOrDefault();
                info.c = b.Cost.GetValueOrDefault();
                info.dt = DateTime.Now;
                info.p = b.Payment.GetValueOrDefault();
                info.rd = b.RegDomain;
                info.uid = b.AccountId.GetValueOrDefault();
                info.un = b.AccountName;
                info.us = b.Status.GetValueOrDefault();
                var key = BuildKey(EPlatform.ShengYi, b.AccountId.GetValueOrDefault());
                _queriedKeys[key] = true;
                AccInfoService.SetSMInfo(b.AccountId.GetValueOrDefault(), info);
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新账户:神马api的信息", error);
            }
        }

        /// <summary>
        /// There is no null check here: a null account throws on the first property read, the catch
        /// logs it, and nothing is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncSgAccount(AccountInfo b)
        {
            try
            {
                var info = new AccInfoSGResponse();
                info.aid = b.AccountId.GetValueOrDefault();
                info.ba = b.Balance.GetValueOrDefault();
                info.dt = DateTime.Now;
                info.t = b.Type.GetValueOrDefault();
                info.tc = b.Cost.GetValueOrDefault();
                info.tp = b.Payment.GetValueOrDefault();
                var key = BuildKey(EPlatform.GuangDiantong, b.AccountId.GetValueOrDefault());
                _queriedKeys[key] = true;
                AccInfoService.SetSGInfo(b.AccountId.GetValueOrDefault(), info);
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新账户:搜狗api的信息", error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncTxAccount(Jw.SDK.Feed.Tencent.Model.AccountInfo b)
        {
            try
            {
                var info = new AccInfoTxResponse();
                info.aid = b.AccountId;
                info.an = b.CorporationName;
                info.status = b.SystemStatus;
                // DailyBudget is divided by 100 before storing, so for example 50000 becomes 500.
                info.bg = (decimal)b.DailyBudget / 100;

                // The balances of all funds are added into info.ba and the total is divided by 100
                // once. For example, funds of 12345 and 655 give 13000 and then 130. With a null
                // or empty Funds array, ba keeps the value it had after construction.
                if (b.Funds != null && b.Funds.Length > 0)
                {
                    foreach (var item in b.Funds)
                    {
                        info.ba += (decimal)item.Balance;
                    }
                    info.ba = info.ba / 100;
                }

                var key = BuildKey(EPlatform.Tencent, b.AccountId);
                _queriedKeys[key] = true;
                AccInfoService.SetTXInfo(b.AccountId, info);
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SyncTxAccount", error);
            }
        }

        /// <summary>
        /// The account id arrives separately from the detail object. The entry is keyed under
        /// SuiMeng, and budget and balance are converted with MyConvert.ToDecimal, balance after
        /// boxing to object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncHcAccount(long b, Jw.SDK.SLanmenia.Account.AccountInfoType c)
        {
            try
            {
                var info = new AccInfoHcResponse();
                info.aid = b;
                info.an = c.userName;
                info.status = c.auditState;
                info.bg = MyConvert.ToDecimal(c.budget, decimal.Zero);
                info.ba = MyConvert.ToDecimal((object)c.balance, 0L);

                var key = BuildKey(EPlatform.SuiMeng, b);
                _queriedKeys[key] = true;
                AccInfoService.SetHCInfo(b, info);
            }
            catch (Exception error)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SyncHcAccount", error);
            }
        }

        /// <summary>
        /// For example, id 4294967298, which is 2^32 + 2, gives a low word of 2 and a middle word
        /// of 1. A negative id keeps its sign bits in the middle word while the decimal itself
        /// stays positive with scale 0, so distinct ids still give distinct keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal BuildKey(EPlatform b, long c)
        {
            // The key packs the 64 bits of the account id into the low and middle words of the
            // decimal and the platform's enum value into the high word. It combines the account id
            // with the platform's enum value, so the same id on two platforms maps to two entries.
            return new decimal((int)c, (int)(c >> 32), (int)b, false, 0);
        }
    }
}
