/*
 * Hands out one cached, open SQLite connection per database file, creating the file from a
 * template on first use. GetConnection builds the file path from DBConfig, the space and the key,
 * and uses the formatted connection string as the cache key. On a hit it reopens a cached
 * connection that is closed or broken. On a miss it works under a shared lock: it copies the
 * template if the file is absent, then opens and caches a new connection. Disposing a connection
 * removes its entry through OnConnectionDisposed.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Jw.Common;
using Prilarix.Sqlite;
using Keys;

namespace ConnectionPooling
{
    class ConnectionPool
    {
        /// <summary>
        /// {0} receives the full database file path built in GetConnection.
        /// </summary>
        private const string ConnectionString = "Data Source={0};Version=3;";

        /// <summary>
        /// 连接数据库的语句缓存
        /// </summary>
        static ConcurrentDictionary<string, SQLiteConnection> _cacheConnections = new ConcurrentDictionary
            <string, SQLiteConnection>();

        /// <summary>
        /// Lock object for the cache-miss path, so file creation and connection setup run one
        /// thread at a time.
        /// </summary>
        static object _objSession = MyGuid.NewGuid();//确保创建时的线程安全

        internal static SQLiteConnection GetConnection(string space, ConnectionKey id)
        {
            if (string.IsNullOrEmpty(DBConfig.DBPath))
            {
                throw new Exception("请设置存储数据库文件的路径：DBConfig.DBPath");
            }

            if (string.IsNullOrEmpty(DBConfig.DBTemplatePath))
            {
                throw new Exception("请设置模板数据库文件的路径：DBConfig.DBTemplatePath");
            }
            // Example: DBPath "data", space "game" and file name "user_42_3.sqlite" give
            // data/game/user_42_3.sqlite, joined with the platform's separator.
            string sDbPath = Path.Combine(DBConfig.DBPath, space, id.GetFileName());
            string sConnectionPath = string.Format(ConnectionString, sDbPath);

            SQLiteConnection conn;
            // A hit returns the shared instance, so every caller for the same file gets one
            // connection object; disposing it drops it from the cache through
            // OnConnectionDisposed.
            if (_cacheConnections.TryGetValue(sConnectionPath, out conn) && conn != null)
            {
                //该对象存在
                if (conn.State == ConnectionState.Broken)
                {
                    //需要释放资源后重建；
                    conn.Close();
                    conn.Open();//前面释放后这里open一下
                }
                else if (conn.State == ConnectionState.Closed)
                {
                    //连接未打开则打开连接
                    conn.Open();
                }
                return conn;
            }
            else
            {
                // The file check, template copy and connection creation all happen inside this
                // lock.
                lock (_objSession)
                {
                    //数据库文件是否存在 
                    if (!File.Exists(sDbPath))
                    {
                        // The template is chosen by database name alone, so every id and shard of
                        // one name starts from the same file, e.g. user.sqlite under
                        // DBTemplatePath/space.
                        string sDbTemplatePath = Path.Combine(DBConfig.DBTemplatePath, space, id.DbName() + ".sqlite");
                        if (!File.Exists(sDbTemplatePath))
                        {
                            throw new SQLiteException(SQLiteErrorCode.Error, "模板文件不存在，请检查文件是否存在：" + sDbTemplatePath);
                        }

                        FileInfo fileInfo = new FileInfo(sDbPath);
                        if (!Directory.Exists(fileInfo.DirectoryName))
                        {
                            Directory.CreateDirectory(fileInfo.DirectoryName);//创建文件夹
                        }
                        // The copied template becomes the new database file that the connection
                        // below opens.
                        File.Copy(sDbTemplatePath, sDbPath, true);
                    }
                    //创建连接
                    conn = new SQLiteConnection(sConnectionPath);
                    // Subscribing before caching lets a later Dispose of this connection evict it
                    // from the cache.
                    conn.Disposed += OnConnectionDisposed;//注册连接关闭事件
                    conn.Open();//打开连接
                    _cacheConnections[sConnectionPath] = conn;//更新缓存
                    return conn;
                }
            }
        }

        /// <summary>
        /// Runs when a cached connection is disposed and removes the cache entry whose key equals
        /// that connection's ConnectionString. A null sender or an empty connection string is
        /// ignored.
        /// </summary>
        private static void OnConnectionDisposed(object sender, EventArgs e)
        {
            SQLiteConnection conn = (SQLiteConnection) sender;
            if (conn == null || string.IsNullOrEmpty(conn.ConnectionString))
            {
                return;
            }
            SQLiteConnection tempConn;//移除的值
            _cacheConnections.TryRemove(conn.ConnectionString, out tempConn);
        }
    }
}
