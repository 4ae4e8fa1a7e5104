/*
 * Keeps a process-wide, in-memory cache of promotion plans (MPlanBase) and a per-account load
 * marker, both held in static concurrent dictionaries whose decimal keys are parsed from
 * concatenated digit strings. AddPlan writes both maps. TryGetStatus reads the marker and
 * ResetStatus overwrites it. GetPlansByAccount uses the marker to choose between returning null
 * and scanning every cached plan. Clear and the OnReset callback, handed to CacheMonitor by
 * Register, empty both maps together. Most members catch exceptions, log them and return a default
 * such as null, false or decimal.MinusOne instead of throwing.
 */
namespace App.PlanCaching {

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// 推广计划的数据及增删查改
    /// key accid+platform
    ///         key accid+platform+planid
    /// </summary>
    internal class PlanCache {

        /// <summary>
        /// Marker per account key. The presence of a key means at least one plan was added for that
        /// account. The value is 1 after AddPlan and 0 after ResetStatus.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<decimal, int> loadedAccounts;
        /// <summary>
        /// Plans keyed by PlanKey. A second AddPlan for the same platform, account and plan ID
        /// replaces the earlier object.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<decimal, Privonex.Platform.Domain.Models.Controls.MPlanBase> cachedPlans;

        /// <summary>
        /// OnReset is private, so passing it to CacheMonitor.RegisterReset here is the only way
        /// code outside this class can reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Register() {
            Privonex.Platform.Client.Manager.CacheMonitor.RegisterReset(OnReset);
        }

        /// <summary>
        /// Empties both maps without a try/catch, unlike Clear, so any exception goes to whatever
        /// invokes the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnReset()
        {
            loadedAccounts.Clear();
            cachedPlans.Clear();
        }

        /// <summary>
        /// Counts plans across all accounts and platforms, not accounts. It reads only cachedPlans.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount() {
            return cachedPlans.Count;
        }

/// <summary>
/// 清空缓存
/// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void Clear()
            {
                // Both maps are cleared in one call so no account is left marked as loaded while
                // its plans are gone.
                try
                {
                    loadedAccounts.Clear();
                    cachedPlans.Clear();
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("清空各平台账户关联的推广计划缓存 异常 :", ex);
                }
            }

            /// <summary>
            /// A null plan throws on the first property read; the exception is caught and logged,
            /// and nothing is stored.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void AddPlan(Privonex.Platform.Domain.Models.Controls.MPlanBase plan)
            {
                try
                {
                    // The marker is set on every add, so one added plan makes GetPlansByAccount
                    // return a list for that account. It also turns a marker reset to 0 back into
                    // 1.
                    decimal accId = AccountKey(plan.Platform, plan.AccID);
                    loadedAccounts[accId] = 1;

                    // Example: platform value 2, AccID 1234 and PlanID 56 give the string
                    // "1234256" and the key 1234256.
                    decimal accPlanId = PlanKey(plan.Platform, plan.AccID, plan.PlanID);                    
                    cachedPlans[accPlanId] = plan;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"各平台账户关联的推广计划更新 异常 :", ex);
                }
            }

            /// <summary>
            /// Returns true when the account key is present, with status 1 or 0. Returns false with
            /// status 0 when nothing was added, after a clear, or on an exception.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool TryGetStatus(Jw.Common.EPlatform platform, long accountId, out int status)
            {
                // An out parameter must be assigned on every path, including the catch, so it is
                // set before the try.
                status = 0;
                try
                {
                    decimal accId = AccountKey(platform, accountId);                    
                    return loadedAccounts.TryGetValue(accId, out status);
                }
                catch (Exception ex)
                {

                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"判断某个账户管理下的推广计划是否已加载过 异常 :", ex);
                    return false;
                }
            }

            /// <summary>
            /// Sets the marker to 0 but keeps the key and the plans. TryGetStatus still returns
            /// true with status 0, and GetPlansByAccount still returns the cached plans.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ResetStatus(Jw.Common.EPlatform platform, long accountId)
            {
                try
                {
                    decimal accId = AccountKey(platform, accountId);
                    loadedAccounts[accId] = 0;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"更新某个账户管理下的推广计划的是否已加载标记 异常 :", ex);
                }
            }

            /// <summary>
            /// Returns null when the account has no marker, and an empty list when it has a marker
            /// but no matching plans.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static List<Privonex.Platform.Domain.Models.Controls.MPlanBase> GetPlansByAccount(Jw.Common.EPlatform platform, long accountId)
            {
                try
                {
                    decimal accId = AccountKey(platform, accountId);
                    // ContainsKey only checks presence, so a marker reset to 0 still passes.
                    if (!loadedAccounts.ContainsKey(accId))
                    {
                        return null;
                    }

                    List<Privonex.Platform.Domain.Models.Controls.MPlanBase> result = new List<Privonex.Platform.Domain.Models.Controls.MPlanBase>();
                    // Iterates a snapshot of the keys. TryGetValue then skips any key removed
                    // since the snapshot was taken.
                    List<decimal> ds = cachedPlans.Keys.ToList();
                    foreach (decimal i in ds)
                    {
                        // Matches on each plan's own AccID and Platform rather than on its key.
                        // The cost grows with the total number of cached plans.
                        if(cachedPlans.TryGetValue(i, out var mplans) && mplans.AccID == accountId && mplans.Platform == platform){
                            result.Add(mplans);
                        }
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取某个账户关联的推广计划列表 异常 :", ex);
                    return null;
                }
            }

            /// <summary>
            /// Returns null on a miss, because TryGetValue sets the out value to its default.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Models.Controls.MPlanBase GetPlan(Jw.Common.EPlatform platform, long accountId, long planId) {
                try {
                    decimal accPlanId = PlanKey(platform, accountId, planId);                    
                    cachedPlans.TryGetValue(accPlanId, out var mplans);
                    return mplans;
                } catch (Exception ex) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取某个账户关联的推广计划列表 异常 :", ex);
                    return null;
                }
            }

        /// <summary>
        /// Example: account 1234 and platform value 2 give "12342", which becomes the key 12342.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
            private static decimal AccountKey(Jw.Common.EPlatform platform, long accountId)
            {
                try
                {
                    // A negative platform value puts a minus sign mid-string, for example
                    // "1234-1". That fails to parse, and the catch returns decimal.MinusOne.
                    return Convert.ToDecimal($"{accountId}{(int)platform}");
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取某个账户关联的推广计划列表 异常 :", ex);
                    return decimal.MinusOne;
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static decimal PlanKey(Jw.Common.EPlatform platform, long accountId, long planId)
            {
                try
                {
                    // Two IDs of up to 19 digits each can exceed decimal's roughly 29-digit range.
                    // Convert.ToDecimal then throws OverflowException, and the method returns
                    // decimal.MinusOne.
                    return Convert.ToDecimal($"{accountId}{(int)platform}{planId}");
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取某个账户关联的推广计划列表 异常 :", ex);
                    return decimal.MinusOne;
                }
            }

            /// <summary>
            /// The static constructor runs before the first member access, so both maps exist
            /// before Register, AddPlan or any reader runs.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static PlanCache() {
                loadedAccounts = new System.Collections.Concurrent.ConcurrentDictionary<decimal, int>();
                cachedPlans = new System.Collections.Concurrent.ConcurrentDictionary<decimal, Privonex.Platform.Domain.Models.Controls.MPlanBase>();
            }
    }
}
