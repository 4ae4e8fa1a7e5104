/*
 * Hands out SQLite connections per database key and caches them so later calls reuse the same
 * object. Keyed connections sit in a two-level dictionary: the outer key is the static
 * DBKey.UserIndex, read at call time, and the inner key is aKey.ToString(). GetConnByPath caches
 * by raw file path in a separate dictionary. GetConn creates a missing database file from its
 * template through DBFileManager, and DeleteDatabase and ClearDatabase reach their connections
 * through GetConn. The private helpers are only called from methods that hold LockObj.
 */
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Interface;

namespace Privonex.ExtensionKeyword.Sqlite.Manager
{
    public class DBConnManager : IDBConnManager
    {
        /// <summary>
        /// Outer key is the user index, with null or empty folded to the empty string; inner key is
        /// the DBKey's string form. The same key under two user indexes therefore holds two
        /// separate connections.
        /// </summary>
        private ConcurrentDictionary<string, ConcurrentDictionary<string, SQLiteConnection>> ConnDict;
        /// <summary>
        /// Keyed by the exact path string passed to GetConnByPath and kept apart from ConnDict, so
        /// a file reached both by key and by path gets two connections.
        /// </summary>
        private ConcurrentDictionary<string, SQLiteConnection> PathConnDict;
        /// <summary>
        /// Used only as the monitor for the lock statements in this class.
        /// </summary>
        private readonly object LockObj = MyTools.NewGuid();
        /// <summary>
        /// {0} takes the file path: C:\data\a.db gives Data
        /// Source=C:\data\a.db;UseUTF16Encoding=True;.
        /// </summary>
        private readonly string SQLITE_CONN_FORMAT = "Data Source={0};UseUTF16Encoding=True;";

        public DBConnManager()
        {
            ConnDict = new ConcurrentDictionary<string, ConcurrentDictionary<string, SQLiteConnection>>();
            PathConnDict = new ConcurrentDictionary<string, SQLiteConnection>();
        }

        /// <summary>
        /// 获取用户索引下数据库的实际连接
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private SQLiteConnection GetConnWithUserIndex(DBKey aKey)
        {
            // UserIndex comes from the DBKey type, not from aKey, so the bucket searched depends
            // on the user index current when the call runs.
            string userIndex = DBKey.UserIndex;
            string dbName = aKey.ToString();
            if (string.IsNullOrEmpty(userIndex))
            {
                userIndex = string.Empty;
            }

            // A missing bucket and a missing name both return null, which callers read as no
            // cached connection.
            ConnDict.TryGetValue(userIndex, out ConcurrentDictionary<string, SQLiteConnection> aValue);
            if (aValue == null)
            {
                return null;
            }

            aValue.TryGetValue(dbName, out SQLiteConnection aConn);
            return aConn;
        }

        /// <summary>
        /// 设置用户索引下数据库的实际连接
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="aValue"></param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetConnWithUserIndex(DBKey aKey, SQLiteConnection aValue)
        {
            string userIndex = DBKey.UserIndex;
            string dbName = aKey.ToString();
            if (string.IsNullOrEmpty(userIndex))
            {
                userIndex = string.Empty;
            }

            // The bucket is created before the nested assignment so that assignment never indexes
            // a missing key. The caller holds LockObj, so no other call can create the same bucket
            // in between.
            if (!ConnDict.ContainsKey(userIndex))
            {
                ConnDict[userIndex] = new ConcurrentDictionary<string, SQLiteConnection>();
            }
            ConnDict[userIndex][dbName] = aValue;
        }

