/*
 * Declares command builders for the group table on top of IBasic, so one implementer both builds
 * commands and runs them on the same caller-supplied connection. The validation, union and full
 * selects have the same shape as the account interface. The extra upload method pairs a local UUID
 * with an ID.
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
    //组表相关命令
    public interface IGroup : IBasic
    {
        DbCommand GetRepeatValidCommand(DbConnection aConn,
            long aParentUUID);

        DbCommand GetConflictValidCommand(DbConnection aConn,
            long aParentUUID);

        /// <summary>
        /// aColumns is params, so callers may list columns inline or pass none, which yields an
        /// empty array.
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

        /// <summary>
        /// aUuid picks the local row and aID carries the identifier for the upload update; both are
        /// required.
        /// </summary>
        DbCommand GetUploadUpdateChildIDCommand(DbConnection aConn, long aUuid,
            long aID);
    }
}
