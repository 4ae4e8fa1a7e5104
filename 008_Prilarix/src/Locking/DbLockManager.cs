/*
 * Keeps one ReaderWriterLockSlim per string key, created lazily on the first enter and never
 * removed from the private cache. The enter methods get or add the lock for a key and try to take
 * it in read or write mode within a timeout. The exit methods release it, and do nothing when no
 * lock exists for the key. ReaderWriterLockSlim is thread-affine, so each exit must run on the
 * thread that entered.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Locking
{
    class DbLockManager
    {
        /// <summary>
        /// 管理数据库操作锁的缓存
        /// </summary>
        static ConcurrentDictionary<string, ReaderWriterLockSlim> _cacheLock = new ConcurrentDictionary<string, ReaderWriterLockSlim>();

        /// <summary>
        /// 尝试请求管理锁，返回是否成功进入线程
        /// </summary>
        /// <param name="key">缓存键值</param>
        /// <param name="timeout">进入线程的超时时间（默认-1表示持续等待中）</param>
        /// <returns></returns>
        internal static bool EnterRead(string key, int timeout = -1)
        {
            // Null or empty keys are rejected here, before the dictionary is touched.
            if (string.IsNullOrEmpty(key))
            {
                throw new Exception("缓存键值不能为空");
            }
            ReaderWriterLockSlim rwLock;
            //判断缓存是否有相关的锁
            if (!_cacheLock.TryGetValue(key, out rwLock))
            {
                rwLock = new ReaderWriterLockSlim();
                //尝试添加
                if (!_cacheLock.TryAdd(key, rwLock))
                {
                    rwLock = _cacheLock[key];
                }
            }

            //尝试进入只读模式
            return rwLock.TryEnterReadLock(timeout);
        }

        /// <summary>
        /// 释放缓存桶的只读锁（共享锁）
        /// </summary>
        internal static void ExitRead(string key)
        {
            ReaderWriterLockSlim rwLock;
            if (!_cacheLock.TryGetValue(key, out rwLock))
            {
                return;
            }
            //释放锁
            rwLock.ExitReadLock();
        }

        /// <summary>
        /// 尝试请求管理锁，并返回是否成功
        /// </summary>
        internal static bool EnterWrite(string key, int timeout = -1)
        {
            ReaderWriterLockSlim rwLock;
            //判断缓存是否有相关的锁
            if (!_cacheLock.TryGetValue(key, out rwLock))
            {
                rwLock = new ReaderWriterLockSlim();
                //尝试添加
                if (!_cacheLock.TryAdd(key, rwLock))
                {
                    rwLock = _cacheLock[key];
                }
            }

            //尝试进入可写模式
            return rwLock.TryEnterWriteLock(timeout);
        }

        /// <summary>
        ///释放排他锁（写锁）
        /// </summary>
        internal static void ExitWrite(string key)
        {
            ReaderWriterLockSlim rwLock;
            if (!_cacheLock.TryGetValue(key, out rwLock))
            {
                return;
            }
            //尝试释放锁
            rwLock.ExitWriteLock();
        }
    }
}