        /// <summary>
        /// 移除用户索引下数据库的实际连接
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private SQLiteConnection RemoveConnWithUserIndex(DBKey aKey)
        {
            string userIndex = DBKey.UserIndex;
            string dbName = aKey.ToString();
            if (string.IsNullOrEmpty(userIndex))
            {
                userIndex = string.Empty;
            }

            if (!ConnDict.ContainsKey(userIndex))
            {
                return null;
            }

            // Returns the removed connection, or null if the name was not cached. The bucket
            // itself stays in ConnDict even when empty.
            ConnDict[userIndex].TryRemove(dbName, out SQLiteConnection aConn);
            return aConn;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseConn(DBKey aKey)
        {
            // Closes the connection, disposes it only once its state reads Closed, then drops the
            // cache entry. The removal runs even when nothing was cached, and the next GetConn for
            // this key builds a new object.
            lock (LockObj)
            {
                var aConn = GetConnWithUserIndex(aKey);
                if (aConn != null)
                {
                    if (aConn.State != ConnectionState.Closed)
                    {
                        aConn.Close();
                    }
                    if (aConn.State == ConnectionState.Closed)
                    {
                        aConn.Dispose();
                        GC.Collect();
                    }
                }
                RemoveConnWithUserIndex(aKey);
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JustCloseConn(DBKey aKey)
        {
            // Unlike CloseConn, the connection stays cached and undisposed, so the next GetConn
            // finds it Closed and reopens the same object.
            lock (LockObj)
            {
                var aConn = GetConnWithUserIndex(aKey);
                if (aConn != null && aConn.State != ConnectionState.Closed)
                {
                    aConn.Close();
                }
            }
        }

        /// <summary>
        /// 获取连接
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbConnection GetConn(DBKey aKey)
        {
            lock (LockObj)
            {
                var aConn = GetConnWithUserIndex(aKey);
                if (aConn != null)
                {
                    // A cached connection in any state other than Open is reopened here, which is
                    // how connections closed by JustCloseConn come back.
                    if (aConn.State != ConnectionState.Open)
                    {
                        aConn.Open();
                    }
                    return aConn;
                }

                // With no cached connection, the method resolves the path and has InitDatabase
                // copy the template if the file is absent. It then opens a new connection and
                // caches it.
                var aPath = DBFileManager.GetDatabasePath(aKey);
                if (!File.Exists(aPath))
                {
                    var aSqlExcep = new SQLiteException(SQLiteErrorCode.CantOpen, "指定的数据库文件不存在");
                    if (!DBFileManager.InitDatabase(aKey))
                        throw aSqlExcep;
                }

                var aSqlConn = new SQLiteConnection(string.Format(SQLITE_CONN_FORMAT, aPath));
                if (aSqlConn.State != ConnectionState.Open)
                {
                    aSqlConn.Open();
                }

                // Cached under the current user index, so only calls running under that same index
                // will reuse it.
                SetConnWithUserIndex(aKey, aSqlConn);
                return aSqlConn;
            }
        }

        /// <summary>
        /// 获取连接（直接获取，不做容错处理）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbConnection GetConnOnce(DBKey aKey)
        {
            // Every call opens a new connection and stores it in neither dictionary. The caller
            // owns it and must close and dispose it, because CloseConn never sees it.
            SQLiteConnection aConn = null;

            if (aConn == null)
            {
                var aPath = DBFileManager.GetDatabasePath(aKey);
                if (!File.Exists(aPath))
                {
                    var aSqlExcep = new SQLiteException(SQLiteErrorCode.CantOpen, "指定的数据库文件不存在");
                    if (!DBFileManager.InitDatabase(aKey))
                        throw aSqlExcep;
                }

                aConn = new SQLiteConnection(string.Format(SQLITE_CONN_FORMAT, aPath));
            }

            if (aConn.State != ConnectionState.Open)
            {
                aConn.Open();
            }

            return aConn;
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DeleteDatabase(DBKey aKey)
        {
            // A missing file counts as already deleted and returns true without touching any
            // cached connection.
            if (!File.Exists(DBFileManager.GetDatabasePath(aKey)))
                return true;

            // GetConn may open a connection just to supply the connection string passed to
            // DataReaderManager.Clear. CloseConn then closes, disposes and uncaches it.
            DataReaderManager.Clear(GetConn(aKey).ConnectionString);

            CloseConn(aKey);
            // Forces a full collection and waits for pending finalizers, so objects already
            // released are finalized before the delete loop runs.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            string aPath = DBFileManager.GetDatabasePath(aKey);
            bool aFlag = true;

            // Makes at most two delete attempts. An IOException on the first try sleeps 100 ms and
            // loops once; a second IOException, or any other exception, returns false. A file that
            // has vanished in the meantime returns true.
            while (true)
            {
                try
                {
                    if (File.Exists(aPath))
                    {
                        File.Delete(aPath);
                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    if (ex is IOException)
                    {
                        if (aFlag)
                        {
                            Thread.Sleep(100);
                            aFlag = false;
                            continue;
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// 清除数据库所有TABLE
        /// </summary>
        /// <param name="aKey"></param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ClearDatabase(DBKey aKey)
        {
            // Deletes all rows from user tables in one transaction and keeps the schema. Any
            // exception rolls back and returns false, and a connection that is not Open returns
            // false with no changes.
            var sqlConn = GetConn(aKey);
            if (sqlConn != null && sqlConn.State == ConnectionState.Open)
            {
                var sqlTran = sqlConn.BeginTransaction();
                try
                {
                    // Only schema rows whose TABLE_TYPE reads table after lower-casing are
                    // collected by name.
                    var tableSchema = sqlConn.GetSchema("TABLES");
                    if (tableSchema == null)
                        return true;

                    var tableList = new System.Collections.Generic.List<string>();
                    foreach (DataRow row in tableSchema.Rows)
                    {
                        if (row["TABLE_TYPE"].ToString().ToLower().Equals("table"))
                        {
                            tableList.Add(row["TABLE_NAME"].ToString());
                        }
                    }

                    // 清除非 系统表
                    int sindex = tableList.FindIndex(aStr => aStr.ToLower().Equals("sqlite_sequence") || aStr.ToLower().Equals("sqlite_stat1"));
                    // FindIndex gives the position of the first name equal to sqlite_sequence or
                    // sqlite_stat1, and that one entry is removed; -1 means neither was found.
                    if (sindex != -1)
                    {
                        tableList.RemoveAt(sindex);
                    }

                    // 清除表数据
                    using (SQLiteCommand sqlCmd = new SQLiteCommand())
                    {
                        sqlCmd.Connection = (SQLiteConnection)sqlConn;
                        if (sqlConn != null && sqlConn.State == ConnectionState.Open)
                        {
                            foreach (string tableName in tableList)
                            {
                                // Double quotes inside a name are doubled before quoting, so a
                                // table named a"b gives delete from "a""b".
                                string sql = @" delete from " + "\"" + tableName.Replace("\"", "\"\"") + "\"";
                                sqlCmd.CommandText = sql;
                                sqlCmd.ExecuteNonQuery();
                            }
                        }
                    }
                    sqlTran.Commit();
                    return true;
                }
                catch (Exception)
                {
                    sqlTran.Rollback();
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取连接
        /// </summary>
        /// <param name="aPath"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbConnection GetConnByPath(string aPath)
        {
            // Unlike GetConn, a missing file is not created from a template here; it throws
            // CantOpen.
            lock (LockObj)
            {
                if (!File.Exists(aPath))
                {
                    throw new SQLiteException(SQLiteErrorCode.CantOpen, "指定的数据库文件不存在");
                }

                // A cached connection is returned as it is, with no state check or reopen.
                if (PathConnDict.ContainsKey(aPath))
                {
                    return PathConnDict[aPath];
                }

                SQLiteConnection aSqlConn = new SQLiteConnection(string.Format(SQLITE_CONN_FORMAT, aPath));

                if (aSqlConn.State != ConnectionState.Open)
                {
                    aSqlConn.Open();
                }

                PathConnDict[aPath] = aSqlConn;
                return aSqlConn;
            }
        }

        /// <summary>
        /// 清除连接
        /// </summary>
        /// <param name="aPath"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ClearConnByPath(string aPath, DbConnection aConn)
        {
            // If the file no longer exists, returns true at once and leaves aConn and any cached
            // entry for aPath as they are.
            lock (LockObj)
            {
                if (!File.Exists(aPath))
                {
                    return true;
                }

                // aConn is whatever the caller passes and need not be the cached one. The entry
                // for aPath is removed either way, without being closed here.
                if (aConn != null)
                {
                    DataReaderManager.Clear(aConn.ConnectionString);
                    if (aConn.State != ConnectionState.Closed)
                    {
                        aConn.Close();
                    }
                    if (aConn.State == ConnectionState.Closed)
                    {
                        aConn.Dispose();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                }

                if (PathConnDict.ContainsKey(aPath))
                {
                    SQLiteConnection outConn = null;
                    PathConnDict.TryRemove(aPath, out outConn);
                }
                return true;
            }
        }
    }
}
