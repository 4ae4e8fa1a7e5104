/*
 * Loads the signed-in user's permission sets into static fields, pushes them to
 * DataStatementManager, and caches per-account Baidu API logins. LoadPermissions runs a fixed
 * chain of gateway fetches: profile, account, data, plan, feature items, current product and
 * KuaiShou. It returns false at the first failed fetch or exception, and raises Loaded only when
 * every step succeeds. LoadBasicPermissions repeats only the data and plan steps. BaiduLoginCache
 * keys logins and enabled flags by a number built from the current user's Uid and the account Aid.
 * EnsureLogin holds a per-account lock while it first retries cached credentials, then fetches
 * fresh ones and checks them against the Baidu account feed service.
 */
using FontAwesome.WPF;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

using Jw.Common;
using Jw.SDK;
using Jw.SDK.Baidu;
using Jw.SDK.Lanmenia;
using Jw.SDK.QH360;
using Jw.SDK.Velsalix;
using Jw.SDK.Sogou;
using Jw.SDK.Toutiao;

using Privonex.Loginapi;
using Privonex.Loginapi.MyEnum;

using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.Table;
using Privonex.MainSDK.V2.MyModels.Per;
using Privonex.MainSDK.V2.MyModels.Permissions.V2;

using Privonex.Platform.Client.Manager;


namespace Permissions.Sync
{
    #region PermissionLoader
    internal class PermissionLoader
    {
        /// <summary>
        /// Raised only at the very end of a fully successful LoadPermissions; LoadBasicPermissions
        /// never raises it.
        /// </summary>
        internal static event Action Loaded;

        /// <summary>
        /// These fields start as empty objects and are reassigned step by step, so a load that
        /// fails partway leaves the earlier fields updated and the later ones holding the previous
        /// load's values.
        /// </summary>
        internal static ResPers ProfileRecord = new ResPers();
        internal static ResPers AccountRecord = new ResPers();
        internal static Permission_DataPermission DataPermission = new Permission_DataPermission();
        internal static Permission_Platform Platform = new Permission_Platform();
        /// <summary>
        /// Holds only the feature items whose EDate was later than the clock at the last successful
        /// feature step.
        /// </summary>
        internal static List<PerItem> ActivePerItems = new List<PerItem>();
        internal static Permission_KuaiShou KuaiShouPermission = new Permission_KuaiShou();

        //外部菜单权限控制
        internal static bool LoadPermissions()
        {
            try
            {
                ResPers rRes1009;
                string e1009;
                // Each gateway call reports success through its return value and the error text
                // through the out string; a false return is logged and ends the whole load with
                // false.
                if (!UserDataGateway.GetProfileRecord(out rRes1009, out e1009))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("外部用户权限获取错误：" + e1009);
                    return false;
                }

                ProfileRecord = rRes1009;
                // A successful call can still yield null, and replacing it with an empty record
                // keeps ProfileRecord non-null for readers.
                if (ProfileRecord == null)
                {
                    ProfileRecord = new ResPers();
                }

                ResPers rRes10091;
                string e10091;
                if (!UserDataGateway.GetAccountRecord(out rRes10091, out e10091))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("外部用户权限获取错误：" + e10091);
                    return false;
                }

                AccountRecord = rRes10091;
                if (AccountRecord == null)
                {
                    AccountRecord = new ResPers();
                }

                //用户-数据权限
                ResPers rRes3;
                string e3;
                if (!UserDataGateway.GetDataPermission(out rRes3, out e3))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户用户数据权限失败：" + e3);
                    return false;
                }

                // When the response or its Details is null, DataPermission keeps the value from
                // the previous load instead of being reset.
                if (rRes3 != null && rRes3.Details != null)
                {
                    DataPermission = MyJson.Deserialize<Permission_DataPermission>(rRes3.Details);
                }

                // Null here means Deserialize produced nothing, so the statement manager's data
                // permissions are cleared rather than left from before.
                if (DataPermission == null)
                {
                    DataPermission = new Permission_DataPermission();

                    DataStatementManager.ClearDataPermission();
                }
                else
                {
                    // Plain users go through ApplyUserDataPermission without the parsed object;
                    // every other role has the deserialized DataPermission applied.
                    if (RuntimeManager.CurrrentUser.Role == UserRole.User)
                    {
                        DataStatementManager.ApplyUserDataPermission();
                    }
                    else
                    {
                        DataStatementManager.ApplyDataPermission(DataPermission);
                    }
                }

