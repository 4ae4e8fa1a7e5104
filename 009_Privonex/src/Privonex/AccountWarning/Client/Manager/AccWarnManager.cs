/*
 * Keeps the current user's account-warning list and checks each listed ad account against its
 * platform's API. Refreshes rebuild the bound view list AccountManager.mViewSource from the stored
 * warning rules and the user's accounts, then check every row in parallel, pushing budget,
 * balance, today's totals and hourly reports into AccountManager. A check sets the account's
 * CheckDic flag to false, fetches data, then waits three seconds. If an MQ alert handled by
 * AlertNotice sets the flag to true in that time, a popup is shown; otherwise the account's
 * notices are reset. Work runs on thread-pool threads, and every change to a UI-bound object goes
 * through InvokeHelper.
 */
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using Privonex.UploadFolder.Model.AccountAlert;
using AppLogging;
using Jw.Common;
using Jw.Control;
using Privonex.AccountWarning.Client.Extensions;
using Privonex.AccountWarning.Client.Model;
using Privonex.AccountWarning.Domain.Enums;
using Privonex.AccountWarning.Domain.Models;
using Privonex.AdSDK;
using Privonex.AdSDK.MyEnum;
using Privonex.AdSDK.Model.Notification;
using Privonex.baiduapi.Model;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MQSDK.CustomMsg;
using Privonex.zenriria.Model;
using Privonex.shenmaapi.Model;
using Privonex.sogouapi.Model;
using Privonex.toutiaoapi;
using Privonex.toutiaoapi.Api;
using log4net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Privonex.AccountWarning.Client.Manager
{
    public class AccWarnManager
    {
        /// <summary>
        /// Setting this to true makes the next read of WarnAlertItems reload from UserManager. The
        /// getter sets it back to false, so one true value causes exactly one reload.
        /// </summary>
        public static bool IsRefWarnAlerts { get; set; } = false;
        private static List<WarnAlertItemRsp> _warnAlertItems;
        public static List<WarnAlertItemRsp> WarnAlertItems
        {
            get
            {
                if (_warnAlertItems == null || IsRefWarnAlerts)
                {//为空或强制刷新，则重新读取数据
                    // This runs on the first read or after a forced refresh. Every later read
                    // returns this same cached list until IsRefWarnAlerts is raised again.
                    _warnAlertItems = UserManager.GetAccountWarnAlerts();
                    IsRefWarnAlerts = false;
                }
                return _warnAlertItems;
            }
        }

        /// <summary>
        /// 本地保存的预警规则（添加账户时的默认规则）；头条的规则存在 ToutiaoAPIResponseCodes.PlatForm 下
        /// </summary>
        public static WarnAlertItemRsp GetWarnAccState(string aKey = "账户预警指南")
        {
            // Loads a locally stored rule set by key from the ini store. The key defaults to the
            // built-in guide name when none is passed.
            return global::App.Warnings.WarningIniStore.LoadWarnRule(aKey);
        }

        /// <summary>
        /// 当前账户预警信息
        /// </summary>
        public static WarnAlertItemRsp mWarnAlert { get; set; } = new WarnAlertItemRsp()
        {
            ais = new List<WarnAlertItem>
            {
                new WarnAlertItem
                {
                    // There are four default rules, one for each of four warning types. Their
                    // thresholds are kept as strings in wv, and the account-status rule has no
                    // value.
                    wt =  EWarnType.AccDayBudgetPercentLesser,
                    wv = "9"
                },
                new WarnAlertItem{
                    wt = EWarnType.AccBalanceLesser,
                    wv = "47.98.230.120"
                },
                new WarnAlertItem
                {
                    wt =  EWarnType.AccDayBudgetFixLesser,
                    wv = "1"
                },
                new WarnAlertItem{
                    wt = EWarnType.AccStatusValid,
                    wv = ""
                }
            },
        };

        /// <summary>
        /// This is a separate object graph with the same four entries as mWarnAlert, so editing one
        /// rule set leaves the other unchanged.
        /// </summary>
        public static WarnAlertItemRsp mToutiaoWarnAlert { get; set; } = new WarnAlertItemRsp()
        {
            ais = new List<WarnAlertItem>
            {
                new WarnAlertItem
                {
                    wt =  EWarnType.AccDayBudgetPercentLesser,
                    wv = "9"
                },
                new WarnAlertItem{
                    wt = EWarnType.AccBalanceLesser,
                    wv = "47.98.230.120"
                },
                new WarnAlertItem
                {
                    wt =  EWarnType.AccDayBudgetFixLesser,
                    wv = "1"
                },
                new WarnAlertItem{
                    wt = EWarnType.AccStatusValid,
                    wv = ""
                }
            },
        };

        /// <summary>
        /// 检查账户判断标示
        /// </summary>
        public static ConcurrentDictionary<AccountSimpleInfo, bool> CheckDic { get; set; } = new ConcurrentDictionary<AccountSimpleInfo, bool>();

        /// <summary>
        /// RefreshDataGrid(Action) passes this as the start callback. It only shows the main
        /// window's spinner, and it goes through InvokeHelper1 because it runs on a pool thread.
        /// </summary>
        public static Action RefreshStart = () => {
            Privonex.AccountWarning.Domain.Common.InvokeHelper1.Invoke(null, () =>
            {
                MainManager.MainWindow.ImageAwesome_Spinner.Visibility = Visibility.Visible;
            });
        };

        /// <summary>
        /// This runs after the view list is rebuilt, before the per-account checks start. It hides
        /// the spinner and updates the counters. The addable count is WarnAccountCount minus the
        /// rows shown, so a limit of 10 with 3 rows displays 7.
        /// </summary>
        public static Action RefreshListComplete = () =>
        {
            Privonex.AccountWarning.Domain.Common.InvokeHelper1.Invoke(null, () =>
            {
                #region 数据返回刷新列表状态
                MainManager.MainWindow.ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                MainManager.MainWindow.lbl_ProAccCount.Content = AccountManager.mViewSource.Count;
                MainManager.MainWindow.lbl_CanAddAccCount.Content = AccountManager.WarnAccountCount - AccountManager.mViewSource.Count;

                // Only one of the two grids is visible at a time: the empty-state grid when no
                // rows exist, the account grid otherwise.
                if (AccountManager.mViewSource.Count > 0)
                {
                    MainManager.MainWindow.grid_NoneAcc.Visibility = Visibility.Collapsed;
                    MainManager.MainWindow.grid_AccountAlert.Visibility = Visibility.Visible;
                }
                else
                {
                    MainManager.MainWindow.grid_NoneAcc.Visibility = Visibility.Visible;
                    MainManager.MainWindow.grid_AccountAlert.Visibility = Visibility.Collapsed;
                }
                #endregion
            });
        };

        /// <summary>
        /// 会员关闭飘窗后用检查对应账户余额等异常信息,刷新账户提醒的状态信息
        /// </summary>
        /// <param name="amodel"></param>
        public static void RefreshWarningContent(AccountAlertModel amodel)
        {
            // This queues to the thread pool so the caller returns at once. It fetches the rule
            // list fresh from UserManager instead of using the cached WarnAlertItems, and matches
            // it by platform and account ID. If nothing matches, nothing happens.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                var warnAlert = UserManager.GetAccountWarnAlerts().Find(a => a.plat == amodel.EPlatform && a.aid == amodel.AccountID);
                if (warnAlert != null)
                {
                    InvokeHelper.Invoke(MainManager.MainWindow, () =>
                    {
                        // VAlerts is bound to the UI, so it is assigned on the main window's
                        // dispatcher rather than on the pool thread.
                        amodel.VAlerts = AccountManager.GetAlertContent(warnAlert);
                    });

                    // This runs on the same pool thread after the content update, including
                    // CheckWarningAccount's three-second wait.
                    CheckWarningAccount(amodel);
                }
            });
        }

        #region 收到消息通知刷新数据

        /// <summary>
        /// 根据账户刷新账户界面状态
        /// </summary>
        /// <param name="mq_Kv"></param>
        public static void RefreshWArningStatus(KeyValuePair<AccountSimpleInfo, List<MQ_AccountAlertNoticeItem>> mq_Kv)
        {
            // Setting the flag first tells a CheckWarningAccount still in its wait that a notice
            // arrived, so it will not reset the notices afterwards. This relies on two
            // AccountSimpleInfo keys built from the same account ID and platform matching each
            // other.
            CheckDic[mq_Kv.Key] = true;
            // The result is used without a null check. A failed lookup therefore ends as an
            // exception caught in AlertNotice, which then returns 0.
            var model = AccountManager.FindAccount(mq_Kv.Key.accountId, mq_Kv.Key.plat);
            model.AlertNotices = mq_Kv.Value;
            // Notices are stored even when the list is empty. An empty list returns here, before
            // IsChecking is cleared and before any popup is shown.
            if (model.AlertNotices == null || model.AlertNotices.Count <= 0) return;

            // The row is found again in mViewSource by ID and platform, and its IsChecking is
            // cleared on the UI thread so the row stops showing the checking state.
            var info = AccountManager.mViewSource.Find(a => a.AccountID == mq_Kv.Key.accountId && a.EPlatform == mq_Kv.Key.plat);
            if (info != null)
            {
                InvokeHelper.Invoke(MainManager.MainWindow, () => { info.IsChecking = false; });
            }
            // One popup is shown per account group, with the account name as title and the model's
            // AlertDesc as text.
            SetNotice(model.AccountName, model.AlertDesc);
        }

        
        /// <summary>
        /// 还原账户状态
        /// </summary>
        /// <param name="model"></param>
        public static void RefreshWArningStatus(AccountAlertModel model)
        {
            // Replacing the notices with an empty list clears any alerts from earlier rounds.
            // CheckWarningAccount calls this when no MQ notice arrived during its wait.
            AccountManager.FindAccount(model.AccountID, model.EPlatform).AlertNotices = new List<MQ_AccountAlertNoticeItem>();
            InvokeHelper.Invoke(MainManager.MainWindow, () => { model.IsChecking = false; });
        }
        #endregion

        #region 刷新账户提醒账户列表
        /// <summary>
        /// 刷新列表数据
        /// </summary>
        public static void RefreshDataGridData(Action listLoadComplete, Action loadComplete)
        {
            try
            {
                // The account refresh flag is raised before MResAccList is read below.
                AccountManager.IsRefAccounts = true;
                // With no accounts, only listLoadComplete runs. mViewSource is not cleared in that
                // branch.
                if (AccountManager.MResAccList.Count > 0)
                {
                    // This forces the rule list to reload, so the loop below compares the server's
                    // current rules with the user's current accounts.
                    IsRefWarnAlerts = true;
                    foreach (var warn in WarnAlertItems)
                    {
                        // A rule whose account ID and platform no longer appear in MResAccList is
                        // deleted on the server, one request per rule.
                        if (AccountManager.MResAccList.Find(acc => acc.Aid == warn.aid && acc.Plat == warn.plat) == null)
                        {//已经不属于当前用户账户的情况
                            AccountManager.DelWarnAcc(new WarnAlertDelReq()
                            {
                                ls = new List<WarnAlertDelItem> {
                                    new WarnAlertDelItem
                                    {
                                        aid = warn.aid,
                                        plat = warn.plat,
                                        uid = UserManager.CurrrentUser.Uid
                                    }}
                            });
                        }
                    }

                    //如果当前已添加账户数大于最大预警账户个数则提示会员添加监控范围
                    int count = WarnAlertItems.Count;
                    // If the user accepts the upgrade prompt, permissions are reloaded and no
                    // rules are deleted. Otherwise rules are deleted in list order until the count
                    // reaches the limit. For example, with a limit of 5 and 8 rules, three
                    // deletions run: 8→7, 7→6, 6→5, then the loop breaks.
                    if (count > AccountManager.WarnAccountCount)
                    {
                        if (PaymentManager.ShowPermissionDenied("账户预警", "监控的广告账户超过" + AccountManager.WarnAccountCount.ToString() + "个", "升级后可以继续添加账户预警，点击打开会员商品优惠购买页面。", true))
                        {
                            UserManager.InitPermissions();
                        }
                        else
                        {
                            foreach (var item in WarnAlertItems)
                            {
                                AccountManager.DelWarnAcc(new WarnAlertDelReq()
                                {
                                    ls = new List<WarnAlertDelItem> {
                                    new WarnAlertDelItem
                                    {
                                        aid = item.aid,
                                        plat = item.plat,
                                        uid = UserManager.CurrrentUser.Uid
                                    }}
                                });
                                count--;
                                // The check comes after the decrement, so exactly count minus the
                                // limit deletions run.
                                if (count == AccountManager.WarnAccountCount) break;
                            }
                        }
                    }

                    // The view list is rebuilt on the UI thread. Rows follow the order of
                    // MResAccList, and only accounts that have a rule get a row.
                    InvokeHelper.Invoke(null, () =>
                    {
                        AccountManager.mViewSource.Clear();
                        foreach (var resAcc in AccountManager.MResAccList)
                        {
                            var warnAlert = WarnAlertItems.Find(w => w.aid == resAcc.Aid && w.plat == resAcc.Plat);
                            if (warnAlert != null)
                            {
                                AccountManager.mViewSource.Add(GetWarnAccountModel(warnAlert));
                            }
                        }
                    });

                    // This fires after the rebuild and before the slow checks, so the list shows
                    // while platform data is still loading.
                    if (listLoadComplete != null)
                    {
                        listLoadComplete();
                    }

                    // Each row's token check and platform check run concurrently. Every
                    // CheckWarningAccount blocks for at least three seconds, and this call returns
                    // only after all rows finish.
                    Parallel.ForEach(AccountManager.mViewSource, a =>
                    {
                        CheckAccountToken(a);
                        CheckWarningAccount(a);
                    });
                }
                else
                {
                    if (listLoadComplete != null)
                    {
                        listLoadComplete();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The finally block still calls loadComplete,
                // so the caller's completion callback runs on both success and failure.
                AppLog.Log.Print.Error("RefreshDataGridData", ex);
            }
            finally
            {
                if (loadComplete != null)
                {
                    loadComplete();
                }
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="objs"></param>
        public static void RefreshDataGrid(params object[] objs)
        {//刷新列表
            try
            {
                // The array is positional: start callback, list-loaded callback, completion
                // callback. Any other length does nothing. An element that is not an Action
                // becomes null through as, and null callbacks are skipped.
                if (objs.Length == 3)
                {
                    var s = objs[0] as Action;
                    var c = objs[1] as Action;
                    var c1 = objs[2] as Action;
                    if (s != null)
                    {
                        s();
                    }
                    RefreshDataGridData(c, c1);
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("RefreshDataGrid", ex);
            }
        }

        /// <summary>
        /// 刷新列表数据
        /// </summary>
        public static void RefreshDataGrid(Action refreshComplete = null)
        {
            // This is the public entry point. It returns immediately and runs the whole refresh on
            // a pool thread, with the spinner and list-count callbacks defined above.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                RefreshDataGrid(RefreshStart, RefreshListComplete, refreshComplete);
            });
        }
        #endregion

        #region 处理MQ预警消息

        /// <summary>
        /// 预警通知消息
        /// </summary>
        public static int AlertNotice(Req_SendMsg model)
        {
            try
            {
                // The payload is JSON in model.Data. It returns 0 for a notice that is missing,
                // belongs to another user, or has no items, and 1 after every group has been
                // handled.
                var alertNotice = MyJson.Deserialize<MQ_AccountAlertNotice>(model.Data);
                if (alertNotice == null || alertNotice.uid != UserManager.CurrrentUser.Uid || alertNotice.als == null || alertNotice.als.Count == 0) return 0;

                // Items are grouped per account. For example, three items where two share an aid
                // and plat give two keys, one of which holds a list of two.
                Dictionary<AccountSimpleInfo, List<MQ_AccountAlertNoticeItem>> mq_acc_dic = new Dictionary<AccountSimpleInfo, List<MQ_AccountAlertNoticeItem>>();

                foreach (var a in alertNotice.als)
                {
                    List<MQ_AccountAlertNoticeItem> _alertNotice = null;
                    // A newly built key finds an existing entry only through AccountSimpleInfo
                    // equality, which the grouping depends on.
                    if (mq_acc_dic.TryGetValue(new AccountSimpleInfo(a.aid, a.plat), out _alertNotice))
                    {
                        _alertNotice.Add(a);
                    }
                    else
                    {
                        mq_acc_dic[new AccountSimpleInfo(a.aid, a.plat)] = new List<MQ_AccountAlertNoticeItem>() { a };
                    }
                }
                // Each account group updates its model and may raise its own popup.
                foreach (var mq_kv in mq_acc_dic)
                {
                    RefreshWArningStatus(mq_kv);
                }
                return 1;
            }
            catch (Exception e)
            {
                // A parse or handling failure is logged with an empty tag and reported as 0.
                AppLog.Log.Print.Error("", e);
                return 0;
            }
        }
        #endregion

        #region 通知弹窗

        /// <summary>
        /// 通知弹窗
        /// </summary>
        /// <param name="aAccountName"></param>
        /// <param name="aAlertStatus"></param>
        public static void SetNotice(string aAccountName, string aAlertStatus)
        {
            // The callbacks ignore their argument and return fixed results. The popup sits at the
            // bottom left with the alert icon and the fixed menu title.
            NotifyData notifyData = new NotifyData()
            {
                CloseInterval = 0, //关闭的间隔时间
                ContentClickCallback = n => EActionResult.Success,//内容点击处理
                ButtonClickCallback = n1 => EActionResult.Success,
                CloseCallback = n2 => EActionResult.Hide,
                Position = ENotifyPosition.LeftBottom,//显示位置
                ContentNotifyIcon = ENotifyIcon.Alert, //弹窗图标
                ContentTitle = aAccountName,//标题
                MenuTitle = "账户预警",//菜单项名称
                ContentText = aAlertStatus,//详细内容
                ContentAction = EAdAction.超链接,//点击动作
            };
            // The notification is handed to NotifyManager.
            NotifyManager.ShowNotification(notifyData);
        }

        #endregion

        #region CheckAccountExceptionInfo

        /// <summary>
        /// 过搜狗账户信息
        /// </summary>
        /// <param name="aAcc"></param>
        public static void CheckSogouAccount(ResAccList aAcc)
        {
            // Today's clicks and cost are the sums of the report rows. Budget and balance come
            // from the account info, falling back to 0 when it is null. The budget type is always
            // DayBudget, and the status comes from aAcc.SogouData rather than the API.
            try
            {
                long clicks = 0;
                double cost = 0;

                Privonex.sogouapi.Model.AccountInfoType accountInfo = GetSogouAccountInfo(aAcc);

                #region 获取账户下计划统计
                // Both bounds are the current time, so the request covers today only.
                var reportData = GetSogouAccountDaily(aAcc, DateTime.Now.ToString(), DateTime.Now.ToString());
                #endregion
                #region 账户点击,消费统计

                // A null report, from a missing auth header or a caught exception, counts as no
                // rows, so clicks and cost stay 0.
                if (reportData == null)
                {
                    reportData = new List<WarnAlertRptHourItem>();
                }

                foreach (var item in reportData)
                {
                    clicks += item.click;
                    cost += item.cost;
                }

                WarnAlertInfo warn = new WarnAlertInfo()
                {
                    aid = aAcc.Aid,
                    an = aAcc.AName,
                    bg = accountInfo?.budget ?? 0,
                    bl = accountInfo?.balance ?? 0,
                    bgt = EWarnBudgetType.DayBudget,
                    cs = cost,
                    ck = clicks,
                    plat = EPlatform.Sogou,
                    stat = aAcc.SogouData.OnlineStatus,
                    ts = GetTimeStamp_Millisecond(DateTime.Now),
                    valid = true,
                };
                // The snapshot is pushed to AccountManager before the seven-day history is
                // fetched.
                AccountManager.SetWarnInfo(warn);


                var currDateTime = DateTime.Now;
                // The window runs from midnight seven days ago through today. For example, on day
                // 10 it covers day 3 to day 10, formatted as yyyy-MM-dd.
                var reportHour = GetSogouAccountDaily(aAcc, currDateTime.Date.AddDays(-7).ToString("yyyy-MM-dd"), currDateTime.ToString("yyyy-MM-dd"));
                // The budget (0 when info is missing) and the same window bounds go with the rows
                // so AccountManager can place the hourly data.
                AccountManager.SetWarnRptHour(aAcc.Aid, accountInfo?.budget ?? 0, EPlatform.Sogou, reportHour, currDateTime.Date.AddDays(-7), currDateTime);
                #endregion
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("CheckSogouAccount", e);
            }
        }

        
        /// <summary>
        /// 过神马账户信息
        /// </summary>
        /// <param name="aAcc"></param>
        public static void CheckVelsalixAccount(ResAccList aAcc)
        {
            // This works like the Sogou check but also sums display into vw. The budget type is
            // cast from the API value, falling back to NoLimit, and the status comes from
            // userStat, falling back to 0.
            try
            {
                long clicks = 0;
                double cost = 0;
                long show = 0;

                Privonex.shenmaapi.Model.AccountInfoType accountInfo = GetVelsalixAccountInfo(aAcc);

                #region 获取账户下计划统计
                // Today is requested as a yyyy-MM-dd string for both bounds.
                var reportData = GetVelsalixAccountDaily(aAcc, DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                #endregion
                #region 账户点击,消费统计

                if (reportData == null)
                {
                    reportData = new List<WarnAlertRptHourItem>();
                }

                foreach (var item in reportData)
                {
                    clicks += item.click;
                    cost += item.cost;
                    show += item.display;
                }

                // This builds today's snapshot from the account info and the summed report rows.
                WarnAlertInfo warn = new WarnAlertInfo()
                {
                    aid = aAcc.Aid,
                    an = aAcc.AName,
                    bg = accountInfo?.budget ?? 0,
                    bgt = (EWarnBudgetType?)accountInfo?.budgetType ?? EWarnBudgetType.NoLimit,
                    bl = accountInfo?.balance ?? 0,
                    cs = cost,
                    vw = show,
                    ck = clicks,
                    plat = EPlatform.Velsalix,
                    stat = accountInfo?.userStat ?? 0,
                    ts = GetTimeStamp_Millisecond(DateTime.Now),
                    valid = true,
                };
                AccountManager.SetWarnInfo(warn);

                var currDateTime = DateTime.Now;
                // The seven-day history uses the same midnight-seven-days-ago start as the other
                // platforms.
                var reportHour = GetVelsalixAccountDaily(aAcc, currDateTime.Date.AddDays(-7).ToString("yyyy-MM-dd"), currDateTime.ToString("yyyy-MM-dd"));
                AccountManager.SetWarnRptHour(aAcc.Aid, accountInfo?.budget ?? 0, EPlatform.Velsalix, reportHour, currDateTime.Date.AddDays(-7), currDateTime);

                #endregion
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("CheckVelsalixAccount", e);
            }
        }


        /// <summary>
        /// 过百度账户信息
        /// </summary>
        /// <param name="aAcc"></param>
        public static void CheckBaiduAccount(ResAccList aAcc)
        {
            try
            {
                long clicks = 0;
                double cost = 0;
                long show = 0;

                Privonex.baiduapi.Model.AccountInfoType accountInfo = GetBaiduAccountInfo(aAcc);

                #region 账户余额
                // The overall balance wins when it is positive. Otherwise the positive parts of
                // pcBalance and mobileBalance are added. For example, balance 0, pc 120 and mobile
                // 30 give 150; balance 200 and pc 50 give 200. Negative or null parts are ignored,
                // so the result is never below 0.
                double balance = 0;
                if (accountInfo != null)
                {
                    if (accountInfo.balance != null && accountInfo.balance.Value > 0)
                    {
                        balance = accountInfo.balance.Value;
                    }
                    if (balance <= 0)
                    {
                        if (accountInfo.pcBalance != null && accountInfo.pcBalance.Value > 0)
                        {
                            balance += accountInfo.pcBalance.Value;
                        }
                        if (accountInfo.mobileBalance != null && accountInfo.mobileBalance.Value > 0)
                        {
                            balance += accountInfo.mobileBalance.Value;
                        }
                    }
                }
                #endregion

                #region 账户下计划统计
                // The end bound has a time of day, but GetBaiduAccountDaily formats both bounds as
                // yyyy-MM-dd, so the request is today to today.
                var reportData = GetBaiduAccountDaily(aAcc, DateTime.Now.Date, DateTime.Now.Date.AddHours(23).AddMinutes(59).AddMilliseconds(59));
                #endregion

                #region 账户点击,消费统计
                if (reportData == null)
                {
                    reportData = new List<WarnAlertRptHourItem>();
                }

                foreach (var item in reportData)
                {
                    // Null rows are skipped before summing.
                    if (item != null)
                    {
                        clicks += item.click;
                        cost += item.cost;
                        show += item.display;
                    }
                }
                WarnAlertInfo warn = new WarnAlertInfo()
                {
                    aid = aAcc.Aid,
                    an = aAcc.AName,
                    bg = accountInfo?.budget ?? 0,
                    bgt = (EWarnBudgetType?)accountInfo?.budgetType ?? EWarnBudgetType.NoLimit,
                    bl = balance,
                    cs = cost,
                    ck = clicks,
                    vw = show,
                    plat = EPlatform.Baidu,
                    stat = accountInfo?.userStat ?? 0,
                    ts = GetTimeStamp_Millisecond(DateTime.Now),
                    valid = true,
                };
                AccountManager.SetWarnInfo(warn);


                var currDateTime = DateTime.Now;
                // The current time is passed as the end, but only its date part reaches the report
                // request.
                var reportHour = GetBaiduAccountDaily(aAcc, currDateTime.Date.AddDays(-7), currDateTime);

                AccountManager.SetWarnRptHour(aAcc.Aid, accountInfo?.budget ?? 0, EPlatform.Baidu, reportHour, currDateTime.Date.AddDays(-7), currDateTime);
                #endregion
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("CheckBaiduAccount", e);
            }
        }

        /// <summary>
        /// 过点睛账户信息
        /// </summary>
        /// <param name="aAcc"></param>
        public static void CheckDianjingAccount(ResAccList aAcc)
        {
            // Today's totals come from the hourly file report rather than a daily API. The merged
            // seven-day history also ends at the last whole hour (reportCurr) instead of now.
            try
            {
                long clicks = 0;
                double cost = 0;
                long show = 0;
                DateTime currDateTime = DateTime.Now;

                accountGetInfoRsp accountInfo = GetDianjingAccountInfo(aAcc);

                #region 账户下计划统计
                // Midnight plus Hour−1 hours is the start of the previous hour. For example, 14:25
                // gives 13:00, and exactly 14:00:00 gives 12:00 after the adjustment below. At
                // hour 0 it gives 23:00 of the previous day.
                DateTime reportCurr = currDateTime.Date.AddHours(currDateTime.Hour - 1);
                if (currDateTime.Minute == 0 && currDateTime.Second == 0)//数据只到整点，统计整点开始前一个小时数据
                {
                    reportCurr = reportCurr.AddHours(-1);
                }
                // Today's rows cover midnight through reportCurr.
                var reportData = GetDianjingAccountReport(aAcc, currDateTime.Date, reportCurr);
                #endregion

                #region 账户点击,消费统计
                if (reportData == null)
                {
                    reportData = new List<WarnAlertRptHourItem>();
                }

                foreach (var item in reportData)
                {
                    clicks += item.click;
                    cost += item.cost;
                    show += item.display;
                }

                // No budget type is set here, so bgt keeps its default.
                AccountManager.SetWarnInfo(new WarnAlertInfo()
                {
                    aid = aAcc.Aid,
                    an = aAcc.AName,
                    bg = accountInfo?.budget ?? 0,
                    bl = accountInfo?.balance ?? 0,
                    cs = cost,
                    ck = clicks,
                    vw = show,
                    plat = EPlatform.Dianjing,
                    stat = accountInfo?.status ?? 0,
                    ts = GetTimeStamp_Millisecond(DateTime.Now),
                    valid = true,
                });
                #endregion
                #region 获取账户最近7天统计
                List<WarnAlertRptHourItem> yesterday;

                var reportHour = new List<WarnAlertRptHourItem>();

                DateTime reportStart = currDateTime.Date.AddDays(-7);

                // The history runs from midnight seven days ago to 23:00 yesterday, so it does not
                // overlap today's rows fetched above.
                yesterday = GetDianjingAccountReport(aAcc, reportStart, currDateTime.Date.AddDays(-1).AddHours(23));

                if (reportData != null)
                    reportHour.AddRange(reportData);
                if (yesterday != null)
                    reportHour.AddRange(yesterday);

                // Rows are merged by a "yyyy-MM-dd HH" key built from rptdate plus hour. A
                // duplicate hour adds its click, cost and display into the first row for that
                // hour, which changes that row in place. Two rows for hour 9 of the same day with
                // 5 and 3 clicks become one row with 8.
                var reportHourDic = new Dictionary<string, WarnAlertRptHourItem>();

                foreach (var r in reportHour)
                {
                    WarnAlertRptHourItem item = null;
                    if (reportHourDic.TryGetValue(r.rptdate.AddHours(r.hour).ToString("yyyy-MM-dd HH"), out item))
                    {
                        item.click += r.click;
                        item.cost += r.cost;
                        item.display += r.display;
                    }
                    else
                    {
                        reportHourDic[r.rptdate.AddHours(r.hour).ToString("yyyy-MM-dd HH")] = r;
                    }
                }

                // The list is rebuilt from the merged values, one row per distinct hour.
                reportHour.Clear();
                foreach (var r in reportHourDic)
                {
                    reportHour.Add(r.Value);
                }

                // The range ends at reportCurr, matching the last hour that has data.
                AccountManager.SetWarnRptHour(aAcc.Aid, accountInfo?.budget ?? 0, EPlatform.Dianjing, reportHour, currDateTime.Date.AddDays(-7), reportCurr);
                #endregion

            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("CheckDianjingAccount", e);
            }
        }


        /// <summary>
        /// 过头条账户信息
        /// </summary>
        /// <param name="aAcc"></param>
        public static void CheckToutiaoAccount(ResAccList aAcc)
        {
            try
            {
                // The budget, fund and today's-report calls run in sequence. An unexpected failure
                // in any of them returns before SetWarnInfo, so no snapshot is pushed for that
                // round.
                var authHeader = AuthHeaderManager.GetToutiaoAuthHeader(aAcc);
                AdvertiserServices advertiserSrv = new AdvertiserServices(authHeader);
                ReportServices reportSrv = new ReportServices(authHeader);
                var status = 0;

                var result1 = advertiserSrv.budget_get(new List<long>() { aAcc.Aid });
                double budget = 0;
                int budgetType = 0;
                // Day and total budget modes map to 0 and any other mode maps to 1. The number is
                // cast to EWarnBudgetType below.
                if (result1.status == EResutStatus.Success && result1.data != null && result1.data.Count > 0)
                {
                    var r = result1.data[0];
                    budget = r.budget;
                    if (r.budget_mode == "BUDGET_MODE_DAY" || r.budget_mode == "BUDGET_MODE_TOTAL")
                    {
                        budgetType = 0;
                    }
                    else
                    {
                        budgetType = 1;
                    }
                }
                else if (result1.code == 40105 || result1.code == 40104 || result1.code == 40007 || result1.code == 40002)
                {
                    // These listed error codes keep the check going with budget 0 and status 999,
                    // so the snapshot records that state instead of being dropped.
                    status = 999;
                }
                else
                {
                    // Any other budget failure abandons the check.
                    return;
                }

                var result2 = advertiserSrv.fund_get(aAcc.Aid);
                double balance = 0;
                // A failed fund call abandons the check, so balance is never reported as a default
                // 0.
                if (result2.status == EResutStatus.Success && result2.data != null)
                {
                    balance = result2.data.balance;
                }
                else
                {
                    return;
                }

                var result3 = reportSrv.advertiser_getToday(aAcc.Aid);
                double cost = 0;
                long clicks = 0;
                long show = 0;
                // Today's cost, impressions and clicks come from one summary item, not from
                // summing rows.
                if (result3.status == EResutStatus.Success && result3.data != null)
                {
                    var item = result3.data;
                    cost = item.cost;
                    show = item.show;
                    clicks = item.click;
                }
                else
                {
                    return;
                }

                WarnAlertInfo warn = new WarnAlertInfo()
                {
                    aid = aAcc.Aid,
                    an = aAcc.AName,
                    bg = budget,
                    bgt = (EWarnBudgetType)budgetType,
                    bl = balance,
                    cs = cost,
                    vw = show,
                    ck = clicks,
                    plat = EPlatform.TouTiao,
                    stat = status,
                    ts = GetTimeStamp_Millisecond(DateTime.Now),
                    valid = true,
                };
                AccountManager.SetWarnInfo(warn);

                var currDateTime = DateTime.Now;
                // Hourly rows for today are requested with the current time as both bounds.
                var result4 = reportSrv.advertiser_getHourReport(currDateTime, currDateTime, aAcc.Aid);
                if (result4.status == EResutStatus.Success && result4.data != null)
                {
                    var list = result4.data;
                    List<WarnAlertRptHourItem> listHour = new List<WarnAlertRptHourItem>();
                    foreach (var item in list)
                    {
                        // The hour comes from the parsed stat_datetime, but every row is stamped
                        // with the current time as rptdate.
                        DateTime rptDatetime = System.Convert.ToDateTime(item.stat_datetime);
                        listHour.Add(new WarnAlertRptHourItem
                        {
                            click = item.click,
                            cost = item.cost,
                            display = item.show,
                            hour = rptDatetime.Hour,
                            rptdate = currDateTime,
                        });
                    }

                    // The window is midnight today to now, unlike the seven-day windows of the
                    // other platforms.
                    AccountManager.SetWarnRptHour(aAcc.Aid, budget, EPlatform.TouTiao, listHour, currDateTime.Date, currDateTime);
                }
                else
                {
                    // Returning here leaves the snapshot already pushed above in place.
                    return;
                }
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("CheckToutiaoAccount", e);
            }
        }
        #endregion

        /// <summary>
        /// 检查账户
        /// </summary>
        /// <param name="aAcc"></param>
        public static void CheckWarningAccount(AccountAlertModel aAcc)
        {
            // The row shows as checking from the start. It is cleared later by either
            // RefreshWArningStatus overload.
            InvokeHelper.Invoke(MainManager.MainWindow, () =>
            {
                aAcc.IsChecking = true;
            });
            var MAcc = AccountManager.MResAccList.Find(a => a.Plat == aAcc.EPlatform && a.Aid == aAcc.AccountID);
            // An account no longer in MResAccList is skipped without fetching data or waiting.
            if (MAcc == null)
            {//不存在预警列表中则表示已经被会员删除
                return;
            }
            var Id = new AccountSimpleInfo(MAcc.Aid, (EPlatform)MAcc.Plat);
            // The flag is reset to false before fetching. AlertNotice sets it to true if an MQ
            // notice for this account arrives before the wait ends.
            CheckDic[Id] = false;
            // A platform not listed here gets no data fetch but still goes through the token check
            // and the wait.
            switch (aAcc.EPlatform)
            {
                case EPlatform.Baidu:
                    CheckBaiduAccount(MAcc);
                    break;
                case EPlatform.Dianjing:
                    CheckDianjingAccount(MAcc);
                    break;
                case EPlatform.Sogou:
                    CheckSogouAccount(MAcc);
                    break;
                case EPlatform.Velsalix:
                    CheckVelsalixAccount(MAcc);
                    break;
                case EPlatform.TouTiao:
                    CheckToutiaoAccount(MAcc);
                    break;
            }
            CheckAccountToken(aAcc);
            // This blocks the calling thread, either a pool thread or a Parallel.ForEach worker,
            // to give the server time to send MQ notices.
            Thread.Sleep(3000);//等待3秒刷新
            // A false flag means no notice arrived in time. The old notices are then cleared and
            // the checking state ends through RefreshWArningStatus(model).
            if (CheckDic.TryGetValue(Id,out bool cnt))
            {
                if (!cnt)
                {//没有收到MQ通知的，则线程检查
                    RefreshWArningStatus(aAcc);
                }
            }
        }

        /// <summary>
        /// 检查所有账户Token的有效性
        /// </summary>
        /// <param name="aAccs"></param>
        /// <returns></returns>
        public static void CheckAccountToken(IEnumerable<AccountAlertModel> aAccs)
        {
            // Accounts are checked one after another on the calling thread.
            foreach (var aAcc in aAccs)
            {
                CheckAccountToken(aAcc);
            }
        }

        public static void CheckAccountToken(AccountAlertModel aAcc)
        {
            // AccountManager decides whether the token warning shows. The bound VTokenShow is
            // updated on the UI thread.
            bool isShow = AccountManager.CheckAccountToken(aAcc);
            InvokeHelper.Invoke(null, () =>
            {
                aAcc.VTokenShow = isShow;
            });
        }

        #region 简洁模式－账户提醒返回数据处理

        /// <summary>
        /// 账户WarnAlert转换成账户异常模型
        /// </summary>
        /// <param name="aAlert"></param>
        /// <returns></returns>
        public static AccountAlertModel GetWarnAccountModel(WarnAlertItemRsp aAlert)
        {
            // A new row starts with the token warning hidden until CheckAccountToken sets it.
            AccountAlertModel model = new AccountAlertModel()
            {
                AccountID = (aAlert.aid),
                AccountName = aAlert.an,
                EPlatform = (EPlatform)aAlert.plat,
                VAlerts = AccountManager.GetAlertContent(aAlert),
                Alerts = GetAlerts(aAlert),
                VPlatform = AccountManager.GetModelTag(aAlert),
                VTokenShow = false,
            };
            return model;
        }

        /// <summary>
        /// 将WarnAlert中的ais转换成
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static List<EAlerts> GetAlerts(WarnAlertItemRsp a)
        {
            // This returns null, not an empty list, for a missing rule set or an exception.
            // Duplicate alert kinds are kept: a fixed-budget rule and a percent-budget rule give
            // two Budge entries. Types that map to None are dropped.
            List<EAlerts> ls = new List<EAlerts>();
            try
            {
                if (a == null || a.ais == null || a.ais.Count == 0) return null;

                var warnal = EAlerts.None;
                foreach (var item in a.ais)
                {
                    warnal = GetAlerts(item.wt);
                    if (warnal != EAlerts.None) ls.Add(warnal);
                }
                return ls;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("GetListAlert", e);
                return null;
            }
        }

        /// <summary>
        /// 获取具体的状态类型到账户界面显示
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static EAlerts GetAlerts(EWarnType a)
        {
            try
            {
                var warnal = EAlerts.None;
                // Several warning types share one alert kind, for example the spend and space-cost
                // types both become Cost. Any unlisted type, including None, stays None.
                switch (a)
                {
                    case EWarnType.AccBalanceLesser:
                        warnal = EAlerts.Balance;
                        break;
                    case EWarnType.AccDayBudgetFixLesser:
                        warnal = EAlerts.Budge;
                        break;
                    case EWarnType.AccDayBudgetCostLesser:
                    case EWarnType.AccDayBudgetPercentLesser:
                        warnal = EAlerts.Budge;
                        break;
                    case EWarnType.AccDayCostGreaterEqual:
                        warnal = EAlerts.Cost;
                        break;
                    case EWarnType.AccDayClickGreaterEqual:
                        warnal = EAlerts.Click;
                        break;
                    case EWarnType.AccDayDisplayGreaterEqual:
                        warnal = EAlerts.Impression;
                        break;
                    case EWarnType.AccStatusValid:
                        warnal = EAlerts.AccountStates;
                        break;
                    case EWarnType.AccDaySpaceCost:
                        warnal = EAlerts.Cost;
                        break;
                    case EWarnType.AccDaySpaceClick:
                        warnal = EAlerts.Click;
                        break;
                    case EWarnType.AccDaySpaceDisplay:
                        warnal = EAlerts.Impression;
                        break;
                }
                return warnal;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("GetAlerts", e);
                return EAlerts.None;
            }
        }
        #endregion

        #region
        /// <summary>
        /// This returns null when the auth header is missing, the call does not succeed, or an
        /// exception is caught. On success it takes the first data row.
        /// </summary>
        private static Privonex.baiduapi.Model.AccountInfoType GetBaiduAccountInfo(ResAccList a)
        {
            try
            {
                var authHeader = AuthHeaderManager.GetBaiduAuthHeader(a);
                if (authHeader == null) return null;

                var result = new Privonex.baiduapi.AccountService(authHeader).getAccountInfo(true);
                if (result.status == Privonex.baiduapi.ResultStatus.Success)
                {
                    return result?.body?.data?.FirstOrDefault();
                }
                return null;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// This returns the response body on success and null for a missing header, a failed call,
        /// or an exception.
        /// </summary>
        private static Privonex.sogouapi.Model.AccountInfoType GetSogouAccountInfo(ResAccList a)
        {
            try
            {
                var authHeader = AuthHeaderManager.GetSogouAuthHeader(a);
                if (authHeader == null) return null;

                var result = new Privonex.sogouapi.Api.AccountService(authHeader).getAccountInfo(true);
                if (result.status == Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    return result?.body;
                }
                return null;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// This calls getInfo with both flags true and returns the body, or null on any failure
        /// path.
        /// </summary>
        private static accountGetInfoRsp GetDianjingAccountInfo(ResAccList a)
        {
            try
            {
                var authHeader = AuthHeaderManager.GetDianjingAuthHeader(a);
                if (authHeader == null) return null;

                var result = new Privonex.zenriria.Api.AccountService(authHeader).getInfo(true, true);
                if (result.status == Privonex.zenriria.Common.ResultStatus.Success)
                {
                    return result?.body;
                }
                return null;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// The header is built straight from the account's fields. The fourth argument is AName
        /// only when ParName is non-empty, and null otherwise.
        /// </summary>
        private static Privonex.shenmaapi.Model.AccountInfoType GetVelsalixAccountInfo(ResAccList a)
        {
            try
            {
                Privonex.shenmaapi.ApiHeader authHeader = null;
                if (string.IsNullOrEmpty(a.ParName))
                    authHeader = new Privonex.shenmaapi.ApiHeader(a.Aid, a.AToken, a.AppKey, null);
                else
                    authHeader = new Privonex.shenmaapi.ApiHeader(a.Aid, a.AToken, a.AppKey, a.AName);

                if (authHeader == null) return null;

                var result = new Privonex.shenmaapi.Api.AccountService(authHeader).getAccountInfo(true);
                if (result.status == Privonex.shenmaapi.ResultStatus.Success)
                {
                    return result?.body?.accountInfoType;
                }
                return null;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the helper's rows, or null when the header is missing or an exception is caught.
        /// Callers treat null as no rows.
        /// </summary>
        private static List<WarnAlertRptHourItem> GetSogouAccountDaily(ResAccList a, string startDate, string endDate)
        {
            try
            {
                var authHeader = AuthHeaderManager.GetSogouAuthHeader(a);
                if (authHeader == null) return null;
                
                BLL.Sogou.SogouReportHelper rpt = new BLL.Sogou.SogouReportHelper();
                return rpt.GetAccountDaily(authHeader, startDate, endDate);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Builds the header the same way as GetVelsalixAccountInfo, then delegates the date
        /// strings to the report helper.
        /// </summary>
        private static List<WarnAlertRptHourItem> GetVelsalixAccountDaily(ResAccList a, string startDate, string endDate)
        {
            try
            {
                Privonex.shenmaapi.ApiHeader authHeader = null;
                if (string.IsNullOrEmpty(a.ParName))
                    authHeader = new Privonex.shenmaapi.ApiHeader(a.Aid, a.AToken, a.AppKey, null);
                else
                    authHeader = new Privonex.shenmaapi.ApiHeader(a.Aid, a.AToken, a.AppKey, a.AName);

                if (authHeader == null) return null;

                BLL.Velsalix.VelsalixReportHelper rpt = new BLL.Velsalix.VelsalixReportHelper();
                return rpt.GetAccountDaily(authHeader, startDate, endDate);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        private static List<WarnAlertRptHourItem> GetBaiduAccountDaily(ResAccList a, DateTime startDate, DateTime endDate)
        {
            try
            {
                var authHeader = AuthHeaderManager.GetBaiduAuthHeader(a);
                if (authHeader == null) return null;

                BLL.Baidu.BaiduReportHelper rpt = new BLL.Baidu.BaiduReportHelper();
                // Both bounds are cut to yyyy-MM-dd, so any time of day in them is dropped.
                return rpt.GetAccountDaily(authHeader, startDate.ToString("yyyy-MM-dd"),endDate.ToString("yyyy-MM-dd"));
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取点睛账户数据
        /// </summary>
        /// <param name="aAccount"></param>
        /// <param name="aStartDate"></param>
        /// <param name="aEndDate"></param>
        /// <returns></returns>
        public static List<WarnAlertRptHourItem> GetDianjingAccountReport(ResAccList aAccount, DateTime aStartDate, DateTime aEndDate)
        {
            try
            {
                // Rows cover all device types. Any exception becomes null.
                return BLL.Dianjing.DianjingDownloadFileHelper.GetDianjingTodayAccountReport(aAccount, aStartDate, aEndDate, EDeviceType.All);
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error(e);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 筛选没部位头条的账户且过滤掉已添加过预警的账户
        /// </summary>
        /// <param name="accIds"></param>
        /// <returns></returns>
        public static List<AccAdd> FilterTouTiaoAccount(IEnumerable<AccAdd> accIds)
        {
            // A null input gives an empty list. Otherwise, in input order, it keeps only the
            // entries whose Aid is not already a TouTiao account in MResAccList.
            if (accIds == null) return new List<AccAdd>();
            //筛选没有预警的账户
            var ls = new List<AccAdd>();
            foreach (var accId in accIds)
            {
                if (AccountManager.MResAccList.FindIndex(a => a.Plat == EPlatform.TouTiao && a.Aid == accId.Aid) == -1)
                {
                    ls.Add(accId);
                }
            }
            return ls;
        }

        public static List<long> FilterAccount(List<long> accIds,EPlatform plat)
        {
            if (accIds == null) return new List<long>();
            else if (AccountManager.mViewSource == null) return accIds;
            else
            {
                // This keeps only the IDs with no row of the given platform in mViewSource,
                // checking every row for each ID. When mViewSource is null, the input list itself
                // is returned rather than a copy.
                return accIds.FindAll(delegate (long a)
                {
                    foreach (var item in AccountManager.mViewSource)
                    {
                        if (item.EPlatform == plat && item.AccountID == a)
                        {
                            return false;
                        }
                    }
                    return true;
                });

            }
        }



        /// <summary>
        /// 毫秒级别时间戳
        /// </summary>
        /// <param name="defValue"></param>
        /// <returns></returns>
        public static long GetTimeStamp_Millisecond(DateTime defValue)
        {
            // The epoch is taken as local time, so the result counts from the local 1970 midnight.
            // A DateTime has 10,000 ticks per millisecond, so one second after that point gives
            // 10,000,000 ticks, which becomes 1000.
            DateTime sp = (TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0)));
            return System.Convert.ToInt64((defValue.Ticks - sp.Ticks) / 10000);
        }

        #region 返回预警提示字符串
        /// <summary>
        /// 返回预警提示字符串
        /// </summary>
        /// <param name="warnalert"></param>
        /// <returns></returns>
        public static string GetWarnDesc(WarnAlertItemRsp warnalert)
        {
            // Each rule appends a fragment ending in a full-width semicolon. The three space types
            // are added at most once each through the Contains checks, and the status rule adds no
            // separator. For example, a balance rule of 100 plus a daily budget rule of 50 gives
            // 余额小于100；日预算小于50。 A null ais, or any other exception, returns an empty string.
            try
            {
                string rst = "";
                foreach (var item in warnalert.ais)
                {
                    switch (item.wt)
                    {
                        case EWarnType.AccStatusValid:
                            rst += "有权限";
                            break;
                        case EWarnType.AccBalanceLesser:
                            rst += "余额小于" + item.wv + "；";
                            break;
                        case EWarnType.AccDayBudgetFixLesser:
                            rst += "日预算小于" + item.wv + "；";
                            break;
                        case EWarnType.AccDayBudgetCostLesser:
                            rst += "总预算小于" + item.wv + "；";
                            break;
                        case EWarnType.AccDayBudgetPercentLesser:
                            rst += "总预算小于" + item.wv + "；";
                            break;
                        case EWarnType.AccDayCostGreaterEqual:
                            rst += "消费大于max(" + item.wv + ")；";
                            break;
                        case EWarnType.AccDayClickGreaterEqual:
                            rst += "点击大于max(" + item.wv + ")；";
                            break;
                        case EWarnType.AccDayDisplayGreaterEqual:
                            rst += "展现大于max(" + item.wv + ")；";
                            break;

                        case EWarnType.AccDaySpaceCost:
                            if (!rst.Contains("IP访问")) rst += "IP访问异常；";
                            break;
                        case EWarnType.AccDaySpaceClick:
                            if (!rst.Contains("最大网络数"))
                                rst += "超过最大网络数；";
                            break;
                        case EWarnType.AccDaySpaceDisplay:
                            if (!rst.Contains("设备数异常"))
                                rst += "设备数异常；";
                            break;
                        case EWarnType.None:
                            break;
                        default:
                            break;
                    }
                }
                // Trailing full-width semicolons are trimmed and one full-width period is added.
                // With no matching rules the result stays an empty string.
                if (!string.IsNullOrWhiteSpace(rst))
                {
                    rst = rst.TrimEnd('；') + "。";
                }
                return rst;
            }
            catch (Exception e)
            {
                AppLog.Log.Print.Error("GetWarnDesc", e);
                return "";
            }

        }
        #endregion
    }
}
