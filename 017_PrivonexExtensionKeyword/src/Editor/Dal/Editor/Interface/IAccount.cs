/*
 * Declares how account-table commands are built. Each method takes a DbConnection the caller
 * supplies and returns a DbCommand for the caller to run. Filters, sort orders, groupings and
 * columns are passed in as lists of query-part objects. Unlike the group, keyword and plan
 * interfaces, it does not inherit IBasic.
 */
using System;
using System.Collections.Generic;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using System.Data.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface
{
    //帐户表相关命令
    public interface IAccount
    {
        /// <summary>
        /// Returns a repeat-check command scoped to the parent row identified by aParentUUID.
        /// </summary>
        DbCommand GetRepeatValidCommand(DbConnection aConn,
            long aParentUUID);

        /// <summary>
        /// As with the repeat check, only the parent UUID narrows the conflict-check command.
        /// </summary>
        DbCommand GetConflictValidCommand(DbConnection aConn,
            long aParentUUID);

        /// <summary>
        /// Takes where, sort and group lists plus a params column array; calling with no columns
        /// gives aColumns an empty array, not null.
        /// </summary>
        DbCommand GetSelectUnionCommand(DbConnection aConn,
            List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns);

        /// <summary>
        /// 获取全面数据的查询命令
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aStartDate">开始时间，用于检查每日预算，如平台帐户不支持该属性，请传入DateTime.MinValue</param>
        /// <param name="aEndDate">结束时间，用于检查每日预算，如平台帐户不支持该属性，请传入DateTime.MinValue</param>
        /// <param name="aDeviceType"></param>
        /// <param name="aWhere"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>
        DbCommand GetSelectFullCommand(DbConnection aConn, DateTime aStartDate, DateTime aEndDate, EDeviceType aDeviceType,
            List<SqlWhere> aWhere,
            List<SqlSort> aSorts, List<SqlGroup> aGroups,
            params SqlColumn[] aColumns);
    }
}
