/*
 * Declares the keyword-table data layer on top of IBasic: command builders for insert, replace,
 * delete, update, select, restore, copy and upload, a maximum lookup, parameter binding from a
 * JW_QH360_Keyword model, and factories for query parts. The parts fit together in a chain. The
 * factories produce SqlWhere, SqlSort, SqlGroup and SqlColumn values, and the command builders
 * take those together with a connection. SetParameter fills a command from a model, and the
 * inherited IBasic methods execute it on that connection.
 */
using System;
using System.Collections.Generic;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Model;
using System.Data.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface
{
    // 关键词表相关命令
    public interface IKeyword : IBasic
    {
        /// <summary>
        /// Insert and replace take only the connection, so row values go in afterwards through
        /// SetParameter before the command runs.
        /// </summary>
        DbCommand GetInsertCommand(DbConnection aConn);

        DbCommand GetReplaceCommand(DbConnection aConn);

        DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere);

        /// <summary>
        /// Delete is overloaded by scope: a where list for the rows the conditions select, or a
        /// single aUuid for one row; update and restore come in the same pair.
        /// </summary>
        DbCommand GetDeleteCommand(DbConnection aConn, long aUuid);

        DbCommand GetUpdateCommand(DbConnection aConn,
            List<SqlWhere> aWhere, params string[] aColumns);

        /// <summary>
        /// aColumns names the columns the update writes; the column-limited SetParameter overload
        /// takes the same names so the bound parameters line up with the SQL.
        /// </summary>
        DbCommand GetUpdateCommand(DbConnection aConn, long aUuid,
            params string[] aColumns);

        DbCommand GetSelectCommand(DbConnection aConn,
            List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns);

        DbCommand GetRestoreCommand(DbConnection aConn,
            List<SqlWhere> aWhere);

        DbCommand GetRestoreCommand(DbConnection aConn,
            long aUuid);

        /// <summary>
        /// Copy takes the source aSUUID, the target plan and group each as both UUID and ID, and
        /// the new row's aUUID, so the caller must have both keys of the destination before
        /// calling.
        /// </summary>
        DbCommand GetCopyCommand(DbConnection aConn, long aSUUID, long aPlanUUID, long aPlanID, long aGroupUUID, long aGroupID,
            long aUUID);

        /// <summary>
        /// 获取将已删除待上传的项重新激活承载数据表达到Add状态和应到位置的命令
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aSUUID"></param>
        /// <param name="aPlanUUID"></param>
        /// <param name="aPlanID"></param>
        /// <param name="aGroupUUID"></param>
        /// <param name="aGroupID"></param>
        /// <param name="aUUID"></param>
        /// <returns></returns>
        DbCommand GetDeleteReAddCommand(DbConnection aConn, long aSUUID, long aPlanUUID, long aPlanID, long aGroupUUID, long aGroupID,
            long aUUID);

        /// <summary>
        /// 根据关键词索引，获取该索引对应的Tag
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aIndexs"></param>
        /// <returns></returns>
        DbCommand GetDefaultTagCommand(DbConnection aConn, List<long> aIndexs);

        /// <summary>
        /// 根据关键词索引，获取该索引对应的Tag
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aIndex"></param>
        /// <returns></returns>
        DbCommand GetDefaultTagCommand(DbConnection aConn, long aIndex);

        /// <summary>
        /// Takes the local UUID plus the ID, plan ID and group ID, so all three identifiers reach
        /// the upload-add command together.
        /// </summary>
        DbCommand GetUploadAddCommand(DbConnection aConn, long aUuid,
            long aID, long aPlanID, long aGroupID);

        /// <summary>
        /// Upload update needs only the UUID, unlike upload add.
        /// </summary>
        DbCommand GetUploadUpdateCommand(DbConnection aConn, long aUuid);

        /// <summary>
        /// Returns a long directly rather than a command, so it executes on aConn itself; aColumn
        /// names the column whose maximum is wanted.
        /// </summary>
        long GetMax(DbConnection aConn, string aColumn);

        void SetParameter(DbCommand aComm, JW_QH360_Keyword aModel);

        void SetParameter(DbCommand aComm, JW_QH360_Keyword aModel,
            params string[] aColumns);


        /// <summary>
        /// Where factories take no table name, unlike IBasic.GetWhere, so the table comes from the
        /// implementer.
        /// </summary>
        SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName,
            object aValue);

        SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName,
            object aValue);

        /// <summary>
        /// Contain and NotContain come in string, long and int list overloads, so the element type
        /// is chosen at compile time.
        /// </summary>
        SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            List<string> aValue);

        SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            List<long> aValue);

        SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            List<int> aValue);

        SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            List<string> aValue);

        SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            List<long> aValue);

        SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            List<int> aValue);


        /// <summary>
        /// This NotContain overload takes a string tag instead of a value list, as
        /// GetWhereNotExists and GetWhereCustom do.
        /// </summary>
        SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aTag);

        SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aValue);

        SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aValue);

        /// <summary>
        /// Both bounds share one type, with overloads for DateTime, string, long, int and double.
        /// </summary>
        SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName,
            DateTime aLeft, DateTime aRight);

        SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aLeft, string aRight);

        SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName,
            long aLeft, long aRight);

        SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName,
            int aLeft, int aRight);

        SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName,
            double aLeft, double aRight);

        SqlWhere GetWhereNotExists(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aTag);

        SqlWhere GetWhereCustom(ESqlConnectionSign aConnectionSign, string aTag);

        /// <summary>
        /// Sort, group and column factories also omit the table name; GetColumns turns several
        /// names into an array that fits the params aColumns of the select builders.
        /// </summary>
        SqlSort GetSort(string aColumnName, ESqlOrder aOrder);

        SqlGroup GetGroup(string aColumnName);

        SqlColumn[] GetColumns(params string[] aColumnName);
    }
}
