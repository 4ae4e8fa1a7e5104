using System;
using System.Data.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;
namespace Privonex.ExtensionKeyword.Sqlite.Interface
{
    /// <summary>
    /// 数据库连接对象管理器
    /// </summary>
    public interface IDBConnManager
    {
        /// <summary>
        /// 通过关闭方式关闭,不做Remove
        /// </summary>
        /// <param name="aKey"></param>
        void JustCloseConn( DBKey aKey );
        /// <summary>
        /// 连接数据库，不会重复返回
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        DbConnection GetConn( DBKey aKey );
        /// <summary>
        /// Sits beside GetConn, whose contract says it does not hand out the same connection twice.
        /// Keep callers of the two methods apart.
        /// </summary>
        DbConnection GetConnOnce( DBKey aKey );

        /// <summary>
        /// Contrast with JustCloseConn, whose contract is to close the connection without removing
        /// it.
        /// </summary>
        void CloseConn( DBKey aKey );
        /// <summary>
        /// 删除整个数据库
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        Boolean DeleteDatabase( DBKey aKey );
        /// <summary>
        /// 清空所有数据库表
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        Boolean ClearDatabase( DBKey aKey );
        /// <summary>
        /// 通过数据库文件路径获取连接对象
        /// </summary>
        /// <param name="aPath"></param>
        /// <returns></returns>
        DbConnection GetConnByPath( String aPath );
        /// <summary>
        /// 签出连接对象，其他的使用者将无法访问到此数据库，只有等待此使用者签入
        /// </summary>
        /// <param name="aPath"></param>
        /// <param name="aConn"></param>
        /// <returns></returns>
        Boolean ClearConnByPath( String aPath, DbConnection aConn );
    }
}
