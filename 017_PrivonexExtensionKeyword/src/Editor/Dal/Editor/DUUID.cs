/*
 * Builds SQLite commands and query pieces for the single-column UUID table named by
 * JW_UUID.TableName, on top of the DBasic base class. Each Get...Command method writes SQL text
 * into a StringBuilder, gathers SQLiteParameter objects, and returns a new SQLiteCommand bound to
 * the caller's connection without running it, so executing and disposing it is the caller's job.
 * The insert and replace commands carry no parameters, so @UUID has to be filled in through
 * SetParameter before they run. The GetWhere..., GetSort, GetGroup and GetColumns helpers make
 * SqlWhere, SqlSort, SqlGroup and SqlColumn values tied to this table, and callers pass them back
 * into the select, update and delete builders. GetMax is the only member here that runs SQL
 * itself, through the base ExecuteScalar.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Pro.Common;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using System.Runtime.CompilerServices;

// ReSharper disable All
namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    ///<summary>
    /// 数据类：UUID 表
    ///</summary>
    public class DUUID : DBasic
    {
        /// <summary>
        /// The constructor sets this table name, and it never changes afterwards. The where, sort,
        /// group, column and max helpers use it, while the command builders read JW_UUID.TableName
        /// directly, so both name the same table.
        /// </summary>
        readonly string m_Table;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            StringBuilder strBld = new StringBuilder();
            strBld.Append("delete from " + JW_UUID.TableName + " ");
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            // Appends the where text and adds its parameters to lstParams. If the conditions give
            // no where text, the statement has no filter and SQLite deletes every row of the
            // table.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(strBld, aWhere, lstParams);
            strBld.Append(";");
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, long aUuid)
        {
            StringBuilder strBld = new StringBuilder();
            strBld.Append("delete from " + JW_UUID.TableName + " where ");
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            // Example: aUuid 42 gives "delete from <table> where UUID=@UUID;" with @UUID bound to
            // 42, which removes the rows whose UUID is 42.
            strBld.Append("UUID=@UUID");
            strBld.Append(";");
            lstParams.Add(new SQLiteParameter()
            {
                ParameterName = "@UUID",
                Value = aUuid,
            });
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetInsertCommand(DbConnection aConn)
        {
            StringBuilder strBld = new StringBuilder();
            strBld.Append("insert into " + JW_UUID.TableName + "(");
            strBld.Append("UUID");
            strBld.Append(")values(");
            strBld.Append("@UUID");
            strBld.Append(")");
            strBld.Append(";");
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetReplaceCommand(DbConnection aConn)
        {
            StringBuilder strBld = new StringBuilder();
            strBld.Append("replace into " + JW_UUID.TableName + "(");
            strBld.Append("UUID");
            strBld.Append(")values(");
            strBld.Append("@UUID");
            strBld.Append(")");
            strBld.Append(";");
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("select ");
            // A null or empty column array selects table.*. GetColumns returns null when it is
            // given no names, so its result leads here.
            if (aColumns == null || aColumns.Length == 0)
            {
                strBld.Append(JW_UUID.TableName + ".* ");
            }
            else
            {
                foreach (SqlColumn sqlColumn in aColumns)
                {
                    // A column with no table name is written bare, and any other column is
                    // qualified as table.column.
                    if (string.IsNullOrEmpty(sqlColumn.TableName))
                    {
                        strBld.Append(sqlColumn.ColumnName + ",");
                    }
                    else
                    {
                        strBld.Append(sqlColumn.TableName + "." + sqlColumn.ColumnName + ",");
                    }
                }
                // Drops the comma left after the last column. Example: UUID with table T and X
                // with no table build "T.UUID,X," and end as "T.UUID,X".
                strBld.Remove(strBld.Length - 1, 1);
            }
            // The where-building helper writes " where " itself, and nothing for an empty or
            // null condition list, which selects every row.
            strBld.Append(" from " + JW_UUID.TableName + " ");
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(strBld, aWhere, lstParams);
            // Sort text is appended before group text, in exactly this order, after the where text
            // and before the closing semicolon.
            Sqlite.Parsing.SqlSearch.SqlSortString(strBld, aSorts);
            Sqlite.Parsing.SqlSearch.SqlGroupString(strBld, aGroups);
            strBld.Append(";");

            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, List<SqlWhere> aWhere, params string[] aColumns)
        {
            // When there are no columns to set, the method returns a command whose text is just
            // ";" instead of an update. The cast needs aConn to be a SQLiteConnection, or it
            // throws InvalidCastException.
            if (aColumns == null || aColumns.Length == 0)
            {
                SQLiteCommand emptyComm = new SQLiteCommand();
                emptyComm.Connection = (SQLiteConnection)aConn;
                emptyComm.CommandText = ";";

                return emptyComm;
            }
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("update " + JW_UUID.TableName + " set ");
            // Each name becomes "name=@name". Only the where parameters are added here, so the
            // values for the set columns must be added to the returned command afterwards, for
            // example through a SetParameter overload.
            foreach (string columnName in aColumns)
            {
                strBld.Append(columnName + "=@" + columnName + ",");
            }
            // Removes the trailing comma, so the single name UUID gives "update <table> set
            // UUID=@UUID".
            strBld.Remove(strBld.Length - 1, 1);
            // The where text follows the set list directly. Without conditions the update reaches
            // every row.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(strBld, aWhere, lstParams);
            strBld.Append(";");
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, long aUuid, params string[] aColumns)
        {
            // Works like the where-list overload, including the ";" command for no columns. The
            // difference is that the row is chosen by key and @UUID is bound here to aUuid.
            if (aColumns == null || aColumns.Length == 0)
            {
                SQLiteCommand emptyComm = new SQLiteCommand();
                emptyComm.Connection = (SQLiteConnection)aConn;
                emptyComm.CommandText = ";";

                return emptyComm;
            }
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("update " + JW_UUID.TableName + " set ");
            foreach (string columnName in aColumns)
            {
                strBld.Append(columnName + "=@" + columnName + ",");
            }
            strBld.Remove(strBld.Length - 1, 1);
            // The key condition follows the last "column=@column" pair as the where clause.
            strBld.Append(" where UUID=@UUID");
            strBld.Append(";");
            lstParams.Add(new SQLiteParameter()
            {
                ParameterName = "@UUID",
                Value = aUuid,
            });
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("update " + JW_UUID.TableName + " set ");
            strBld.Remove(strBld.Length - 1, 1);
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(strBld, aWhere, lstParams);
            strBld.Append(";");
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, long aUuid)
        {
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("update " + JW_UUID.TableName + " set ");
            strBld.Remove(strBld.Length - 1, 1);
            strBld.Append("UUID=@UUID");
            strBld.Append(";");
            lstParams.Add(new SQLiteParameter()
            {
                ParameterName = "@UUID",
                Value = aUuid,
            });
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetCopyCommand(DbConnection aConn, long aSUUID, long aUUID)
        {
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("insert into " + JW_UUID.TableName + "(");
            strBld.Append("UUID");
            strBld.Append(")values(");
            strBld.Append("@UUID");
            // aSUUID is a long, so its ToString text is an integer literal written straight into
            // the SQL. If aSUUID equals aUUID and the insert succeeds, the delete also removes the
            // row just inserted.
            strBld.Append(");delete from " + JW_UUID.TableName + " where " + JW_UUID.TableName + ".UUID = " + aSUUID.ToString());
            strBld.Append(";");
            lstParams.Add(new SQLiteParameter()
            {
                ParameterName = "@UUID",
                Value = aUUID,
            });
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteReAddCommand(DbConnection aConn, long aSUUID, long aUUID)
        {
            StringBuilder strBld = new StringBuilder();
            List<SQLiteParameter> lstParams = new List<SQLiteParameter>();
            strBld.Append("insert into " + JW_UUID.TableName + "(");
            strBld.Append("UUID");
            strBld.Append(")values(");
            strBld.Append("@UUID");
            strBld.Append(");delete from " + JW_UUID.TableName + " where " + JW_UUID.TableName + ".UUID = " + aSUUID.ToString());
            strBld.Append(";");
            lstParams.Add(new SQLiteParameter()
            {
                ParameterName = "@UUID",
                Value = aUUID,
            });
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = strBld.ToString();
            comm.Parameters.AddRange(lstParams.ToArray());
            return comm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetMax(DbConnection aConn, string aColumn)
        {
            // aColumn and the table name are placed into the SQL text as given. The query runs at
            // once through the base ExecuteScalar.
            string sql = string.Format(@"
select
max({0})
from 
{1}
", aColumn, m_Table);

            // On an empty table SQLite's max returns NULL, and the result is then whatever
            // MyConvert.ToLong makes of that scalar.
            object obj = this.ExecuteScalar(aConn, sql);
            return MyConvert.ToLong(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            // Every GetWhere... helper forwards to the base GetWhere with this table, a column,
            // the join sign and a search sign. The value-based ones pass false and an empty tag.
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.Equal, aValue, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.UnEqual, aValue, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, long aLeft, long aRight)
        {
            // The two bounds travel as a two-element array with the left bound first. The four
            // numeric and string overloads differ only in the array's element type.
            long[] data = { aLeft, aRight };
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, data, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, string aLeft, string aRight)
        {
            string[] data = { aLeft, aRight };
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, data, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, int aLeft, int aRight)
        {
            int[] data = { aLeft, aRight };
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, data, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, double aLeft, double aRight)
        {
            double[] data = { aLeft, aRight };
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, data, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, DateTime aLeft, DateTime aRight)
        {
            // Both dates are turned into strings with ToStandardDateHM, and the right bound is
            // passed with true, so this range reaches GetWhere as a string array.
            string[] data = { aLeft.ToStandardDateHM(), aRight.ToStandardDateHM(true) };
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, data, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            // The list is copied to an array. A null list throws NullReferenceException at
            // ToArray, and the same holds for the other Contain and NotContain list overloads.
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray(), false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray(), false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray(), false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray(), false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray(), false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray(), false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // This overload passes no value and the tag text instead, so the condition comes from
            // aTag and not from a list.
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, null, false, aTag);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereCustom(ESqlConnectionSign aConnectionSign, string aTag)
        {
            // A custom condition has an empty column name and carries its whole text in aTag.
            return GetWhere(m_Table, "", aConnectionSign, ESqlSearchSign.Custom, null, false, aTag);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Trims and wraps the value for a substring match, so "  ab " becomes "%ab%". A null
            // aValue throws at Trim.
            var tVal = "%" + aValue.Trim() + "%";
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.Like, tVal, false, "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotExists(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // Like the tag overload of NotContain, this passes no value and lets aTag carry the
            // condition.
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.NotExists, null, false, aTag);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Same wrapping as GetWhereLike, so "ab" becomes "%ab%", but with the NotLike sign.
            var tVal = "%" + aValue.Trim() + "%";
            return GetWhere(m_Table, aColumnName, aConnectionSign, ESqlSearchSign.NotLike, tVal, false, "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlSort GetSort(string aColumnName, ESqlOrder aOrder)
        {
            // Ties the sort to this table through the base GetSort. The result goes into
            // GetSelectCommand's aSorts list.
            return GetSort(m_Table, aColumnName, aOrder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlGroup GetGroup(string aColumnName)
        {
            // Ties the grouping to this table through the base GetGroup, for GetSelectCommand's
            // aGroups list.
            return GetGroup(m_Table, aColumnName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlColumn[] GetColumns(params string[] aColumnName)
        {
            // Returns null rather than an empty array when there are no names. GetSelectCommand
            // reads null as all columns.
            if (aColumnName == null || aColumnName.Length == 0)
                return null;
            var tCols = new List<SqlColumn>();
            foreach (var item in aColumnName)
            {
                // Each name becomes one table-qualified SqlColumn, in the order given, and
                // duplicates are kept.
                var tCol = GetColumn(m_Table, item);
                tCols.Add(tCol);
            }
            return tCols.ToArray();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_UUID aData)
        {
            // Binds @UUID from the model's SqlGetUUID. UUID is the table's only column, and this
            // fills the placeholder left by GetInsertCommand and GetReplaceCommand.
            SetParameter(aComm, "@UUID", aData.SqlGetUUID());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_UUID aModel, params string[] aColumns)
        {
            foreach (var item in aColumns)
            {
                // Names are matched with their "@" prefix. Any other entry, including "UUID"
                // without the prefix, is ignored silently, and a repeated "@UUID" calls the base
                // SetParameter again.
                switch (item)
                {
                    case "@UUID":
                        SetParameter(aComm, "@UUID", aModel.SqlGetUUID());
                        break;
                    default:
                        break;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DUUID()
        {
            // The table name is fixed here, once per instance, for all the table-bound helpers.
            m_Table = JW_UUID.TableName;
        }
    }
}
