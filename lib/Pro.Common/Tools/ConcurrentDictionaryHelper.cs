using System.Collections.Concurrent;

namespace Pro.Common.Tools
{
    /// <summary>A map shared between threads: reading an absent key gives the default, writing replaces.</summary>
    public class ConcurrentDictionaryHelper<TKey, TValue>
    {
        private readonly ConcurrentDictionary<TKey, TValue> _Dict = new ConcurrentDictionary<TKey, TValue>();

        public TValue Get(TKey aKey)
        {
            return _Dict.TryGetValue(aKey, out TValue _Value) ? _Value : default(TValue);
        }

        public void Set(TKey aKey, TValue aValue)
        {
            _Dict[aKey] = aValue;
        }

        public bool Remove(TKey aKey)
        {
            return _Dict.TryRemove(aKey, out _);
        }

        public bool ContainsKey(TKey aKey)
        {
            return _Dict.ContainsKey(aKey);
        }
    }

    /// <summary>Time spans in milliseconds.</summary>
    public static class BSystem
    {
        public const int HOUR = 60 * 60 * 1000;
    }
}
