using System;
using System.Collections.Generic;
using System.Threading;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 缓存监视：日期变更时清空登记的各缓存（计划、账户数据按天缓存）
    /// </summary>
    public class CacheMonitor
    {
        private static readonly List<Action> _resets = new List<Action>();
        private static Timer _timer;
        private static DateTime _day = DateTime.Today;

        internal static void RegisterReset(Action aReset)
        {
            lock (_resets) _resets.Add(aReset);
        }

        internal static void Start()
        {
            if (_timer == null) _timer = new Timer(o => Check(DateTime.Today), null, 60000, 60000);
        }

        /// <summary>
        /// 日期与上次不同则清空所有登记的缓存
        /// </summary>
        internal static bool Check(DateTime aToday)
        {
            if (aToday == _day) return false;
            _day = aToday;
            Action[] resets;
            lock (_resets) resets = _resets.ToArray();
            foreach (var reset in resets)
            {
                try { reset(); }
                catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("CacheMonitor.Check", ex); }
            }
            return true;
        }
    }

    /// <summary>
    /// 账户数据缓存（按平台与账户），随日期变更清空
    /// </summary>
    public class AccountDataCache
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> _data = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        internal static void Register()
        {
            CacheMonitor.RegisterReset(_data.Clear);
        }

        internal static void Set(Jw.Common.EPlatform aPlatform, long aAccID, object aValue)
        {
            _data[aPlatform + "_" + aAccID] = aValue;
        }

        internal static object Get(Jw.Common.EPlatform aPlatform, long aAccID)
        {
            _data.TryGetValue(aPlatform + "_" + aAccID, out var value);
            return value;
        }
    }
}
