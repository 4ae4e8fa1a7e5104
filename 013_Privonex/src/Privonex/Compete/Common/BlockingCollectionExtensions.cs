using System.Collections.Concurrent;

namespace Privonex.Compete.Common
{
    internal static class BlockingCollectionExtensions
    {
        /// <summary>
        /// 取出并丢弃队列中的全部任务
        /// </summary>
        public static void Clear<T>(this BlockingCollection<T> collection)
        {
            T item;
            while (collection.TryTake(out item))
            {
            }
        }
    }
}