                List<PlanPerItemRsp> x4;
                string e4;
                if (!PlanPerItemLoader.LoadPlanPerItems(out x4, out e4))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("计划权限列表失败：" + e4);
                    return false;
                }

                DataStatementManager.ApplyPlanPerItems(x4);


                //用户-功能权限
                List<PerItem> x5;
                string e5;
                if (!UserDataGateway.GetPerItems(out x5, out e5))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户用户账户权限获取错误：" + e5);
                    return false;
                }

                // Read once so that every item is compared against the same instant.
                var _CurrentTime = ClockSource.GetNow();

                // Emptied first so that a null or empty x5 leaves no stale items; a non-empty x5
                // replaces the list with a new one from FindAll.
                if (ActivePerItems == null)
                {
                    ActivePerItems = new List<PerItem>();
                }
                else
                {
                    ActivePerItems.Clear();
                }

                if (x5 != null && x5.Count > 0)
                {
                    // Keeps an item only if its EDate is strictly after now: with now at noon, an
                    // item ending yesterday is dropped and one ending tomorrow is kept.
                    ActivePerItems = x5.FindAll(c => { return _CurrentTime < c.EDate; });
                }

                //平台权限
                ResPers rResa;
                string ea;
                // The product here comes from SessionContext, while the KuaiShou permission below
                // is always requested for that product explicitly.
                if (!UserDataGateway.GetProductPermission(SessionContext.GetCurrentProduct(), out rResa, out ea))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("平台权限获取失败：" + ea);
                    return false;
                }

                if (rResa != null && rResa.Details != null)
                {
                    Platform = MyJson.Deserialize<Permission_Platform>(rResa.Details);
                }

                // As with DataPermission, null Details keep the previous Platform, and a null
                // deserialization result becomes an empty object.
                if (Platform == null)
                {
                    Platform = new Permission_Platform();
                }


                // Reset before the fetch, so a response with empty Details leaves a fresh empty
                // object rather than the previous load's value.
                KuaiShouPermission = new Permission_KuaiShou();

                ResPers rRes4;
                string e4a;
                if (!UserDataGateway.GetProductPermission(EProduct.KuaiShou, out rRes4, out e4a))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("快手账户权限失败：" + e4a);
                    return false;
                }

                if (rRes4 != null && !string.IsNullOrEmpty(rRes4.Details))
                    KuaiShouPermission = MyJson.Deserialize<Permission_KuaiShou>(rRes4.Details);


                // The null-conditional call does nothing when no handler is attached.
                Loaded?.Invoke();

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the Loaded handlers, makes the load
                // return false.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("菜单权限控制失败：", ex);
                return false;
            }
        }


        //内部菜单权限控制   
        internal static bool LoadBasicPermissions()
        {
            // Unlike LoadPermissions, this path applies DataPermission regardless of the user's
            // role and touches no other field.
            try
            {
                //用户-数据权限
                ResPers rRes3;
                string e3;
                if (!UserDataGateway.GetDataPermission(out rRes3, out e3))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户用户数据权限失败：" + e3);
                    return false;
                }

                if (rRes3 != null && rRes3.Details != null)
                {
                    DataPermission = MyJson.Deserialize<Permission_DataPermission>(rRes3.Details);
                }

                if (DataPermission == null)
                {
                    DataPermission = new Permission_DataPermission();

                    DataStatementManager.ClearDataPermission();
                }
                else
                {
                    DataStatementManager.ApplyDataPermission(DataPermission);
                }

                List<PlanPerItemRsp> x4;
                string e4;
                if (!PlanPerItemLoader.LoadPlanPerItems(out x4, out e4))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("计划权限列表失败：" + e4);
                    return false;
                }

                DataStatementManager.ApplyPlanPerItems(x4);


                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("服务登录成功-->菜单权限控制失败：", ex);
                return false;
            }
        }
    }
    #endregion
}

namespace Baidu.Login
{
    #region BaiduLoginCache
    //百度接口公共类
    internal class BaiduLoginCache
    {
        /// <summary>
        /// Both caches use BuildKey, so one Aid gets separate entries under different signed-in
        /// users; with no current user, every Aid maps to -1 and shares one entry.
        /// </summary>
        private static ConcurrentDictionary<decimal, ResLogonBaidu> LogonCache = new ConcurrentDictionary<decimal, ResLogonBaidu>();
        /// <summary>
        /// A missing entry counts as enabled in IsAccountEnabled; a stored false makes EnsureLogin
        /// fail without fetching.
        /// </summary>
        private static ConcurrentDictionary<decimal, bool> EnabledCache = new ConcurrentDictionary<decimal, bool>();

