using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 带过期时间的缓存：每项在加入 aExpireMs 毫秒后失效，每隔 aCheckMs 毫秒清除失效项
    /// </summary>
    public class ExpireDictionary<TKey, TValue>
    {
        private readonly ConcurrentDictionary<TKey, Tuple<DateTime, TValue>> mItems = new ConcurrentDictionary<TKey, Tuple<DateTime, TValue>>();
        private readonly int mExpireMs;
        private readonly Timer mTimer;

        public ExpireDictionary(int aExpireMs, int aCheckMs)
        {
            mExpireMs = aExpireMs;
            mTimer = new Timer(delegate { foreach (TKey tKey in mItems.Keys) { if (IsExpired(tKey)) mItems.TryRemove(tKey, out _); } }, null, aCheckMs, aCheckMs);
        }

        private bool IsExpired(TKey aKey)
        {
            return mItems.TryGetValue(aKey, out Tuple<DateTime, TValue> tItem) && (DateTime.Now - tItem.Item1).TotalMilliseconds >= mExpireMs;
        }

        /// <summary>加入或替换，重新计时</summary>
        public void Add(TKey aKey, TValue aValue)
        {
            mItems[aKey] = Tuple.Create(DateTime.Now, aValue);
        }

        public bool ContainsKey(TKey aKey)
        {
            return mItems.ContainsKey(aKey) && !IsExpired(aKey);
        }

        public bool TryGetValue(TKey aKey, ref TValue aValue)
        {
            if (!ContainsKey(aKey) || !mItems.TryGetValue(aKey, out Tuple<DateTime, TValue> tItem)) return false;
            aValue = tItem.Item2;
            return true;
        }
    }
}
