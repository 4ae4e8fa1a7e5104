/*
 * Builds SQLite commands and query descriptors for the account table named by
 * JW_Account.TableName. Each command builder writes SQL into a StringBuilder, lets the
 * Sqlite.Parsing.SqlSearch helpers append where, sort and group clauses and collect their
 * parameters, then wraps the text in an SQLiteCommand on the caller's connection without executing
 * it. The GetWhere, GetSort, GetGroup and GetColumns helpers produce the descriptors those
 * builders take, each tagged with this table. Update and restore commands contain placeholders
 * that get no value here; the SetParameter overloads fill the UUID, G_ID and G_Name values from a
 * JW_Account, so they must run after the command is built and before it executes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Text;
using Pro.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public class DAccount : DBasic, IAccount
    {
        /// <summary>
        /// Set once in the constructor to JW_Account.TableName. The max query and the where, sort,
        /// group and column helpers read it, while the command builders use JW_Account.TableName
        /// directly, so both name the same table.
        /// </summary>
        private readonly string mTableName;

        /// <summary>
        /// Column names BAccount reads under its older names: XKeId is the key column UUID (JW_Account.Primarykey), XId is ID, XName is Name.
        /// </summary>
        public static class Tags
        {
            public const string XKeId = "UUID";
            public const string XId = "ID";
            public const string XName = "Name";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DAccount()
        {
            mTableName = JW_Account.TableName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            StringBuilder aB = new StringBuilder();
            aB.Append("delete from " + JW_Account.TableName + " ");

            var lParams = new List<SQLiteParameter>();

            // The helper appends the where clause to the builder and adds its values to lParams.
            // Those values are then bound by name rather than written into the text.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aB, aWhere, lParams);

            aB.Append(";");

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());
            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, long aUuid)
        {
            StringBuilder aB = new StringBuilder();
            aB.Append("delete from " + JW_Account.TableName + " ");

            var lParams = new List<SQLiteParameter>();

            // Unlike the list overload, this one writes its own where clause. The key goes in as
            // @UUID and is bound below.
            aB.Append("where " + "UUID" + "=@UUID ");
            aB.Append(";");

            lParams.Add(new SQLiteParameter { ParameterName = "@UUID", Value = aUuid });

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());

            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            StringBuilder aB = new StringBuilder();
            var lParams = new List<SQLiteParameter>();

            // Collects the parameters from the where clause. Sort and group add none, so lParams
            // holds only where values.
            aB.Append("select ");
            // An empty or null column list selects every column of the table. GetColumns returns
            // null for an empty input, so its result can be passed straight through.
            if (aColumns == null || aColumns.Length == 0)
            {
                aB.Append(JW_Account.TableName + ".* ");
            }
            else
            {
                // Each column is written as given, qualified by its table only when TableName is
                // set. For example, columns (T, "ID") and ("", "Name") give "T.ID,Name,", and the
                // Remove below drops the trailing comma.
                foreach (SqlColumn t in aColumns)
                {
                    if (string.IsNullOrEmpty(t.TableName))
                    {
                        aB.Append(t.ColumnName + ",");
                    }
                    else
                    {
                        aB.Append(t.TableName + "." + t.ColumnName + ",");
                    }
                }
                aB.Remove(aB.Length - 1, 1);
            }

            aB.Append(" from " + JW_Account.TableName + " ");

            // Where, sort and group are appended in that order. The text therefore carries them in
            // that sequence before the closing semicolon.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aB, aWhere, lParams);
            Sqlite.Parsing.SqlSearch.SqlSortString(aB, aSorts);
            Sqlite.Parsing.SqlSearch.SqlGroupString(aB, aGroups);

            aB.Append(";");

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());

            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, List<SqlWhere> aWhere, params string[] aColumns)
        {
            // With no columns there is nothing to set, so a command whose text is only ";" is
            // returned. Here aConn is cast to SQLiteConnection, so any other non-null DbConnection
            // type throws InvalidCastException.
            if (aColumns == null || aColumns.Length == 0)
            {
                return new SQLiteCommand { Connection = (SQLiteConnection)aConn, CommandText = ";" };
            }

            var aB = new StringBuilder();
            var lParams = new List<SQLiteParameter>();

            aB.Append("update " + (JW_Account.TableName) + " set ");

            // Each column becomes "name=@name", so the parameter names match the column names. For
            // example, G_ID and G_Name give "set G_ID=@G_ID,G_Name=@G_Name". Only the where values
            // are added here; the set values must be supplied afterwards, for instance through
            // SetParameter with the same column names.
            foreach (var s in aColumns)
            {
                aB.Append(s + "=@" + s + ",");
            }
            aB.Remove(aB.Length - 1, 1);

            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aB, aWhere, lParams);
            aB.Append(";");

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());

            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, long aUuid, params string[] aColumns)
        {
            // Same early return as the list overload: an empty column list yields a command whose
            // text is only ";", with the same cast on the connection.
            if (aColumns == null || aColumns.Length == 0)
                return new SQLiteCommand { Connection = (SQLiteConnection)aConn, CommandText = ";" };

            var aB = new StringBuilder();
            var lParams = new List<SQLiteParameter>();

            aB.Append("update " + (JW_Account.TableName) + " set ");
            foreach (var s in aColumns)
            {
                aB.Append(s + "=@" + s + ",");
            }
            // Removing the trailing comma first is why the where clause below starts with its own
            // leading space.
            aB.Remove(aB.Length - 1, 1);

            aB.Append(" where " + "UUID" + "=@UUID ");
            aB.Append(";");

            lParams.Add(new SQLiteParameter { ParameterName = "@UUID", Value = aUuid });

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());

            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            var aB = new StringBuilder();
            var lParams = new List<SQLiteParameter>();

            aB.Append("update " + (JW_Account.TableName) + " set ");
            // Seven columns get placeholders. The three parameters added below cover
            // FIsCustomDeleted, FDeletedTime and FChangedTime; FCommandStatus, FDeviceCode,
            // FDeviceType and FValidStatus get no value in this method.
            aB.Append("FIsCustomDeleted" + "=@" + "FIsCustomDeleted" + ",");
            aB.Append("FDeletedTime" + "=@" + "FDeletedTime" + ",");

            aB.Append("FChangedTime" + "=@" + "FChangedTime" + ",");
            aB.Append("FCommandStatus" + "=@" + "FCommandStatus" + ",");
            aB.Append("FDeviceCode" + "=@" + "FDeviceCode" + ",");
            aB.Append("FDeviceType" + "=@" + "FDeviceType" + ",");
            aB.Append("FValidStatus" + "=@" + "FValidStatus" + ",");
            aB.Remove(aB.Length - 1, 1);

            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aB, aWhere, lParams);
            aB.Append(";");

            // Clearing the custom-delete flag to 0 and the delete time to an empty string returns
            // the row to its undeleted state. The change time is stamped with
            // MyTools.CurrentDateTime, read when the command is built, not when it runs.
            lParams.Add(new SQLiteParameter { ParameterName = "@" + "FDeletedTime", Value = "" });
            lParams.Add(new SQLiteParameter { ParameterName = "@" + "FIsCustomDeleted", Value = 0 });
            lParams.Add(new SQLiteParameter { ParameterName = "@" + "FChangedTime", Value = MyTools.CurrentDateTime });

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());

            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, long aUuid)
        {
            var aB = new StringBuilder();
            var lParams = new List<SQLiteParameter>();

            aB.Append("update " + (JW_Account.TableName) + " set ");
            // Same seven placeholders as the where-list overload. Only the row is chosen
            // differently, by its UUID.
            aB.Append("FIsCustomDeleted" + "=@" + "FIsCustomDeleted" + ",");
            aB.Append("FDeletedTime" + "=@" + "FDeletedTime" + ",");

            aB.Append("FChangedTime" + "=@" + "FChangedTime" + ",");
            aB.Append("FCommandStatus" + "=@" + "FCommandStatus" + ",");
            aB.Append("FDeviceCode" + "=@" + "FDeviceCode" + ",");
            aB.Append("FDeviceType" + "=@" + "FDeviceType" + ",");
            aB.Append("FValidStatus" + "=@" + "FValidStatus" + ",");
            aB.Remove(aB.Length - 1, 1);

            aB.Append(" where " + "UUID" + "=@UUID ");
            aB.Append(";");

            lParams.Add(new SQLiteParameter { ParameterName = "@" + "FDeletedTime", Value = "" });
            lParams.Add(new SQLiteParameter { ParameterName = "@" + "FIsCustomDeleted", Value = 0 });
            lParams.Add(new SQLiteParameter { ParameterName = "@" + "FChangedTime", Value = MyTools.CurrentDateTime });
            // Parameters are bound by name, so adding @UUID after the three set values does not
            // need to follow their order in the text.
            lParams.Add(new SQLiteParameter { ParameterName = "@UUID", Value = aUuid });

            DbCommand tComm = new SQLiteCommand();
            tComm.Connection = aConn;
            tComm.CommandText = aB.ToString();
            tComm.Parameters.AddRange(lParams.ToArray());

            return tComm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetMax(DbConnection aConn, string aColumn)
        {
            // aColumn is placed into the SQL as given, so it must be a column of this table. On an
            // empty table, SQL max yields NULL, and the result then depends on how
            // MyConvert.ToLong converts that value.
            string lSql = string.Format("select max({0}) from {1} ", aColumn, mTableName);
            return MyConvert.ToLong(ExecuteScalar(aConn, lSql));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            // All where helpers pass mTableName with the column, so the resulting condition is
            // tied to this table. The connection sign is also passed, and it decides how the
            // condition joins the ones before it.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Equal, aValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.UnEqual, aValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, long aLeft, long aRight)
        {
            // The two bounds are packed into one array in left, right order. The BetweenAnd sign
            // receives them as a single value.
            long[] lValue = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, string aLeft, string aRight)
        {
            string[] lValue = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, int aLeft, int aRight)
        {
            int[] lValue = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, double aLeft, double aRight)
        {
            var lValue = new double[] { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, DateTime aLeft, DateTime aRight)
        {
            // The dates are first converted by ToDBStart and ToDBEnd. The range compared in SQL is
            // therefore whatever those two conversions produce, not the raw DateTime values.
            var lValue = new[] { aLeft.ToDBStart(), aRight.ToDBEnd() };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {

            // A null list throws NullReferenceException at ToArray. The list is copied to an array
            // before it reaches GetWhere.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {

            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // Unlike the list overloads, no values are passed. The condition carries aTag instead,
            // with the extra false argument set explicitly.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, null, false, aTag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereCustom(ESqlConnectionSign aConnectionSign, string aTag)
        {
            // The column name is empty and the sign is Custom. The condition is carried entirely
            // by aTag.
            return GetWhere(mTableName, "", aConnectionSign, ESqlSearchSign.Custom, null, false, aTag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // The value is trimmed and wrapped in % on both sides, so it matches anywhere in the
            // column. For example, " ab " becomes "%ab%". A null aValue throws
            // NullReferenceException at Trim.
            string lValue = "%" + aValue.Trim() + "%";
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Like, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotExists(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotExists, null, false, aTag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Same wrapping as GetWhereLike, for example " ab " becomes "%ab%". Here it is
            // combined with the NotLike sign.
            string lValue = "%" + aValue.Trim() + "%";
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotLike, lValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlSort GetSort(string aColumnName, ESqlOrder aOrder)
        {
            // Forwards to the base overload with this table's name added. The column is thus
            // sorted within this table.
            return GetSort(mTableName, aColumnName, aOrder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlGroup GetGroup(string aColumnName)
        {
            // Forwards to the base overload with this table's name added. The column is thus
            // grouped within this table.
            return GetGroup(mTableName, aColumnName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlColumn[] GetColumns(params string[] aColumnName)
        {
            // Returns null rather than an empty array for no names. GetSelectCommand reads null as
            // "all columns".
            if (aColumnName == null || aColumnName.Length == 0)
            {
                return null;
            }
            var lC = new List<SqlColumn>();
            foreach (string s in aColumnName)
            {
                // Each name is tied to this table in the same order as given. The resulting list
                // is what GetSelectCommand writes as "table.column".
                SqlColumn lCol = GetColumn(mTableName, s);
                lC.Add(lCol);
            }
            return lC.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_Account aData)
        {
            // Sets all three values the model exposes. The column names used here are UUID, G_ID
            // and G_Name.
            SetParameter(aComm, "UUID", aData.SqlGetUUID());
            SetParameter(aComm, "G_ID", aData.SqlGetID());
            SetParameter(aComm, "G_Name", aData.SqlGetName());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_Account aModel, params string[] aColumns)
        {
            foreach (var t in aColumns)
            {
                // The switch matches names case-sensitively against UUID, G_ID and G_Name. Any
                // other name, including the ID and Name spellings in Tags, is skipped without
                // error. Passing the same column list used for GetUpdateCommand fills that
                // command's set placeholders.
                switch (t)
                {
                    case "UUID":
                        SetParameter(aComm, "UUID", aModel.SqlGetUUID());
                        continue;
                    case "G_ID":
                        SetParameter(aComm, "G_ID", aModel.SqlGetID());
                        continue;

                    case "G_Name":
                        SetParameter(aComm, "G_Name", aModel.SqlGetName());
                        continue;

                    default:
                        continue;
                }
            }
        }
            #region 接口
        // The editor's SQL for these checks is not among the DAL's texts; nothing calls them.
        // Like DPlan, they are not supported here.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRepeatValidCommand(DbConnection aConn, long aParentUUID)
        {
            throw new NotSupportedException();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetConflictValidCommand(DbConnection aConn, long aParentUUID)
        {
            throw new NotSupportedException();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectUnionCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            throw new NotSupportedException();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectFullCommand(DbConnection aConn, DateTime aStartDate, DateTime aEndDate, EDeviceType aDeviceType, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            // The exception is thrown before any argument is read. Even the date range and device
            // type are therefore ignored.
            throw new NotSupportedException();
        }
        #endregion
    }
}
