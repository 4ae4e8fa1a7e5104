/*
 * Limits how often delegates run. MySemaphore first takes a slot from a Semaphore, which caps how
 * many delegates run at the same time. Then, under lockObject, it waits until at least
 * intervalTime ms have passed since the previous start, restarts the shared Stopwatch, runs the
 * delegate and releases the slot. MySemaphores keeps one MySemaphore per long id and creates it on
 * first use, so the limits apply per id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Common
{
    public class MySemaphore
    {
        private readonly object lockObject;
        private readonly int intervalTime; // 请求间隔时间（毫秒）
        private readonly Semaphore semaphore;
        /// <summary>
        /// Measures the time since the last permitted start. It is started in the constructor, so
        /// even the first call waits until intervalTime ms have passed since construction.
        /// </summary>
        private readonly Stopwatch stopwatch = new Stopwatch();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySemaphore(int initialCount, int maximumCount, int intervalTime)
        {
            this.lockObject = new object();
            this.intervalTime = intervalTime; // 间隔时间请求最小时间间隔

            this.semaphore = new Semaphore(initialCount, maximumCount);
            this.stopwatch.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object WaitOne(Func<object> func)
        {
            try
            {
                // Blocks until a semaphore slot is free; only callers that hold a slot then
                // compete for lockObject and the spacing check.
                this.semaphore.WaitOne();

                lock (this.lockObject)
                {
                    // Example: intervalTime 1000 with 400 ms elapsed gives a sleep of 601 ms. The
                    // +1 lands the wake-up just past the limit, and the loop checks again in case
                    // Sleep returned early.
                    while (stopwatch.ElapsedMilliseconds < intervalTime)
                    {
                        int sleepTime = (int)( intervalTime - stopwatch.ElapsedMilliseconds ) + 1;
                        Thread.Sleep(sleepTime);
                    }
                    stopwatch?.Restart();
                }

                // Runs outside the lock, so delegates that have passed the spacing check can
                // overlap, up to the semaphore count. The finally block releases the slot even
                // when func throws.
                return func.Invoke();
            }
            finally
            {
                this.semaphore?.Release(); // 释放信号量，允许其他线程进入
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WaitOne(Action func)
        {
            try
            {
                this.semaphore.WaitOne();

                lock (this.lockObject)
                {
                    while (stopwatch.ElapsedMilliseconds < intervalTime)
                    {
                        int sleepTime = (int)( intervalTime - stopwatch.ElapsedMilliseconds ) + 1;
                        Thread.Sleep(sleepTime);
                    }
                    stopwatch?.Restart();
                }

                func.Invoke();
            }
            finally
            {
                this.semaphore?.Release(); // 释放信号量，允许其他线程进入
            }
        }
    }


    public class MySemaphores
    {
        private readonly object lockObject;
        private readonly int initialCount;
        private readonly int maximumCount;
        private readonly int intervalTime;

        /// <summary>
        /// Each id gets its own semaphore and stopwatch, so calls under different ids are neither
        /// counted nor spaced against each other.
        /// </summary>
        private Dictionary<long, MySemaphore> semDics = new Dictionary<long, MySemaphore>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MySemaphores(int initialCount, int maximumCount, int intervalTime)
        {
            this.lockObject = new object();
            this.initialCount = initialCount; // 初始可用的资源数
            this.maximumCount = maximumCount; // 最大资源数
            this.intervalTime = intervalTime; // 间隔时间请求最小时间间隔
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private MySemaphore GetSemaphore(long id)
        {
            // Lookup and creation of a missing id happen under the lock, so each id gets a single
            // MySemaphore. Entries are never removed.
            MySemaphore semaphore;
            lock(this.lockObject)
            {
                if (false == this.semDics.TryGetValue(id, out semaphore))
                    this.semDics[id] = semaphore = new MySemaphore(this.initialCount, this.maximumCount, this.intervalTime);
            }

            return semaphore;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object WaitOne(long id, Func<object> func)
        {
            return GetSemaphore(id).WaitOne(func);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WaitOne(long id, Action func)
        {
            GetSemaphore(id).WaitOne(func);
        }
    }
}
