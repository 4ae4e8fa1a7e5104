/*
 * Wraps one keyed connection and runs a write transaction on it, guarded by the key's writer lock
 * from DalFactory.DBManager.DBLock. BeginTransaction takes that lock before starting the
 * transaction, and Commit, Rollback or ReleaseWriter end the transaction and release it. Every
 * successful BeginTransaction must be followed by one of those three, or the writer lock taken for
 * the key is never released.
 */
using System;
using System.Data;
using System.Data.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
    public class DBHelper
    {
        public DBKey Key { get; set; }
        /// <summary>
        /// Held through a WeakReference, so this helper does not keep the connection alive, and
        /// Conn returns null once the object has been collected.
        /// </summary>
        private WeakReference myConn;
        public DbConnection Conn { get { return (DbConnection)myConn?.Target; } }
        public DbTransaction Trans { get; set; }

        private bool isBegin;


        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DBHelper(DBKey aKey)
        {
            Key = aKey;
            if (Key == null)
                return;

            // A null key returns before this point, leaving myConn null until BeginTransaction
            // fetches a connection.
            if (myConn == null)
                myConn = new WeakReference(DalFactory.DBManager.DBConn.GetConn(Key));

            if (Conn.State == ConnectionState.Open) ;
        }

        /// <summary>
        /// 开启读写事务
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BeginTransaction()
        {
            if (myConn == null)
                myConn = new WeakReference(DalFactory.DBManager.DBConn.GetConn(Key));

            if (Conn.State != ConnectionState.Open)
            {
                return false;
            }

            // The writer lock is taken before the connection's BeginTransaction. If that call
            // throws, isBegin is already true and Trans is unchanged, so the lock is held until
            // ReleaseWriter.
            lock (this)
            {
                DalFactory.DBManager.DBLock.AcquireWriter(Key);
                isBegin = true;
                Trans = Conn.BeginTransaction();
            }
            return true;
        }

        /// <summary>
        /// 提交
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Commit()
        {
            if (Trans == null)
            {
                return false;
            }
            if (Conn.State != ConnectionState.Open)
            {
                return false;
            }

            lock (this)
            {
                try
                {
                    // GuidFactory.Commit runs before the database commit. If either throws, the
                    // exception is rethrown and the writer lock stays held, so the caller still
                    // has to call Rollback or ReleaseWriter.
                    GuidFactory.Commit(Key);
                    Trans.Commit();
                    // A Trans assigned from outside, with isBegin false, is committed but stays
                    // set, and no writer lock is released.
                    if (isBegin)
                    {
                        Trans = null;
                        isBegin = false;
                        DalFactory.DBManager.DBLock.ReleaseWriter(Key);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return true;
        }

        /// <summary>
        /// 回滚
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Rollback()
        {
            if (Trans == null)
            {
                return false;
            }
            if (Conn.State != ConnectionState.Open)
            {
                return false;
            }

            lock (this)
            {
                Trans.Rollback();
                if (isBegin)
                {
                    Trans = null;
                    isBegin = false;
                    DalFactory.DBManager.DBLock.ReleaseWriter(Key);
                }
            }
            return true;
        }

        /// <summary>
        /// 释放写锁
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReleaseWriter()
        {
            lock (this)
            {
                // Drops Trans and releases the writer lock only when a transaction was begun here,
                // without committing or rolling it back.
                if (isBegin)
                {
                    Trans = null;
                    DalFactory.DBManager.DBLock.ReleaseWriter(Key);
                }
            }
        }
    }
}
