/*
 * Caps how many Acquire calls succeed per second. Each success takes one semaphore slot and adds
 * to a shared counter. A background thread, started lazily by the first Acquire, returns all taken
 * slots once each second. Both sides lock _syncRoot around the counter, and Acquire waits while
 * the _releasing flag is set. Initialize does nothing.
 */
using System;
using Jw.Common;
using System.Diagnostics;
using System.Threading;
using Login.Clients;
using App.Logging;

namespace Throttling
{ 
    internal class ThrottleGate
    {
        private static bool _releasing = false;
        /// <summary>
        /// Assigned once, so every lock in this class uses the same object.
        /// </summary>
        private static object _syncRoot = MyGuid.NewGuid();
        private static Stopwatch _stopwatch = new Stopwatch();
        private static Thread _worker = null;
        private static bool _running = false;
        /// <summary>
        /// Slots taken since the last release; ReleaseLoop reads and resets it.
        /// </summary>
        private static int _acquiredCount = 0;
        /// <summary>
        /// Initial and maximum count are both LoginClientRegistry.RetryCount, so at most that many
        /// acquisitions succeed within one second.
        /// </summary>
        private static Semaphore _semaphore = new Semaphore(LoginClientRegistry.RetryCount, LoginClientRegistry.RetryCount);

        public static bool Acquire(int millisecondsTimeout = 0)
        {
            try
            {
                // The outer test skips the lock once the worker exists; the inner test stops two
                // racing callers from starting two threads.
                if (_worker == null)
                {
                    lock(_syncRoot)
                    {
                        if (_worker == null)
                        {
                            _worker = new Thread(ReleaseLoop);
                            // A background thread, so it does not keep the process alive on exit.
                            _worker.IsBackground = true;
                            _worker.Start();
                        }
                    }
                }
                while (_releasing == true) { Thread.Sleep(1); }

                bool ret = false;
                // Zero means wait without limit, not try once: Acquire() blocks until the next
                // release if no slot is free.
                if (millisecondsTimeout == 0)

                    ret = _semaphore.WaitOne();
                else
                    ret = _semaphore.WaitOne(millisecondsTimeout);

                if (ret)
                {
                    lock (_syncRoot)
                    {
                        // Counted so ReleaseLoop can return exactly this many slots.
                        _acquiredCount++;
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("访问目录失败", ex);

                return false;
            }
        }

        private static void ReleaseLoop()
        {
            try
            {
                _running = true;
                _stopwatch.Reset(); _stopwatch.Start();
                while (_running)
                {
                    // Polled every millisecond, so a release comes once at least one second has
                    // passed.
                    if(_stopwatch.Elapsed.TotalSeconds >= 1.0)
                    {
                        _releasing = true;
                        
                        lock(_syncRoot)
                        { 
                            int s = _acquiredCount;
                            try
                            {
                                if (s > 0)
                                {
                                    // With RetryCount 5 and 3 slots taken, Release(3) brings the
                                    // count back to the maximum of 5.
                                    _semaphore.Release(s);
                                    _acquiredCount = 0;
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Log.Error("系统设置获取失败", ex);
                            }
                        }
                        _releasing = false;
                        _stopwatch.Restart();
                    }

                    Thread.Sleep(1);
                }                
            }
            catch (Exception ex)
            {
                Logger.Log.Error("系统设置获取失败", ex);
            }
            finally
            {
                // Clearing the field lets a later Acquire start a new worker if this loop ends.
                _worker = null;
            }
        }

        public static void Initialize()
        { }
    }
}
