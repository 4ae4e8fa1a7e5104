using System;
using System.Data.Common;
using Privonex.ExtensionKeyword.Sqlite.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Interface
{
    /// <summary>
    /// 数据库锁管理器
    /// </summary>
    public interface IDBLockManager
    {
        /// <summary>
        /// 无限等待此数据库的读锁
        /// </summary>
        /// <param name="aKey"></param>
        void AcquireReader( DBKey aKey );
        /// <summary>
        /// 在指定时间内等待此数据库的读锁
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        Boolean AcquireReader( DBKey aKey, Int32 aTimeout );
        /// <summary>
        /// 无限等待此数据库的写锁
        /// </summary>
        /// <param name="aKey"></param>
        void AcquireWriter( DBKey aKey );
        /// <summary>
        /// 在指定时间内等待此数据库的写锁
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="aTimeout"></param>
        /// <returns></returns>
        Boolean AcquireWriter( DBKey aKey, Int32 aTimeout );
        /// <summary>
        /// 释放此数据库的读锁
        /// </summary>
        /// <param name="aKey"></param>
        void ReleaseReader( DBKey aKey );
        /// <summary>
        /// 释放此数据库的写锁
        /// </summary>
        /// <param name="aKey"></param>
        void ReleaseWriter( DBKey aKey );
    }
}
