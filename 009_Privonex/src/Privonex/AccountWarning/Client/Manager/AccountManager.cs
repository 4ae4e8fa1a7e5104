/*
 * Keeps static, process-wide account state for the warning client and turns warning data into
 * display text. The account list is loaded lazily through ServiceManager and reloaded when
 * IsRefAccounts is set. A locked dictionary holds per-account login results, and an observable
 * collection holds the warning rows that DelWarnAcc and FindAccount search. The remaining methods
 * forward single requests to ServiceManager or to a fresh UserService; per-platform login helpers
 * check token validity.
 */
using AppLogging;
using Jw.Common;
using Jw.Control;
using Privonex.AccountWarning.Client.BLL;
using Privonex.AccountWarning.Client.BLL.Toutiao;
using Privonex.AccountWarning.Client.Extensions;
using Privonex.AccountWarning.Domain.Enums;
using Privonex.AccountWarning.Domain.Models;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Privonex.AccountWarning.Client.Manager{
    public class AccountManager{
        /// <summary>
        /// Set to true to force the next read of MResAccList to reload from ServiceManager; the
        /// getter clears it again after reloading.
        /// </summary>
        public static bool IsRefAccounts { get; set; } = false;

        private static List<ResAccList> _mResAccList = null;

        /// <summary>
        /// Loads on first read, and again on the first read after IsRefAccounts is set, so callers
        /// always get the cached list between refreshes; a reload replaces the list object,
        /// dropping entries added through AddAccData.
        /// </summary>
        public static List<ResAccList> MResAccList
        {
            get
            {
                if (_mResAccList == null || IsRefAccounts)
                {
                    _mResAccList = ServiceManager.GetAccListInfo();

                    IsRefAccounts = false;
                }
                return _mResAccList;
            }
        }

        /// <summary>
        /// Login result per account id; every read and write in this class locks on the dictionary
        /// itself.
        /// </summary>
        public static Dictionary<long, bool> mDicLoginStatus = new Dictionary<long, bool>();

        static int _WarnAccountCount = 0;

        /// <summary>
        /// 记录预警组中异常数
        /// </summary>
        public static int WarnAccountCount{
            get
            {
                return _WarnAccountCount;
            }
            set
            {
                _WarnAccountCount = value;
            }
        }

        /// <summary>
        /// Shared warning rows; DelWarnAcc removes from it and FindAccount searches it, and being
        /// observable it raises change notifications on each removal.
        /// </summary>
        static ObservableCollection<AccountAlertModel> _mViewSource = new ObservableCollection<AccountAlertModel>();

        public static ObservableCollection<AccountAlertModel> mViewSource{
            get
            {
                return _mViewSource;
            }
            set
            {
                _mViewSource = value;
            }
        }

        /// <summary>
        /// Returns null when no result has been recorded for the id, so callers can tell "never
        /// checked" apart from a stored false; if an exception is caught it logs and returns false.
        /// </summary>
        public static bool? GetLoginStatus(long aID)
        {
            try
            {
                bool? lRet = null;

                // The lock covers only the following if statement, so the lookup and read happen
                // under the same lock.
                lock (mDicLoginStatus)
                if (mDicLoginStatus.ContainsKey(aID))
                {
                    lRet = mDicLoginStatus[aID];
                }

                return lRet;
            }
            catch (Exception exc)
            {
                AppLog.Log.Print.Error("Client.AccountManager.GetLoginStatus发生异常。", exc);
                return false;
            }
        }

        public static void SetLoginStatus(long aID, bool aResult)
        {
            try
            {
                // The indexer adds a new entry or overwrites an existing one, so repeated calls
                // for one id keep only the latest result.
                lock (mDicLoginStatus) mDicLoginStatus[aID] = aResult;
            }
            catch (Exception exc)
            {
                AppLog.Log.Print.Error("Client.AccountManager.SetLoginStatus发生异常。", exc);
            }
        }

        /// <summary>
        /// Picks a tag string by platform; any platform not listed, baiduOAuth included, gets the
        /// same value as the error path.
        /// </summary>
        public static string GetModelTag(WarnAlertItemRsp aAlert)
        {
            try
            {
                switch (aAlert.plat)
                {
                    case EPlatform.Baidu:
                        return "com.smark.black";
                    case EPlatform.Sogou:
                        return "com.smark.Panda";
                    case EPlatform.Velsalix:
                        return "com.smark.green";
                    case EPlatform.Dianjing:
                        return "com.smark.blue";
                    case EPlatform.TouTiao:
                        return "com.smark.redstyle";
                    default:
                        return "com.smark.black2";
                }
            }
            catch (Exception exc)
            {
                AppLog.Log.Print.Error("Client.AccountManager.GetModelTag发生异常。", exc);
                return "com.smark.black2";
            }
        }

        /// <summary>
        /// Builds one message from all warning items, using the item value wv for types that carry
        /// a number. A null or empty item list gives an empty string.
        /// </summary>
        public static string GetAlertContent(WarnAlertItemRsp aAlert)
        {
            try
            {
                if (aAlert.ais != null && aAlert.ais.Count > 0)
                {
                    String lAlertContent = "";

                    // Items are handled in list order, so the fragments appear in the same order
                    // as the items.
                    foreach (WarnAlertItem item in aAlert.ais)
                    {
                        switch (item.wt)
                        {
                            case EWarnType.AccStatusValid:
                                lAlertContent += "账户状态异常；";
                                break;
                            case EWarnType.AccDayBudgetPercentLesser:
                                lAlertContent += "预计消耗不足" + item.wv + "%；";
                                break;
                            case EWarnType.AccDayBudgetCostLesser:
                                lAlertContent += "预计消耗" + item.wv + "；";
                                break;
                            case EWarnType.AccDaySpaceCost:
                                lAlertContent += "消耗不均匀" + item.wv + "%；";
                                break;
                            case EWarnType.AccDaySpaceClick:
                                lAlertContent += "消耗不均匀" + item.wv  + "；";
                                break;
                            case EWarnType.AccDaySpaceDisplay:
                                lAlertContent += "CPL偏差" + item.wv + "；";
                                break;
                            case EWarnType.AccDayBudgetFixLesser:
                                lAlertContent += "账户限额" + item.wv + "%；";
                                break;
                            case EWarnType.AccDayCostGreaterEqual:
                                lAlertContent += "账户超预算中断" + item.wv + "；";
                                break;
                            case EWarnType.AccDayDisplayGreaterEqual:
                                // These three types carry no value, so a Contains check adds each
                                // fragment at most once even when several items of that type
                                // arrive.
                                if (!lAlertContent.Contains("账户预算不足中断"))
                                {
                                    lAlertContent += "账户预算不足中断；";
                                }
                                break;
                            case EWarnType.AccDayClickGreaterEqual:
                                if (!lAlertContent.Contains("计划预算耗尽中断"))
                                {
                                    lAlertContent += "计划预算耗尽中断；";
                                }
                                break;
                            case EWarnType.AccBalanceLesser:
                                if (!lAlertContent.Contains("账户余额不足"))
                                {
                                    lAlertContent += "账户余额不足；";
                                }
                                break;
                            // Unknown warning types add nothing; if every item is unknown, the
                            // result is only the closing phrase.
                            default:
                                break;
                        }
                    }

                    // TrimEnd removes the separator left after the last fragment before the
                    // closing phrase is added; for example, two items give two fragments with one
                    // separator between them and none before the closing phrase.
                    return lAlertContent.TrimEnd('；') + "，请及时处理！";
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception exc)
            {

                AppLog.Log.Print.Error("Client.AccountManager.GetAlertContent发生异常。", exc);
                return string.Empty;
            }
        }

        /// <summary>
        /// 删除预警账户
        /// </summary>
        /// <param name="warnAlertDelReq"></param>
        public static void DelWarnAcc(WarnAlertDelReq warnAlertDelReq)
        {
            try
            {
                List<WarnAlertDelItem> lAlertDelItem = new List<WarnAlertDelItem>();

                // When the request or its list is null or empty, no items are expanded and the
                // request is passed to the service unchanged.
                if (warnAlertDelReq != null && warnAlertDelReq.ls != null && warnAlertDelReq.ls.Count > 0)
                {
                    foreach (WarnAlertDelItem item in warnAlertDelReq.ls)
                    {
                        lAlertDelItem.Add(item);

                        // Each Baidu item is sent together with a baiduOAuth item that
                        // has the same aid and uid, so both alert records are deleted.
                        switch (item.plat)
                        {
                            case EPlatform.Baidu:
                                lAlertDelItem.Add(new WarnAlertDelItem() { plat = EPlatform.baiduOAuth, aid = item.aid, uid = item.uid });
                                break;
                            default:
                                break;
                        }
                    }

                    // The expanded list replaces the caller's list, so the request object the
                    // caller holds is changed as well.
                    warnAlertDelReq.ls = lAlertDelItem;
                }

                // The server delete runs before any local rows are removed, so if it throws, the
                // catch logs the error and mViewSource is left untouched.
                ServiceManager.DelAccAlert(warnAlertDelReq);

                // Rows are matched by account id alone, so every row with that id is removed on
                // any platform; the added baiduOAuth items match rows already removed and change
                // nothing.
                foreach (WarnAlertDelItem item in warnAlertDelReq.ls)
                {
                    for (int i = 0; i < mViewSource.Count; i++)
                    {
                        if (mViewSource[i].AccountID == item.aid)
                        {
                            mViewSource.Remove(mViewSource[i]);
                            // Stepping back after Remove keeps the index on the element that moved
                            // into the freed slot; without it, adjacent rows with the same id
                            // would be skipped.
                            i--;
                        }
                    }
                }
                    
                

                return;
            }
            catch (Exception exc)
            {

                AppLog.Log.Print.Error("Client.AccountManager.DelWarnAcc发生异常。", exc);
            }          
        }

        public static void SetAccWarn(WarnAlertItemRsp warnAlert)
        {
            try
            {
                // Exceptions from the service call are logged and not rethrown, so callers get no
                // sign of failure.
                ServiceManager.SetAccData(warnAlert);
            }
            catch (Exception exc)
            {
                AppLog.Log.Print.Error("SetAccWarn", exc);
            }
        }

        public static void AddAccData(ResAccList resAccList)
        {
            // Reading MResAccList first may trigger a load or refresh, and the new entry is added
            // to whatever list that returns.
            MResAccList.Add(resAccList);
        }

        /// <summary>
        /// Returns true when the token is not valid, meaning the login check did not report
        /// success; platforms without a case return false.
        /// </summary>
        public static bool CheckAccountToken(AccountAlertModel accModel)
        {
            switch (accModel.EPlatform)
            {
                case EPlatform.Sogou:
                    return !(SogouLogin.CheckLoginStatus(accModel.AccountID, false) == ELoginApiStatus.Sucessed);
                case EPlatform.Baidu:
                    return !(BaiduLogin.CheckLoginStatus(accModel.AccountID, false) == ELoginApiStatus.Sucessed);
                case EPlatform.Velsalix:
                    return !(VelsalixLogin.CheckLoginStatus(accModel.AccountID, false) == ELoginApiStatus.Sucessed);
                case EPlatform.Dianjing:
                    return !(DianjingLogin.CheckLoginStatus(accModel.AccountID, false) == ELoginApiStatus.Sucessed);
                case EPlatform.TouTiao:
                    // Toutiao uses a token test instead of a login status check, and the result is
                    // negated in the same way.
                    return !BLL.Toutiao.ToutiaoLoginHelper.TestToken(accModel.AccountID);
                default:
                    return false;
            }
        }

        public static AccountAlertModel FindAccount(long accId, EPlatform plat)
        {
            // Returns null early when there are no rows, and also when no row matches both the
            // platform and the account id.
            if (mViewSource == null || mViewSource.Count <= 0)
            {
                return null;
            }

            return mViewSource.Find(x => x.EPlatform == plat && x.AccountID == accId);
        }

        public static Result<object> SetWarnInfo(WarnAlertInfo info)
        {
            // A new UserService is created for each call, and the single info is wrapped in a
            // one-item list for the batch call.
            UserService userService = new UserService();
            return userService.SetWarnInfo(new List<WarnAlertInfo>() { info });
        }

        public static Result<object> SetWarnRptHour(long aid, double bg, EPlatform plat, List<WarnAlertRptHourItem> postData, DateTime startTime, DateTime endTime)
        {
            UserService userService = new UserService();
            // The start and end times map to rptsd and rpted, the creation time rptcd is taken
            // from the local clock at call time, and valid is always true.
            WarnAlertAccHourRptReq warnAlertInfo = new WarnAlertAccHourRptReq
            {
                aid = aid,
                bg = bg,
                plat = plat,
                rptcd = DateTime.Now,
                rpted = endTime,
                rptsd = startTime,
                valid = true,
                rptHours = postData
            };
            return userService.SetWarnRptHour(new List<WarnAlertAccHourRptReq>() { warnAlertInfo });
        }
    }
}
