/*
 * Builds SQLite commands and query fragments for the keyword table within the partial DKeyword
 * class. The first four methods assemble SQL text with a StringBuilder, bind values as
 * SQLiteParameter objects, and return a command attached to the caller's connection without
 * opening or running it. The later helpers forward to GetWhere, GetSort, GetGroup and GetColumn
 * with the instance field mTable, so the table is fixed per instance and the caller picks only the
 * column, comparison and connecting sign. GetMax is the only method here that runs a query itself,
 * through ExecuteScalar.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using log4net;
using Pro.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Enum;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public partial class DKeyword :DBasic,IKeyword
    {
        /// <summary>
        /// Builds one UPDATE that resets the default-tag and upload fields of every row whose Index
        /// is in aIndexs. The command is only built here; the caller executes it and disposes it. A
        /// null list throws at aIndexs.Count.
        /// </summary>
        public DbCommand GetDefaultTagCommand(DbConnection aConn, List<long> aIndexs)
        {
            StringBuilder lSqlString = new StringBuilder();
            List<SQLiteParameter> lParameters = new List<SQLiteParameter>();
            // The SET values are fixed literals, so the two GetDefaultTagCommand overloads must be
            // edited together to keep the same reset state.
            lSqlString.Append($"Update [{Model.JW_QH360_Keyword.TableName}] ");
            lSqlString.Append($" Set [{Model.JW_QH360_Keyword.Column_DefaultTag}] = 0 " );
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_IsUpload}] = 2" );
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResult}] = 0" );
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResultText}] = 0" );
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResultID}] = -1" );
            // The description is a fixed text literal written into the SQL itself. It is not bound
            // as a parameter.
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Discribe}] = '默认标签状态，由用户手动更新'" );
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_DeleteTag}] = 1" );
            // Each index goes in as its own parameter inside an IN list, so indexes 3, 7 and 9
            // become three bound values. An empty list matches no rows.
            List<string> lNames = new List<string>();
            for (int i = 0; i < aIndexs.Count; i++)
            {
                // The loop counter makes each placeholder name unique, as in cvrjgfmndl0,
                // cvrjgfmndl1, cvrjgfmndl2. The name in the SQL text and the ParameterName must
                // differ only by the leading colon.
                lNames.Add($":cvrjgfmndl{i}");
                lParameters.Add(new SQLiteParameter() { ParameterName = $"cvrjgfmndl{i}", Value = aIndexs[i] });
            }
            // Placeholders are joined with commas, so two indexes give IN
            // (:cvrjgfmndl0,:cvrjgfmndl1).
            lSqlString.Append($" Where [{Model.JW_QH360_Keyword.Column_Index}] IN ({string.Join(",", lNames)})");
            // The connection is only assigned, not opened. Its state at execution time is the
            // caller's concern.
            DbCommand lDbCmd = new SQLiteCommand();
            lDbCmd.Connection = aConn;
            lDbCmd.CommandText = lSqlString.ToString();
            lDbCmd.Parameters.AddRange(lParameters.ToArray());
            return lDbCmd;
        }
        /// <summary>
        /// This single-row form writes the same SET list as the list overload but filters with an
        /// equality on one bound Index value.
        /// </summary>
        public DbCommand GetDefaultTagCommand(DbConnection aConn, long aIndex)
        {
            StringBuilder lSqlString = new StringBuilder();
            List<SQLiteParameter> lParameters = new List<SQLiteParameter>();
            lSqlString.Append($"Update [{Model.JW_QH360_Keyword.TableName}] ");
            lSqlString.Append($" Set [{Model.JW_QH360_Keyword.Column_DefaultTag}] = 0 ");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_IsUpload}] = 2");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResult}] = 0");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResultText}] = 0");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResultID}] = -1");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Discribe}] = '默认标签状态，由用户手动更新'");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_DeleteTag}] = 1");
            lSqlString.Append($" Where [{Model.JW_QH360_Keyword.Column_Index}] = :cvrjgfmndl");
            lParameters.Add(new SQLiteParameter() { ParameterName = "cvrjgfmndl", Value = aIndex});
            DbCommand lDbCmd = new SQLiteCommand();
            lDbCmd.Connection = aConn;
            lDbCmd.CommandText = lSqlString.ToString();
            lDbCmd.Parameters.AddRange(lParameters.ToArray());
            return lDbCmd;
        }
        /// <summary>
        /// Inserts a new keyword row whose Index is aUuid. Every other column gets a literal or a
        /// bound constant, and aID, aPlanID and aGroupID do not appear in the SQL.
        /// </summary>
        public DbCommand GetUploadAddCommand(DbConnection aConn, long aUuid, long aID, long aPlanID, long aGroupID)
        {
            StringBuilder lSqlString = new StringBuilder();
            List<SQLiteParameter> lParameters = new List<SQLiteParameter>();
            lSqlString.Append($" Insert into [{Model.JW_QH360_Keyword.TableName}] (");
            lSqlString.Append($" [{Model.JW_QH360_Keyword.Column_Index}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_KeywordID}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Status}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_ExaminationStatus}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Price}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_ShowUrl}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Match}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_CreateTime}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_GroupID}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_PlanID}]");
            lSqlString.Append($") values(");
            // Values pair with the column list by position. The first placeholder fills Index, the
            // second fills KeywordID, and the last three fill CreateTime, GroupID and PlanID in
            // that order.
            lSqlString.Append($":cvrjgfmndl");
            lSqlString.Append($",:kqvthm");
            lSqlString.Append($",{1}");
            lSqlString.Append($",{1}");
            // Interpolating the double literal 0.00 produces the text 0, so Price is written as 0.
            lSqlString.Append($",{0.00}");
            // An interpolated empty string inside quotes yields '' in the SQL, which stores an
            // empty text value.
            lSqlString.Append($",'{""}'");
            lSqlString.Append($",'{""}'");
            lSqlString.Append($",:wvijfgd");
            lSqlString.Append($",:jkflx");
            lSqlString.Append($",:dfsagek ");
            // Removes the trailing space added after the last placeholder so the closing
            // parenthesis follows it directly.
            lSqlString.Remove(lSqlString.Length - 1, 1);
            lSqlString.Append($");");
            // Parameters are matched by name, so the order in which they are added does not have
            // to follow the order of the VALUES list.
            lParameters.Add(new SQLiteParameter() { ParameterName = "kqvthm", Value = 0L });
            lParameters.Add(new SQLiteParameter() { ParameterName = "wvijfgd", Value = 0L });
            lParameters.Add(new SQLiteParameter() { ParameterName = "jkflx", Value = 0L });
            // dfsagek is the last placeholder, so by position this current time is written into
            // the PlanID column.
            lParameters.Add(new SQLiteParameter() { ParameterName = "dfsagek", Value = MyTools.CurrentDateTime });
            lParameters.Add(new SQLiteParameter() { ParameterName = "cvrjgfmndl", Value = aUuid });
            DbCommand lDbCmd = new SQLiteCommand();
            lDbCmd.Connection = aConn;
            lDbCmd.CommandText = lSqlString.ToString();
            lDbCmd.Parameters.AddRange(lParameters.ToArray());
            return lDbCmd;
        }
        /// <summary>
        /// Despite its name, this builds an INSERT rather than an UPDATE. It adds a row with Index
        /// aUuid, zeroed status and upload fields, an empty description and DeleteTag 0.
        /// </summary>
        public DbCommand GetUploadUpdateCommand(DbConnection aConn, long aUuid)
        {
            StringBuilder lSqlString = new StringBuilder();
            List<SQLiteParameter> lParameters = new List<SQLiteParameter>();
            lSqlString.Append($" Insert into [{Model.JW_QH360_Keyword.TableName}] (");
            lSqlString.Append($" [{Model.JW_QH360_Keyword.Column_Index}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_KeywordID}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Status}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_ExaminationStatus}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Price}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_ShowUrl}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_IsUpload}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResult}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResultText}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_UploadResultID}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_Discribe}]");
            lSqlString.Append($",[{Model.JW_QH360_Keyword.Column_DeleteTag}]");
            lSqlString.Append($") values(");
            lSqlString.Append($":cvrjgfmndl");
            lSqlString.Append($",:cwvgdb");
            // These literals are positional. Status and ExaminationStatus get 0, Price 0, ShowUrl
            // '', IsUpload 0, UploadResult 0 and UploadResultText ''.
            lSqlString.Append($",{0}");
            lSqlString.Append($",{0}");
            lSqlString.Append($",{0.00}");
            lSqlString.Append($",'{""}'");
            lSqlString.Append($",{0}");
            lSqlString.Append($",{0}");
            lSqlString.Append($",'{""}'");
            // {-1} interpolates as the text -1 for UploadResultID, which matches the value the
            // reset UPDATE writes.
            lSqlString.Append($",{-1}");
            lSqlString.Append($",'{""}'");
            lSqlString.Append($",{0} ");
            lSqlString.Remove(lSqlString.Length - 1, 1);
            lSqlString.Append($");");
            // cwvgdb sits in the second value slot, so by position the current time goes into the
            // KeywordID column.
            lParameters.Add(new SQLiteParameter() { ParameterName = "cwvgdb", Value = MyTools.CurrentDateTime });
            lParameters.Add(new SQLiteParameter() { ParameterName = "cvrjgfmndl", Value = aUuid });
            DbCommand lDbCmd = new SQLiteCommand();
            lDbCmd.Connection = aConn;
            lDbCmd.CommandText = lSqlString.ToString();
            lDbCmd.Parameters.AddRange(lParameters.ToArray());
            return lDbCmd;
        }
        /// <summary>
        /// Returns the largest value of aColumn in mTable by running a scalar query immediately on
        /// aConn.
        /// </summary>
        public long GetMax(DbConnection aConn,string aColumn)
        {
            // Doubling embedded quotes keeps the column name a single quoted identifier, so a"b
            // becomes "a""b". mTable is inserted without this treatment.
            string lSqlString = string.Format("Select Max(\"{0}\") From \"{1}\"", aColumn?.Replace("\"", "\"\""), mTable);
            // On an empty table SQL MAX yields NULL, so the returned number then depends on how
            // MyConvert.ToLong treats a null or DBNull scalar.
            return MyConvert.ToLong(ExecuteScalar(aConn, lSqlString));
        }
        /// <summary>
        /// Each GetWhere wrapper pairs a search sign with the value shape GetWhere receives.
        /// Equality passes the value unchanged.
        /// </summary>
        public SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.Equal, aValue);
        }
        public SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.UnEqual, aValue);
        }
        /// <summary>
        /// The BETWEEN overloads pack both bounds into a two-element array, left first. For
        /// example, 5 and 10 become {5, 10}.
        /// </summary>
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, long aLeft, long aRight)
        {
            long[] lValue = { aLeft, aRight};
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, string aLeft, string aRight)
        {
            string[] lValue = { aLeft, aRight };
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, int aLeft, int aRight)
        {
            int[] lValue = { aLeft, aRight };
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, double aLeft, double aRight)
        {
            double[] lValue = { aLeft, aRight };
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }
        /// <summary>
        /// Dates are converted to strings with SqliteDateTimeToString before packing, so the range
        /// is passed as text rather than as DateTime values.
        /// </summary>
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, DateTime aLeft, DateTime aRight)
        {
            string[] lValue = { aLeft.SqliteDateTimeToString(), aRight.SqliteDateTimeToString() };
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, lValue);
        }
        /// <summary>
        /// The list is copied to an array before it is passed on, and a null list throws at
        /// ToArray.
        /// </summary>
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }
        /// <summary>
        /// This overload passes no value array. Instead it passes false and the raw aTag string,
        /// whose handling is left to GetWhere.
        /// </summary>
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, null, false, aTag);
        }
        /// <summary>
        /// The custom condition has no column, so an empty column name is passed and the text comes
        /// from aTag.
        /// </summary>
        public SqlWhere GetWhereCustom(ESqlConnectionSign aConnectionSign, string aTag)
        {
            return GetWhere(mTable, "", aConnectionSign, ESqlSearchSign.Custom, null, false, aTag);
        }
        /// <summary>
        /// The trimmed value is wrapped in wildcards, so " abc " becomes %abc%. A null aValue
        /// throws at Trim, and an empty one gives %%.
        /// </summary>
        public SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            string lValueString = $"%{aValue.Trim()}%";
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.Like, lValueString);
        }
        public SqlWhere GetWhereNotExists(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.NotExists, null, false, aTag);
        }
        public SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            string lValueString = $"%{aValue.Trim()}%";
            return GetWhere(mTable, aColumnName, aConnectionSign, ESqlSearchSign.NotLike, lValueString);
        }
        /// <summary>
        /// The sort and group helpers only add mTable to the caller's column and order.
        /// </summary>
        public SqlSort GetSort(string aColumnName, ESqlOrder aOrder)
        {
            return GetSort(mTable, aColumnName, aOrder);
        }
        public SqlGroup GetGroup(string aColumnName)
        {
            return GetGroup(mTable, aColumnName);
        }
        /// <summary>
        /// Returns one SqlColumn per name, in the order given, and keeps duplicates.
        /// </summary>
        public SqlColumn[] GetColumns(params string[] aColumnName)
        {
            // With no names, this returns null rather than an empty array, so callers must check
            // for null before iterating.
            if (aColumnName == null || aColumnName.Length == 0)
            {
                return null;
            }
            List<SqlColumn> lSqlColumns = new List<SqlColumn>();
            foreach (var item in aColumnName)
            {
                SqlColumn lSqlColumn = GetColumn(mTable,item);
                lSqlColumns.Add(lSqlColumn);
            }
            return lSqlColumns.ToArray();
        }
    }
}
