/*
 * Declares the data layer for the UUID table on IBasic. It has the same command builders,
 * parameter binding and query-part factories as the keyword interface, but works on JW_UUID
 * models. Copy and delete-readd take only a source UUID and a target UUID, with no plan or group
 * placement.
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
    /// <summary>
    /// Inheriting IBasic means the object that builds a command can also execute it on the same
    /// connection.
    /// </summary>
    public interface IUUID : IBasic
    {
        /// <summary>
        /// Insert and replace take no values; bind them afterwards through SetParameter with a
        /// JW_UUID.
        /// </summary>
        DbCommand GetInsertCommand(DbConnection aConn);

        DbCommand GetReplaceCommand(DbConnection aConn);

        DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere);

        /// <summary>
        /// The aUuid overload targets one row; the where-list overload targets the rows the
        /// conditions select.
        /// </summary>
        DbCommand GetDeleteCommand(DbConnection aConn, long aUuid);

        DbCommand GetUpdateCommand(DbConnection aConn,
            List<SqlWhere> aWhere, params string[] aColumns);

        /// <summary>
        /// The column names limit what the update writes; pass the same names to the column-limited
        /// SetParameter.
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
        /// Takes only the source aSUUID and the new aUUID, unlike the keyword copy, which also
        /// needs plan and group keys.
        /// </summary>
        DbCommand GetCopyCommand(DbConnection aConn, long aSUUID, long aUUID);

        /// <summary>
        /// Uses the same two keys as copy.
        /// </summary>
        DbCommand GetDeleteReAddCommand(DbConnection aConn, long aSUUID, long aUUID);

        /// <summary>
        /// Returns a value directly, so it executes on aConn rather than handing back a command.
        /// </summary>
        long GetMax(DbConnection aConn, string aColumn);

        void SetParameter(DbCommand aComm, JW_UUID aModel);

        void SetParameter(DbCommand aComm, JW_UUID aModel,
            params string[] aColumns);


        /// <summary>
        /// The factories omit the table name, so the implementer supplies it.
        /// </summary>
        SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName,
            object aValue);

        SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName,
            object aValue);

        /// <summary>
        /// List overloads for string, long and int fix the element type at compile time.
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
        /// Takes a tag string rather than values, like the NotExists and Custom factories.
        /// </summary>
        SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aTag);

        SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aValue);

        SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName,
            string aValue);

        /// <summary>
        /// Both bounds share one type: DateTime, string, long, int or double.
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

        SqlSort GetSort(string aColumnName, ESqlOrder aOrder);

        SqlGroup GetGroup(string aColumnName);

        /// <summary>
        /// Returns an array that fits the params aColumns of GetSelectCommand.
        /// </summary>
        SqlColumn[] GetColumns(params string[] aColumnName);
    }
}
