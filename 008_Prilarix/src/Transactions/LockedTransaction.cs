/*
 * Wraps one SQLiteTransaction together with the DbLockManager write lock keyed by the connection
 * string read at construction. Begin takes the lock and starts the transaction. Commit or Rollback
 * ends the transaction and releases the lock in a finally block, so the lock is freed even when
 * ending the transaction throws.
 */
using System;
using System.Data.SQLite;
using Locking;

namespace Transactions
{
    /// <summary>
    /// Pairs an SQLite transaction with the write lock for the same connection string; one instance
    /// serves a single Begin followed by one Commit or Rollback.
    /// </summary>
    class LockedTransaction
    {
        private SQLiteConnection _conn;
        private SQLiteTransaction _transaction;
        private string _connectionString;
        /// <summary>
        /// True only while this instance holds the write lock; it is reset after release so the
        /// lock is never released twice.
        /// </summary>
        private bool _isLock = false;
        internal LockedTransaction(SQLiteConnection connection)
        {
            _conn = connection;
            _connectionString = _conn.ConnectionString;
        }
        /// <summary>
        /// 开始事务
        /// </summary>
        /// <returns></returns>
        internal bool Begin()
        {
            // With the default timeout this waits until the write lock is free, so callers using
            // the same connection string write one at a time.
            _isLock = DbLockManager.EnterWrite(_connectionString);
            this._transaction = this._conn.BeginTransaction();
            return _isLock;
        }
        /// <summary>
        /// 提交事务变更
        /// </summary>
        internal bool Commit()
        {
            try
            {
                if (this._transaction == null)
                {
                    throw new Exception("你必须先调用BeginTransaction()方法；");
                }
                this._transaction.Commit();
                return true;
            }
            finally
            {
                if (this._isLock)
                {
                    DbLockManager.ExitWrite(_connectionString);
                }
                this._isLock = false;
            }
        }

        /// <summary>
        /// 撤销所有更改。
        /// </summary>
        internal bool Rollback()
        {
            try
            {
                // Rollback after a failed Begin returns false here, but the finally block still
                // releases a lock that was taken.
                if (this._transaction == null)
                {
                    return false;
                }
                this._transaction.Rollback();
                return true;
            }
            finally
            {
                if (this._isLock)
                {
                    DbLockManager.ExitWrite(_connectionString);
                }
                this._isLock = false;
            }
        }
    }
}
