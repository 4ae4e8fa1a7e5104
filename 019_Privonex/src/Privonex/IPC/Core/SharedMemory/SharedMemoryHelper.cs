/*
 * Writes byte or string payloads into named shared-memory buffers held by BufferRegistry and reads
 * them back by name. Each write closes any previous buffer of that name, creates one sized exactly
 * to the data and, for a positive delay, queues a thread-pool item that closes it later. A
 * per-name token in sWriteTokens lets a newer write cancel an older pending close. Reads open the
 * buffer by name, copy out its full size and report failure as false rather than throwing.
 */
using Logging;
using SharedMemory;
using SharedMemoryRegistry;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Privonex.IPC.Core.SharedMemory
{
    /// <summary>
    /// 共享内存助手类
    /// </summary>
    public class SharedMemoryHelper
    {
        /// <summary>
        /// Maps a buffer name to the token of its latest write that asked for auto-close; every
        /// access locks the dictionary itself because the delayed closers run on pool threads.
        /// </summary>
        private static readonly Dictionary<string, object> sWriteTokens = new Dictionary<string, object>();

        #region 写入

        /// <summary>
        /// 关闭写入共享内存缓存
        /// </summary>
        /// <param name="aUnique">共享内存唯一名称</param>
        public static void CloseWriteBuffer(string aUnique)
        {
            try
            {
                BufferRegistry.CloseBuffer(aUnique);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("关闭共享内存缓存时出现异常！", ex);
            }
        }

        /// <summary>
        /// 写入buffer
        /// </summary>
        /// <param name="aUnique">共享内存唯一名称</param>
        /// <param name="aData">需要写入的数据</param>
        /// <param name="aAutoCloseDelay">自动关闭延迟时间（毫秒），-1 则不关闭</param>
        /// <returns>是否写入成功</returns>
        public static bool WriteBuffer(string aUnique, byte[] aData, int aAutoCloseDelay = 30000)
        {
            try
            {
                if (aData == null || aData.Length == 0)
                {
                    return false;
                }

                // Example: write "A" with 30000 ms at t=0 and again at t=10000; the first closer
                // wakes at 30000, finds the newer token and skips, and the buffer closes at 40000.
                // A delay of 0 or -1 removes the entry, so no older closer fires for this name.
                var token = new object();
                lock (sWriteTokens)
                {
                    if (aAutoCloseDelay > 0)
                    {
                        sWriteTokens[aUnique] = token;
                    }
                    else
                    {
                        sWriteTokens.Remove(aUnique);
                    }
                }
                // Drops the registry's previous buffer for this name before a new one sized to
                // aData.Length takes its place.
                BufferRegistry.CloseBuffer(aUnique); // 先关闭已存在的，清理旧的
                var buffer = BufferRegistry.CreateBuffer(aUnique, aData.Length);
                if (buffer == null)
                {
                    LogHost.GetLogger().GetLog().Error("创建共享内存失败");
                    return false;
                }

                buffer.Write(aData);

                if (aAutoCloseDelay > 0)
                {
                    // 自动关闭线程
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        // Each pending close holds a pool thread asleep for the whole delay.
                        Thread.Sleep(aAutoCloseDelay);
                        lock (sWriteTokens)
                        {
                            // The close runs only if no later write has replaced or removed this
                            // write's token.
                            if (sWriteTokens.TryGetValue(aUnique, out var current) && ReferenceEquals(current, token))
                            {
                                sWriteTokens.Remove(aUnique);
                                BufferRegistry.CloseBuffer(aUnique);
                            }
                        }
                    });
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("写入进程间的共享内存出现异常！", ex);
                return false;
            }
        }

        /// <summary>
        /// 写入buffer
        /// </summary>
        /// <param name="aUnique">共享内存唯一名称</param>
        /// <param name="aData">需要写入的数据</param>
        /// <param name="aAutoCloseDelay">自动关闭延迟时间（毫秒），-1 则不关闭</param>
        /// <returns>是否写入成功</returns>
        public static bool WriteBuffer(string aUnique, string aData, int aAutoCloseDelay = 30000)
        {
            try
            {
                if (string.IsNullOrEmpty(aData))
                {
                    return false;
                }

                // Uses Encoding.Default, so the text must be read back with the string ReadBuffer
                // overload, which decodes with the same encoding; pipe framing elsewhere uses
                // UTF-8.
                var buffs = System.Text.Encoding.Default.GetBytes(aData);
                return WriteBuffer(aUnique, buffs, aAutoCloseDelay);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("写入进程间的共享内存出现异常！", ex);
                return false;
            }
        }

        #endregion 写入

        #region 读取

        /// <summary>
        /// 读取buffer
        /// </summary>
        /// <param name="aUnique">共享内存唯一名称</param>
        /// <param name="oData">读取的输出数据</param>
        /// <param name="aReadTimeout">读取超时（毫秒），默认 100 ms</param>
        /// <returns>是否读取成功</returns>
        public static bool ReadBuffer(string aUnique, out byte[] oData, int aReadTimeout = 100)
        {
            oData = null;
            try
            {
                // Opens the buffer by name instead of creating it; any failure while opening or
                // reading is logged and returns false with oData null.
                using (var buffer = new BufferReadWrite(aUnique))
                {
                    // Timeouts of 100 ms or less keep the reader's own timeout setting; only
                    // larger values replace it.
                    if (aReadTimeout > 100)
                    {
                        buffer.ReadWriteTimeout = aReadTimeout;
                    }

                    // The whole buffer is copied, so the array length is the buffer's size, which
                    // WriteBuffer set to the written data length.
                    oData = new byte[buffer.BufferSize];
                    buffer.Read(oData);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("读取进程间的共享内存出现异常！", ex);
                return false;
            }
        }

        /// <summary>
        /// 读取buffer
        /// </summary>
        /// <param name="aUnique">共享内存唯一名称</param>
        /// <param name="oData">读取的输出数据</param>
        /// <param name="aReadTimeout">读取超时（毫秒），默认 100 ms</param>
        /// <returns>是否读取成功</returns>
        public static bool ReadBuffer(string aUnique, out string oData, int aReadTimeout = 100)
        {
            oData = string.Empty;
            try
            {
                if (!ReadBuffer(aUnique, out byte[] buffs, aReadTimeout))
                {
                    return false;
                }
                // A successful read of zero bytes still returns true, with string.Empty as the
                // result.
                if (buffs != null && buffs.Length > 0)
                {
                    oData = System.Text.Encoding.Default.GetString(buffs);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error("读取进程间的共享内存出现异常！", ex);
                return false;
            }
        }

        #endregion 读取
    }
}
