/*
 * Hands reply bytes from a receiving thread to a thread blocked on a request, keyed first by an
 * int response type and then by a long request id. Each key pair holds a PendingReply with an
 * event and a payload. The requester calls WaitForReply, the receiver calls StoreReply to store
 * bytes and set the event, and then the requester calls TakeReply to remove the entry and read the
 * bytes; either side may come first, since both create a missing entry. CancelWaiters wakes one
 * type's waiters with a null payload, and ClearAll does this for each type present and then
 * empties the map.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Logging;

namespace Privonex.IPC.TransmissionModel
{
    /// <summary>
    /// 请求数据模型类，用于存储请求数据和进程通讯
    /// </summary>
    internal class ReplyRegistry
    {
        /// <summary>
        /// 存储请求队列
        /// </summary>
        private readonly ConcurrentDictionary<int, ConcurrentDictionary<long, PendingReply>> waiters;

        /// <summary>
        /// 线程安全控制锁
        /// </summary>
        private readonly object syncRoot;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ReplyRegistry()
        {
            waiters = new ConcurrentDictionary<int, ConcurrentDictionary<long, PendingReply>>();
            // Guards the check-then-create steps. ConcurrentDictionary makes single calls atomic,
            // but not a ContainsKey followed by an assignment, so without the lock two threads
            // could create separate PendingReply objects and a waiter could block on an event that
            // no one sets.
            syncRoot = new object();
        }

        /// <summary>
        /// 等待获取请求数据,获取到返回数据或者超时才会返回
        /// </summary>
        /// <param name="responseDataType">存储请求队列的标识</param>
        /// <param name="requestId">请求ID</param>
        /// <param name="timeoutMs">获取超时时间，单位：MS</param>
        /// <returns>获取是否成功，true：收到响应 ，false：响应超时</returns>
        internal bool WaitForReply(int responseDataType, long requestId, int timeoutMs = 0)
        {
            try
            {
                // The event is fetched under the lock but waited on outside it, so StoreReply can
                // take the lock and set the event while this thread is blocked.
                System.Threading.ManualResetEventSlim tObj = null;

                // 线程安全保障
                lock (syncRoot)
                {
                    // 取对应类型数据队列
                    if (!waiters.ContainsKey(responseDataType))
                    {
                        waiters[responseDataType] = new ConcurrentDictionary<long, PendingReply>();
                    }

                    // 取请求数据
                    if (!waiters[responseDataType].ContainsKey(requestId))
                    {
                        // Reuses an entry that StoreReply already created; its event is then
                        // already set, so the wait below returns at once with the stored reply.
                        waiters[responseDataType][requestId] = new PendingReply();
                    }

                    tObj = waiters[responseDataType][requestId].GetSignal();
                }

                // 等待线程挂起
                bool isOK = false;
                // 0, the default, means wait with no limit. -1 also waits forever inside
                // Wait(int), and other negative values throw ArgumentOutOfRangeException, which
                // the catch turns into false.
                if (timeoutMs == 0)
                {
                    tObj.Wait();
                    isOK = true;
                }
                else
                {
                    isOK = tObj.Wait(timeoutMs);
                }

                // 清理阻塞线程
                tObj.Dispose();

                // 超时
                if (!isOK)
                {
                    LogHost.GetLogger().caprc4ydt().Error("waitForReceive fail:input time out");
                    // 删除过期的请求
                    lock (syncRoot)
                    {
                        waiters.TryGetValue(responseDataType, out var rDT);
                        // The type may be gone if ClearAll ran in the meantime; removing the entry
                        // makes a later TakeReply for this id return null.
                        if (rDT != null)
                            rDT.TryRemove(requestId, out _);
                    }
                }

                // True only means the event was set, which CancelWaiters and ClearAll also do with
                // a null payload, so the caller must still check the TakeReply result for null.
                return isOK;
            }
            catch (Exception exception)
            {
                LogHost.GetLogger().caprc4ydt().Error("waitForReceive fail:input Exception", exception);
            }

            return false;
        }

        /// <summary>
        /// 完成请求数据等待，存入请求返回数据并激活线程阻塞
        /// </summary>
        /// <param name="responseDataType">存储请求队列的标识</param>
        /// <param name="requestId">请求ID</param>
        /// <param name="mResponse">请求返回的数据</param>
        internal void StoreReply(int responseDataType, long requestId, byte[] mResponse)
        {
            try
            {
                // 线程安全保障
                lock (syncRoot)
                {
                    // 取对应类型数据队列
                    if (!waiters.ContainsKey(responseDataType))
                    {
                        waiters[responseDataType] = new ConcurrentDictionary<long, PendingReply>();
                    }

                    // 取请求数据
                    if (!waiters[responseDataType].ContainsKey(requestId))
                    {
                        // An entry made here before any WaitForReply keeps the reply until the
                        // requester arrives. The payload is stored before the event is set, so a
                        // woken waiter never reads an empty slot.
                        waiters[responseDataType][requestId] = new PendingReply();
                    }

                    // 存入返回数据
                    waiters[responseDataType][requestId].SetPayload(mResponse);
                    // 唤醒请求线程
                    waiters[responseDataType][requestId].GetSignal().Set();
                }
            }
            catch (Exception exception)
            {
                LogHost.GetLogger().caprc4ydt().Error("completeRequest fail:", exception);
            }
        }

        /// <summary>
        /// 唤醒指定类型的全部的请求数据返回
        /// </summary>
        /// <param name="responseDataType">存储请求队列的标识</param>
        internal void CancelWaiters(int responseDataType)
        {
            try
            {
                ConcurrentDictionary<long, PendingReply> rListStatus = null;

                // 取出指定类型的缓存队列
                lock (syncRoot)
                {
                    waiters.TryGetValue(responseDataType, out rListStatus);
                }

                // 有等待的请求，释放全部的等待
                if (rListStatus != null && rListStatus.Count > 0)
                {
                    // 指定队列
                    var keysList = rListStatus.Keys.ToList();
                    // Iterates a copied key list, so TakeReply removing entries during the loop
                    // does not disturb it, and TryGetValue skips ids that were already removed.
                    foreach (var key in keysList)
                    {
                        // 获取并处理数据状态
                        if (rListStatus.TryGetValue(key, out var rDS) && rDS != null)
                        {
                            rDS.SetPayload(null);
                            rDS.GetSignal().Set();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogHost.GetLogger().caprc4ydt().Error("CompleteAllRequest fail:", exception);
            }
        }

        /// <summary>
        /// 读取数据并删除
        /// </summary>
        /// <param name="responseDataType">存储请求队列的标识</param>
        /// <param name="requestId">请求ID</param>
        /// <returns>返回数据</returns>
        internal byte[] TakeReply(int responseDataType, long requestId)
        {
            try
            {
                PendingReply rStatus = null;
                lock (syncRoot)
                {
                    waiters.TryGetValue(responseDataType, out var serDic);
                    if (serDic == null)
                    {
                        return null;
                    }

                    serDic.TryRemove(requestId, out rStatus);
                    if (rStatus == null)
                    {
                        return null;
                    }
                }

                // The entry is already out of the map, so no other call here reaches it. Null
                // means the wait was cancelled, or StoreReply was given null data.
                return rStatus.GetPayload();
            }
            catch (Exception exception)
            {
                LogHost.GetLogger().caprc4ydt().Error("takeRequestResult fail:input Exception", exception);
            }

            return null;
        }

        /// <summary>
        /// 释放所有的等待类型及数据
        /// </summary>
        internal void ClearAll()
        {
            try
            {
                // Keys are copied so that each type's waiters are woken before the map is cleared.
                // Entries woken but not yet taken are then dropped, and TakeReply for them returns
                // null.
                var keysList = waiters.Keys.ToList();
                if (keysList != null)
                    foreach (var key in keysList)
                        CancelWaiters(key);

                // 线程安全保障
                lock (syncRoot)
                {
                    waiters.Clear();
                }
            }
            catch (Exception exception)
            {
                LogHost.GetLogger().caprc4ydt().Error("WaitReceiveDataDatabase Dispose fail:input Exception", exception);
            }
        }
    }
}
