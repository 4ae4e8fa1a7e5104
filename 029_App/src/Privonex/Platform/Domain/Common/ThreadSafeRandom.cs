using System;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 每个线程各自的随机数（System.Random 不可跨线程共用）
    /// </summary>
    public static class ThreadSafeRandom
    {
        private static int seed = Environment.TickCount;

        private static readonly ThreadLocal<Random> local = new ThreadLocal<Random>(() => new Random(Interlocked.Increment(ref seed)));

        public static Random ThreadsRandom
        {
            get { return local.Value; }
        }
    }
}
