/*
 * Value key that names one SQLite database file from a database name, a master id and a shard
 * number; GetFileName turns these into the file name that the connection pool uses.
 */
namespace Keys
{
    struct ConnectionKey
    {
        /// <summary>
        /// 路由的数据库名
        /// </summary>
        string _database;
        /// <summary>
        /// 路由的主键id
        /// </summary>
        long _masterId;

        /// <summary>
        /// 路由的次键id
        /// </summary>
        int _minorId;

        internal ConnectionKey(string database, long masterId, int minorId)
            : this()
        {
            this.DbName(database);
            this.DbId(masterId);
            this.Shard(minorId);
        }

        /// <summary>
        /// 路由的数据库名
        /// </summary>
        internal string DbName()
        {
            return this._database;
        }

        internal void DbName(string value)
        {
            this._database = value;
        }

        /// <summary>
        /// 路由的主键id
        /// </summary>
        internal long DbId()
        {
            return this._masterId;
        }

        internal void DbId(long value)
        {
            this._masterId = value;
        }

        /// <summary>
        /// 路由的次键id
        /// </summary>
        internal int Shard()
        {
            return this._minorId;
        }

        internal void Shard(int value)
        {
            this._minorId = value;
        }

        /// <summary>
        /// 获取数据库文件名
        /// </summary>
        internal string GetFileName()
        {
            // Example: name "user" with id 0 gives user.sqlite; the shard is ignored whenever the
            // id is zero or negative.
            if (this.DbId() <= 0)
            {
                return this.DbName() + ".sqlite";
            }
            // Example: id 42 with shard 3 gives "42_3", and with shard 0 or less just "42", so the
            // file becomes user_42_3.sqlite or user_42.sqlite.
            string id = this.DbId().ToString() + (this.Shard() <= 0 ? string.Empty : "_" + this.Shard().ToString());
            return this.DbName() + "_" + id + ".sqlite";
        }
    }
}
