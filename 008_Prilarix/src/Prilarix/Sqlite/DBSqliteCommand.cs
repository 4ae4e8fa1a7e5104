/*
 * Small value type that carries SQL text and optional SQLite parameters to the JwSqlite execute
 * methods; a plain string converts to it implicitly.
 */
using System;
using System.Data.SQLite;

namespace Prilarix.Sqlite
{
    public struct DBSqliteCommand : IDisposable
    {
        /// <summary>
        /// 获取当前ISql对象的文本。
        /// </summary>
        private string mCommandText;
        /// <summary>
        /// 执行SQL命令的参数；
        /// </summary>
        private SQLiteParameter[] mParameters;

        public DBSqliteCommand(string sqltext)
        {
            //设置部分信息；
            mCommandText = sqltext;
            mParameters = null;
        }
        public DBSqliteCommand(string sqltext, params SQLiteParameter[] parameters)
        {
            //设置部分信息；
            mCommandText = sqltext;
            mParameters = parameters;
        }
        /// <summary>
        /// Lets callers pass a SQL string wherever a DBSqliteCommand is expected, with no
        /// parameters.
        /// </summary>
        public static implicit operator DBSqliteCommand(string sqltext)
        {
            return new DBSqliteCommand(sqltext);
        }
        
        public string GetCommandText()
        {
            return mCommandText;
        }
        
        /// <summary>
        /// 获取执行SQL命令的参数；
        /// </summary>
        public SQLiteParameter[] Parameters
        {
            get
            {
                return mParameters;
            }
        }

        /// <summary>
        /// Clears only this copy of the struct; copies held elsewhere, such as the caller's
        /// variable or an array element, keep their text and parameters.
        /// </summary>
        public void Dispose()
        {
            mCommandText = null;
            mParameters = null;
        }
    }
}
