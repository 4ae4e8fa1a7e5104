/*
 * Declares plan-table command builders on IBasic for the editor's Sqlite store, taking a
 * caller-supplied connection as the other table interfaces do. It sits in a different namespace
 * from the account, group and keyword interfaces but uses the same query-part types.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;

namespace Editor.DalInterface.EditorDB
{
    /// <summary>
    /// 操作Sqlite的Plan表的接口
    /// </summary>
    public interface IPlan : IBasic
    {
        /// <summary>
        /// Unlike the account and group versions, the repeat check takes no parent UUID, so no
        /// parent scope is passed in.
        /// </summary>
        DbCommand GetRepeatValidCommand(DbConnection aConn);

        /// <summary>
        /// The conflict check still takes aParentUUID.
        /// </summary>
        DbCommand GetConflictValidCommand(DbConnection aConn,
            long aParentUUID);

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

        /// <summary>
        /// Takes the plan's local aUuid and an aID, the same signature as the group version.
        /// </summary>
        DbCommand GetUploadUpdateChildIDCommand(DbConnection aConn, long aUuid,
            long aID);
    }
}