        /// <summary>
        /// Keyed by the raw Aid rather than BuildKey, so the same account shares one lock across
        /// users.
        /// </summary>
        private static ConcurrentDictionary<long, object> AccountLocks = new ConcurrentDictionary<long, object>();
        /// <summary>
        /// Guards the check-then-add on AccountLocks so that two threads cannot create different
        /// lock objects for the same Aid.
        /// </summary>
        private static object LocksGate = MyGuid.NewGuid();
        /// <summary>
        /// Codes from the first failure in the account feed response that count as bad credentials;
        /// any other failure code is treated as success by VerifyCredentials.
        /// </summary>
        private static List<long> CredentialFailureCodes = new List<long>()
        {
            801,
            802,
            8201,
            8202,
            8206,
            8401,
            8402,
            8403,
            8408,
            8410,
            8412,
            84271,
            841210,
            894061,
            89405,
            8414,
            8423,
            84260,
            84261,
            84262,
            84263,
            89406,
            89407
        };


        //item---账号Aid 
        internal static bool? HasLogon(long item)
        {
            ResLogonBaidu rLogin;
            // Returns the same tri-state as TryGetLogon and discards the cached login.
            return TryGetLogon(item, out rLogin);
        }


        /// <summary>
        /// Returns true with res set for a cached non-null login, false for a cached null or any
        /// exception, and null when nothing was ever stored for the key.
        /// </summary>
        internal static bool? TryGetLogon(long Aid, out ResLogonBaidu res)
        {
            res = null;

            try
            {
                decimal key = BuildKey(Aid);

                if (LogonCache.TryGetValue(key, out res))
                {
                    if (res == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }

               return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("判断是否登录过百度接口失败：", ex);
                return false;
            }
        }

        internal static void StoreLogon(long Aid, ResLogonBaidu res)
        {
            try
            {
                decimal key = BuildKey(Aid);

                // Storing null marks the account as failed, so TryGetLogon later returns false
                // rather than null.
                LogonCache[key] = res;

                // The login status is reported on every store: true for a login and false for a
                // cleared entry.
                if(res != null)
                {
                    AccessGuard.LoginStatusReporter.ReportLoginStatus(EPlatform.BaiduApi, Aid, true);
                }
                else
                {
                    AccessGuard.LoginStatusReporter.ReportLoginStatus(EPlatform.BaiduApi, Aid, false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加是否登录过百度接口失败：", ex);
            }
        }


        private static bool IsAccountEnabled(ResAccList item)
        {
            try
            {
                decimal key = BuildKey(item.Aid);

                bool res;

                // Unknown accounts default to enabled so that the first EnsureLogin attempts a
                // fetch; exceptions count as disabled.
                if (EnabledCache.TryGetValue(key, out res))
                    return res;

                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("判断是否鉴权过账户失败：", ex);
                return false;
            }
        }

        internal static void SetAccountEnabled(ResAccList item, bool res)
        {
            try
            {
                decimal key = BuildKey(item.Aid);
                EnabledCache[key] = res;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加是否鉴权过账户失败：", ex);
            }
        }

        private static object GetAccountLock(ResAccList item)
        {
            try
            {
                object mLock = MyGuid.NewGuid();

                // ContainsKey and the indexer store are two separate operations, so both run under
                // LocksGate to keep them paired.
                lock (LocksGate)
                {
                    if (AccountLocks.ContainsKey(item.Aid))
                    {
                        mLock = AccountLocks[item.Aid];
                    }
                    else
                    {
                        mLock = MyGuid.NewGuid();
                        AccountLocks[item.Aid] = mLock;
                    }
                }

                return mLock;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("返回Lock失败：", ex);

                return MyGuid.NewGuid();
            }
        }

        internal static ELoginApiStatus EnsureLogin(ResAccList item)
        {
            try
            {
                // A null item or a non-Baidu account returns Normal without touching any cache.
                if (item == null || item.Plat != EPlatform.BaiduApi) return ELoginApiStatus.Normal;

                lock (GetAccountLock(item))
                {
                    ResLogonBaidu r;
                    var b = TryGetLogon(item.Aid, out r);

                    // Only a cached non-null login (true) is reused; its credentials are copied
                    // into item so that VerifyCredentials checks them. A failed check falls
                    // through to a fresh fetch.
                    if (b == true)
                    {
                        item.LName = r.ln;
                        item.LPwd = r.pwd;

                        if (VerifyCredentials(item) == ELoginApiStatus.Success)
                            return ELoginApiStatus.Success;
                    }

                    // After a failure has marked the account disabled, later calls return failure
                    // here without fetching until something sets it enabled again.
                    if (!IsAccountEnabled(item))
                    {
                        //设置为空
                        StoreLogon(item.Aid, null);

                        return ELoginApiStatus.FiledWithAccOrPwd;
                    }

                    ResLogonBaidu r1;

                    // On a first call with empty caches, TryGetLogon gives null and the account
                    // counts as enabled, so this fetch decides the outcome: success caches r1, and
                    // failure clears the login and disables the account.
                    if (FetchAndVerify(item, out r1) != ELoginApiStatus.Success)
                    {
                        //设置为空
                        StoreLogon(item.Aid, null);

                        //设置为失败
                        SetAccountEnabled(item, false);

                        return ELoginApiStatus.FiledWithAccOrPwd;
                    }

                    SetAccountEnabled(item, true);

                    StoreLogon(item.Aid, r1);

                    return ELoginApiStatus.Success;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("百度登录鉴权失败：", ex);

                return ELoginApiStatus.FiledWithAccOrPwd;
            }
        }

        private static ELoginApiStatus FetchAndVerify(ResAccList item, out ResLogonBaidu res)
        {
            res = null;

            try
            {
                string e;

                if (!BaiduAccountFetcher.FetchLogon(item.Aid, out res, out e))
                {
                    return ELoginApiStatus.FiledWithAccOrPwd;
                }

                // If FetchLogon succeeds but yields null, the item keeps its existing LName and
                // LPwd for the verification.
                if(res != null)
                {
                    item.LName = res.ln;
                    item.LPwd = res.pwd;
                }

                // Only FiledWithAccOrPwd counts as failure; Normal, from no failure details or an
                // exception during verification, still gives Success.
                if (VerifyCredentials(item) == ELoginApiStatus.FiledWithAccOrPwd)
                {
                    return ELoginApiStatus.FiledWithAccOrPwd;
                }

                return ELoginApiStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("第三方百度登录鉴权失败：", ex);
                return ELoginApiStatus.FiledWithAccOrPwd;
            }
        }

        private static ELoginApiStatus VerifyCredentials(ResAccList item)
        {
            try
            {
                Jw.SDK.Baidu.Feed.AuthHeader rAuthHeader = new Jw.SDK.Baidu.Feed.AuthHeader();
                rAuthHeader.Username = item.LName;
                rAuthHeader.Password = item.LPwd;
                rAuthHeader.Token = item.AToken;

                // Uses the item's stored AToken together with the login name and password.
                var rs = new Jw.SDK.Baidu.Feed.Api.AccountFeedService().getAccountFeed(rAuthHeader);

                // Outcomes: a SUCCESS status gives Success; a first failure code in the list gives
                // FiledWithAccOrPwd; any other first failure gives Success; no failures gives
                // Normal, as does an exception.
                if (rs.status == Jw.SDK.Baidu.Feed.ResultStatus.SUCCESS)
                {
                    return ELoginApiStatus.Success;
                }

                if (rs.header != null && rs.header.failures != null && rs.header.failures.Length > 0)
                {
                    Jw.SDK.Baidu.Feed.ResFailure item1 = rs.header.failures[0];

                    if (CredentialFailureCodes.Contains(item1.code))
                    {
                        return ELoginApiStatus.FiledWithAccOrPwd;
                    }

                    return ELoginApiStatus.Success;
                }

                return ELoginApiStatus.Normal;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("第三方百度账号密码校验失败：", ex);
                return ELoginApiStatus.Normal;
            }
        }

        private static decimal BuildKey(long Aid)
        {
            try
            {
                if (RuntimeManager.CurrrentUser == null)
                {
                    return decimal.MinusOne;
                }

                // Joins the decimal digits of both numbers: Uid 12 and Aid 345 give "12345", which
                // becomes 12345m. A negative Aid such as -5 gives "12-5", and a digit string
                // beyond decimal's range both make the conversion throw, so the catch returns -1.
                return Convert.ToDecimal(string.Format("{0}{1}", RuntimeManager.CurrrentUser.Uid, Aid));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加汇川接口登录映射队列失败：", ex);
                return decimal.MinusOne;
            }
        }
    }
    #endregion
}
