/*
 * Limits how many API calls can start in each window of about one second, using a shared
 * semaphore. WaitOne lazily starts one background thread and then takes a permit. Each successful
 * take is counted in ReleaseCount. The background thread wakes every second and returns exactly
 * that many permits. While it is returning them, WaitFlag makes new callers spin, so no
 * acquisition overlaps the refill.
 */
using Privonex.sogouapi.Common;
using System;
using System.Diagnostics;
using System.Threading;

namespace Privonex.sogouapi.Common
{
    public class APILock
    {

        /// <summary>
        /// Set only by the background thread around each refill. Callers of WaitOne busy-wait while
        /// it is true.
        /// </summary>
        static bool WaitFlag = false;
        static object LockFlag;
        static Stopwatch _sw = new Stopwatch();
        static Thread TSwitch = null;
        static bool IsSwitchRunning = false;
        /// <summary>
        /// Counts permits taken since the last refill. It is read and written only under LockFlag,
        /// so the refill returns exactly what was consumed.
        /// </summary>
        static int ReleaseCount = 0;
        static Semaphore _LockSem;

        /// <summary>
        /// 阻塞当前线程，直到当前 System.Threading.WaitHandle 收到信号。
        ///     加一个x秒一暂时
        /// </summary>
        /// <param name="millisecondsTimeout">等待的毫秒数，或为 System.Threading.Timeout.Infinite（-1）表示无限期等待。</param>
        /// <returns>如果当前实例收到信号，则为 true；如果当前实例永不发出信号，则为 false。</returns>
        public static bool WaitOne(int millisecondsTimeout = 0)
        {
            try
            {
                // Double-checked creation keeps concurrent first callers from starting more than
                // one refill thread.
                if (TSwitch == null)
                {
                    lock (LockFlag)
                    {
                        if (TSwitch == null)
                        {
                            TSwitch = new Thread(ReleaseSemaphore);
                            TSwitch.IsBackground = true;
                            TSwitch.Start();
                        }
                    }
                }

                while (WaitFlag)
                {
                    Thread.Sleep(1);
                }
                bool result = false;
                // Zero (the default) means wait indefinitely rather than poll. Any other value,
                // including -1, is passed through as the timeout.
                if (millisecondsTimeout == 0)
                {
                    result = _LockSem.WaitOne();
                }
                else
                {
                    result = _LockSem.WaitOne(millisecondsTimeout);
                }

                // A timed-out wait took no permit, so it must not be counted, or the refill would
                // push the semaphore past its maximum.
                if (result)
                {
                    lock (LockFlag)
                    {
                        ReleaseCount = ReleaseCount + 1;
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                // A failure looks to the caller the same as a timeout: false and no permit held.
                LogHelper.GetAPIExceptionLogger().Error("APILock.WaitOne", e);
                return false;
            }
        }

        /// <summary>
        /// 释放线程
        /// </summary>
        private static void ReleaseSemaphore()
        {
            try
            {
                IsSwitchRunning = true;
                _sw.Reset();
                _sw.Start();
                while (IsSwitchRunning)
                {
                    // Sleeping 1 ms per loop keeps the check cheap. A refill happens once at least
                    // one second has elapsed since the previous one.
                    if (_sw.Elapsed.TotalSeconds >= 1)
                    {
                        WaitFlag = true;
                        lock (LockFlag)
                        {
                            var count = ReleaseCount;
                            try
                            {
                                if (count > 0)
                                {
                                    // For example, with a limit of 7, if 3 callers got permits
                                    // this second, Release(3) brings the count back to 7.
                                    _LockSem.Release(count);
                                    ReleaseCount = 0;
                                }
                            }
                            catch (Exception e)
                            {
                                // If Release throws, for example by exceeding the maximum count,
                                // ReleaseCount is not reset and carries over to the next refill.
                                LogHelper.GetAPIExceptionLogger().Error("APILock.ReleaseSemaphore.Release", e);
                            }
                        }
                        WaitFlag = false;
                        _sw.Restart();
                    }
                    Thread.Sleep(1);
                }
            }
            catch (Exception e)
            {
                LogHelper.GetAPIExceptionLogger().Error("APILock.ReleaseSemaphore.exception", e);
            }
            finally
            {
                // Clearing the reference lets the next WaitOne start a fresh refill thread if this
                // one exits.
                TSwitch = null;
            }
        }
        static APILock()
        {
            WaitFlag = false;
            LockFlag = Guid.NewGuid().ToString().Replace("-", "");
            _sw = new Stopwatch();
            TSwitch = null;
            IsSwitchRunning = false;
            ReleaseCount = 0;
            // The initial count and the maximum count are both the configured limit, so every
            // permit is free at start.
            _LockSem = new Semaphore(ApiConfig.APICountPerminute, ApiConfig.APICountPerminute);
        }
    }
}
