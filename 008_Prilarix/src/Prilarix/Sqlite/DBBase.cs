/*
 * Base class that creates commands on a given connection and defines the per-row callback type
 * that derived readers use.
 */
using System.Data.Common;
using System.Data.SQLite;

namespace Prilarix.Sqlite
{
    public class DBBase
    {
        internal DbCommand CreateCommand(DbConnection conn, string commandText, params DbParameter[] aParameters)
        {
            DbCommand cmd = new SQLiteCommand();
            cmd.Connection = conn;
            cmd.CommandText = commandText;
            // A null parameter array is skipped, leaving the command without parameters.
            if (aParameters != null)
            {
                cmd.Parameters.AddRange(aParameters);
            }
            return cmd;
        }

        /// <summary>
        /// 返回欲获取的值
        /// </summary>
        protected delegate void SqliteReaderEvent(DbDataReader dataReader);
    }
}
