/*
 * Keeps live shared-memory buffers in a process-wide map keyed by name, so a buffer created here
 * stays open until CloseBuffer removes, closes and disposes it. Both operations log failures
 * instead of throwing: creation returns null, and closing an unknown name does nothing.
 */
using System;
using System.Collections.Concurrent;
using Logging;
using SharedMemory;

namespace SharedMemoryRegistry
{
    internal class BufferRegistry
    {
        /// <summary>
        /// 共享内存缓存节点
        /// </summary>
        private static ConcurrentDictionary<string, BufferReadWrite> BufferNodes = new ConcurrentDictionary<string, BufferReadWrite>();

        /// <summary>
        /// 创建或获取共享内存缓存节点
        /// </summary>
        /// <param name="aUnique">共享内存唯一标识</param>
        /// <param name="aSize">需要的共享内存空间</param>
        /// <returns>共享内存缓存节点</returns>
        internal static BufferReadWrite CreateBuffer(string aUnique, int aSize)
        {
            try
            {
                // Assigning by index replaces any entry with the same name without closing it,
                // which is why SharedMemoryHelper.WriteBuffer closes the name first.
                var buffer = new BufferReadWrite(aUnique, aSize);
                BufferNodes[aUnique] = buffer;
                return buffer;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("创建或获取共享内存缓存节点时出现异常！", e);
                return null;
            }
        }

        /// <summary>
        /// 关闭共享内存缓存
        /// </summary>
        /// <param name="aUnique">共享内存唯一标识</param>
        internal static void CloseBuffer(string aUnique)
        {
            try
            {
                // TryRemove makes a second close of the same name a no-op.
                if (BufferNodes.TryRemove(aUnique, out BufferReadWrite buffer) && buffer != null)
                {
                    buffer.Close();
                    buffer.Dispose();
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("关闭共享内存缓存时出现异常！", e);
            }
        }
    }
}
