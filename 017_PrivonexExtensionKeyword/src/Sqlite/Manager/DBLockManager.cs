/*
 * Keeps one ReaderWriterLockSlim per database key string and lets callers take and release read or
 * write access by DBKey. Each public method first makes sure a lock exists for aKey.ToString(),
 * creating it lazily, then enters, tries to enter or exits that lock. The locks use the default
 * constructor, so they allow no recursion and belong to the thread that entered them. Each release
 * must therefore come from the thread that made the matching acquire.
 */
using System.Collections.Concurrent;
using System.Threading;
using Pro.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Interface;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
    public class DBLockManager : IDBLockManager
    {
        /// <summary>
        /// Keyed by DBKey.ToString(), so keys with the same string form share one lock.
        /// </summary>
        private ConcurrentDictionary<string, ReaderWriterLockSlim> ReaderWriterLockDict;
        private object LockObj;


        public DBLockManager()
        {
            ReaderWriterLockDict = new ConcurrentDictionary<string, ReaderWriterLockSlim>();
            LockObj = MyTools.NewGuid();
        }

        /// <summary>
        /// 创建读写锁
        /// </summary>
        /// <param name="aKey"></param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateDBReaderWriterLock(string aKey)
        {
            // The key is checked again under LockObj, so two threads that both missed the first
            // check still end up with a single lock for the key.
            lock (LockObj)
            {
                if (!ReaderWriterLockDict.ContainsKey(aKey))
                {
                    ReaderWriterLockDict[aKey] = new System.Threading.ReaderWriterLockSlim();
                }
            }
        }

        /// <summary>
        /// 判断并创建读写锁
        /// </summary>
        /// <param name="aKey"></param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JudgeAndCreateDBReaderWriterLock(string aKey)
        {
            // The unlocked check lets an existing key skip LockObj entirely.
            if (!ReaderWriterLockDict.ContainsKey(aKey))
            {
                CreateDBReaderWriterLock(aKey);
            }
        }

        /// <summary>
        /// 请求读锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AcquireReader(DBKey aKey)
        {
            var aDBKey = aKey.ToString();
            JudgeAndCreateDBReaderWriterLock(aDBKey);
            // Blocks until read access is granted. A thread that already holds this key's write
            // lock throws LockRecursionException here.
            ReaderWriterLockDict[aDBKey].EnterReadLock();

        }

        /// <summary>
        /// 请求读锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool AcquireReader(DBKey aKey, int aTimeout)
        {
            var aDBKey = aKey.ToString();
            JudgeAndCreateDBReaderWriterLock(aDBKey);
            // aTimeout is in milliseconds: -1 waits without limit and 0 tries once. A false result
            // means the lock was not taken, so the matching release must be skipped.
            return ReaderWriterLockDict[aDBKey].TryEnterReadLock(aTimeout);
        }

        /// <summary>
        /// 请求写锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AcquireWriter(DBKey aKey)
        {
            var aDBKey = aKey.ToString();
            JudgeAndCreateDBReaderWriterLock(aDBKey);
            // A second AcquireWriter on the same thread before ReleaseWriter throws
            // LockRecursionException.
            ReaderWriterLockDict[aDBKey].EnterWriteLock();
        }

        /// <summary>
        /// 请求写锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool AcquireWriter(DBKey aKey, int aTimeout)
        {
            var aDBKey = aKey.ToString();
            JudgeAndCreateDBReaderWriterLock(aDBKey);
            return ReaderWriterLockDict[aDBKey].TryEnterWriteLock(aTimeout);
        }

        /// <summary>
        /// 释放读锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReleaseReader(DBKey aKey)
        {
            var aDBKey = aKey.ToString();
            JudgeAndCreateDBReaderWriterLock(aDBKey);
            // A key that was never acquired gets a fresh lock here, and exiting a lock this thread
            // does not hold throws SynchronizationLockException.
            ReaderWriterLockDict[aDBKey].ExitReadLock();
        }

        /// <summary>
        /// 释放写锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReleaseWriter(DBKey aKey)
        {
            var aDBKey = aKey.ToString();
            JudgeAndCreateDBReaderWriterLock(aDBKey);
            ReaderWriterLockDict[aDBKey].ExitWriteLock();
        }
    }
}
