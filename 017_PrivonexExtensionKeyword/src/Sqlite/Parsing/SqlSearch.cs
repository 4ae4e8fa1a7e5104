/*
 * Turns condition, sort and group model objects into SQLite WHERE, ORDER BY and GROUP BY text. The
 * public JointSqlWhereString hands the condition list to JointSqlWhereStringDigui, which joins the
 * items with their connection words. For each item, the private JointSqlWhereString overload
 * writes one comparison. Bound values go into a caller-owned SQLiteParameter list that all nested
 * calls share, and that list's contents are used to keep parameter names distinct. Sort and group
 * items are quoted through SqlHaveParentheses and joined with commas. Each has an overload that
 * returns a string and one that appends to an existing StringBuilder.
 */
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace Privonex.ExtensionKeyword.Sqlite.Parsing
{
    /// <summary>
    /// Static helpers only. The caller owns the StringBuilder and the parameter list, and these
    /// methods only ever append to them.
    /// </summary>
    internal class SqlSearch
    {
        /// <summary>
        /// 拼接SQL条件语句
        /// </summary>
        /// <param name="SqlWhereTheme">条件主题</param>
        /// <param name="SqlWhereList">条件集合</param>
        /// <param name="NewParameterList">列表参数</param>
        public static void JointSqlWhereString(StringBuilder SqlWhereTheme, List<Model.SqlWhere> SqlWhereList, List<SQLiteParameter> NewParameterList)
        {
            // A null or empty list leaves the builder untouched, so no " where " is written.
            if (SqlWhereList == null || SqlWhereList.Count == 0) return;
            // Conditions are built in a separate buffer first, so that " where " is only added
            // when at least one condition produced text.
            StringBuilder Cla = new StringBuilder();

            JointSqlWhereStringDigui(Cla, SqlWhereList, NewParameterList);

            // Conditions can all write nothing, for example when every item is null. Checking the
            // buffer length avoids a bare " where ".
            if (Cla.Length == 0) return;
            SqlWhereTheme.Append(" where ");
            SqlWhereTheme.Append(Cla);
        }

        /// <summary>
        /// 拼接SQL条件语句递归检索
        /// </summary>
        /// <param name="SqlWhereTheme">条件主题</param>
        /// <param name="SqlWhereList">条件集合</param>
        /// <param name="NewParameterList">列表参数</param>
        private static void JointSqlWhereStringDigui(StringBuilder SqlWhereTheme, List<Model.SqlWhere> SqlWhereList, List<SQLiteParameter> NewParameterList)
        {
            // Also entered from the None branch for nested groups, so this loop handles both the
            // top level and each parenthesised subgroup.
            if (SqlWhereList == null || SqlWhereList.Count == 0) return;
            for (int i = 0; i < SqlWhereList.Count; i++)
            {
                // The first item's Connection is ignored. Each later item's Connection text, taken
                // from its ToString, goes between it and the previous item.
                if (i > 0)
                {
                    SqlWhereTheme.Append(SqlWhereList[i].Connection.ToString() + " ");//增加语句连接字
                }

                // The suffix "_" + i is the item's index within its own list. It is only used when
                // the column's plain parameter name is already taken.
                JointSqlWhereString(SqlWhereTheme, SqlWhereList[i], NewParameterList, "_" + i);
            }
        }

        /// <summary>
        /// 拼接SQL条件语句
        /// </summary>
        /// <param name="SqlWhereTheme">条件主题</param>
        /// <param name="sqlWhere">条件实体</param>
        /// <param name="NewParameterList">列表参数</param>
        /// <param name="ColumnOrder">条件列次序(以防止同名参数重复)</param>
        private static void JointSqlWhereString(StringBuilder SqlWhereTheme, Model.SqlWhere sqlWhere, List<SQLiteParameter> NewParameterList, string ColumnOrder)
        {
            // A null item writes nothing. Its connection word has already been appended by the
            // loop.
            if (sqlWhere == null) return;

            // The table prefix is optional. When TableName is set it is quoted and followed by a
            // dot, for example "[Users]." plus "[Name]".
            string TableName = string.IsNullOrEmpty(sqlWhere.TableName) ? string.Empty : $"{SqlHaveParentheses(sqlWhere.TableName)}.";
            string ColumnName = SqlHaveParentheses(sqlWhere.ColumnName);
            string NewColumnName = "";

            // Name clash check against every parameter added so far, including those from other
            // nesting levels. For example, two Equal conditions on "Age" at indexes 0 and 1
            // produce @Age and then @Age_1. The "1" check covers an earlier BetweenAnd on the same
            // column, which registered Age1 and Age2 rather than Age.
            if (NewParameterList.Find(p => p.ParameterName == sqlWhere.ColumnName || p.ParameterName == sqlWhere.ColumnName + "1") != null)
            {
                NewColumnName = sqlWhere.ColumnName + ColumnOrder;
            }
            else
            {
                NewColumnName = sqlWhere.ColumnName;
            }

            // When ValueIsColumn is true, Value's ToString text is written straight into the SQL
            // as the right-hand side, for example another quoted column, and no parameter is
            // created.
            if (sqlWhere.ValueIsColumn)
            {
                // Only the six comparison operators write text here. The listed set-based and
                // pattern cases, and any value not listed, add nothing to the builder.
                switch (sqlWhere.Search)
                {
                    case Enum.ESqlSearchSign.Contain:
                    case Enum.ESqlSearchSign.NotContain:
                    case Enum.ESqlSearchSign.Like:
                    case Enum.ESqlSearchSign.NotLike:
                    case Enum.ESqlSearchSign.BetweenAnd:
                        break;
                    case Enum.ESqlSearchSign.Equal: SqlWhereTheme.Append($"{TableName}{ColumnName} = {sqlWhere.Value?.ToString()} "); break;
                    case Enum.ESqlSearchSign.UnEqual: SqlWhereTheme.Append($"{TableName}{ColumnName} != {sqlWhere.Value?.ToString()} "); break;
                    case Enum.ESqlSearchSign.Greater: SqlWhereTheme.Append($"{TableName}{ColumnName} > {sqlWhere.Value?.ToString()} "); break;
                    case Enum.ESqlSearchSign.Lesser: SqlWhereTheme.Append($"{TableName}{ColumnName} < {sqlWhere.Value?.ToString()} "); break;
                    case Enum.ESqlSearchSign.GreaterEqual: SqlWhereTheme.Append($"{TableName}{ColumnName} >= {sqlWhere.Value?.ToString()} "); break;
                    case Enum.ESqlSearchSign.LesserEqual: SqlWhereTheme.Append($"{TableName}{ColumnName} <= {sqlWhere.Value?.ToString()} "); break;
                }
            }
            else
            {
                switch (sqlWhere.Search)
                {
                    // Comparison cases bind Value as a parameter named NewColumnName. The
                    // placeholder in the text uses the same name with an "@" prefix, so the two
                    // must stay in step.
                    case Enum.ESqlSearchSign.Equal:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} = @{NewColumnName} ");
                        NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName, Value = sqlWhere.Value });
                        break;
                    case Enum.ESqlSearchSign.UnEqual:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} != @{NewColumnName} ");
                        NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName, Value = sqlWhere.Value });
                        break;
                    // Like and NotLike do not use parameters. The text returned by
                    // MyTools.SqlStringGetValue is placed directly after the keyword.
                    case Enum.ESqlSearchSign.Like:
                        var SearValText = MyTools.SqlStringGetValue(sqlWhere.Value);
                        SqlWhereTheme.Append($"{TableName}{ColumnName} like {SearValText} ");
                        //SqlString中的方法已经将内容用引号框起，此时不需要再次添加引号
                        if (SearValText.Contains("%"))
                        {
                            SqlWhereTheme.Append(" ESCAPE '/' ");
                        }
                        break;
                    case Enum.ESqlSearchSign.NotLike:
                        var SearValText1 = MyTools.SqlStringGetValue(sqlWhere.Value);
                        SqlWhereTheme.Append($"{TableName}{ColumnName} NOT like {SearValText1} ");
                        //SqlString中的方法已经将内容用引号框起，此时不需要再次添加引号
                        if (SearValText1.Contains("%"))
                        {
                            SqlWhereTheme.Append(" ESCAPE '/' ");
                        }
                        break;
                    case Enum.ESqlSearchSign.Greater:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} > @{NewColumnName} ");
                        NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName, Value = sqlWhere.Value });
                        break;
                    case Enum.ESqlSearchSign.Lesser:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} < @{NewColumnName} ");
                        NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName, Value = sqlWhere.Value });
                        break;
                    case Enum.ESqlSearchSign.GreaterEqual:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} >= @{NewColumnName} ");
                        NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName, Value = sqlWhere.Value });
                        break;
                    case Enum.ESqlSearchSign.LesserEqual:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} <= @{NewColumnName} ");
                        NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName, Value = sqlWhere.Value });
                        break;
                    // BetweenAnd expects a two-element array and binds two parameters,
                    // NewColumnName + "1" and NewColumnName + "2". For example, int[] {1, 10} on
                    // column Age becomes "[Age] BETWEEN @Age1 AND @Age2".
                    case Enum.ESqlSearchSign.BetweenAnd:
                        // Exact runtime type matches are tried for double, string, int and long
                        // arrays first. Any other array type goes through the generic Array path
                        // below.
                        if (sqlWhere.Value.GetType() == typeof(double[]))
                        {
                            double[] obj = (double[])sqlWhere.Value;
                            // An array whose length is not two writes nothing for this condition
                            // and adds no parameters.
                            if (obj == null || obj.Length != 2) return;
                            SqlWhereTheme.Append($"{TableName}{ColumnName} BETWEEN @{NewColumnName}1 AND @{NewColumnName}2 ");
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "1", Value = obj[0] });
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "2", Value = obj[1] });
                        }
                        else if (sqlWhere.Value.GetType() == typeof(string[]))
                        {
                            string[] obj = (string[])sqlWhere.Value;
                            if (obj == null || obj.Length != 2) return;
                            SqlWhereTheme.Append($"{TableName}{ColumnName} BETWEEN @{NewColumnName}1 AND @{NewColumnName}2 ");
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "1", Value = obj[0] });
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "2", Value = obj[1] });
                        }
                        else if (sqlWhere.Value.GetType() == typeof(int[]))
                        {
                            int[] obj = (int[])sqlWhere.Value;
                            if (obj == null || obj.Length != 2) return;
                            SqlWhereTheme.Append($"{TableName}{ColumnName} BETWEEN @{NewColumnName}1 AND @{NewColumnName}2 ");
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "1", Value = obj[0] });
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "2", Value = obj[1] });
                        }
                        else if (sqlWhere.Value.GetType() == typeof(long[]))
                        {
                            long[] obj = (long[])sqlWhere.Value;
                            if (obj == null || obj.Length != 2) return;
                            SqlWhereTheme.Append($"{TableName}{ColumnName} BETWEEN @{NewColumnName}1 AND @{NewColumnName}2 ");
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "1", Value = obj[0] });
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "2", Value = obj[1] });
                        }
                        else
                        {
                            // The fallback boxes each element of any other array type into
                            // object[], so the same two-parameter form works for, say, decimal[]
                            // or DateTime[].
                            object[] obj = ((Array)sqlWhere.Value)?.Cast<object>().ToArray();
                            if (obj == null || obj.Length != 2) return;
                            SqlWhereTheme.Append($"{TableName}{ColumnName} BETWEEN @{NewColumnName}1 AND @{NewColumnName}2 ");
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "1", Value = obj[0] });
                            NewParameterList.Add(new SQLiteParameter { ParameterName = NewColumnName + "2", Value = obj[1] });
                        }
                        break;
                    // IsNull and NotNull ignore Value and add no parameters.
                    case Enum.ESqlSearchSign.IsNull:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} is null ");
                        break;
                    case Enum.ESqlSearchSign.NotNull:
                        SqlWhereTheme.Append($"{TableName}{ColumnName} is not null ");
                        break;
                    case Enum.ESqlSearchSign.Contain:
                        {
                            // A null Value writes nothing for Contain. Otherwise
                            // SqlWhereParameterJoint builds the comma-separated literal list
                            // inside "in ( ... )".
                            if (sqlWhere.Value == null) return;
                            StringBuilder StrBui = SqlWhereParameterJoint(sqlWhere);
                            SqlWhereTheme.Append($"{TableName}{ColumnName} in ( {StrBui.ToString()} ) ");
                        }
                        break;
                    case Enum.ESqlSearchSign.NotContain:
                        // With no Tag, the values come from Value as an array, each turned into
                        // text by MyTools.SqlStringGetValue. With a Tag, the Tag text itself is
                        // placed inside the "not in" parentheses, for example a subquery.
                        if (string.IsNullOrEmpty(sqlWhere.Tag))
                        {
                            // Any array type works here because it is cast to Array and each
                            // element is boxed. This differs from Contain, which treats only int,
                            // long and object arrays specially.
                            object[] obj = ((Array)sqlWhere.Value)?.Cast<object>().ToArray();
                            if (obj == null) return;
                            StringBuilder StrBui = new StringBuilder();
                            for (int u = 0; u < obj.Length; u++)
                            {
                                if (u > 0) StrBui.Append(",");
                                StrBui.Append(MyTools.SqlStringGetValue(obj[u]));
                            }
                            StrBui.Append(" ");
                            SqlWhereTheme.Append($"{TableName}{ColumnName} not in ( {StrBui.ToString()} ) ");
                        }
                        else
                        {
                            SqlWhereTheme.Append($"{TableName}{ColumnName} not in ( {sqlWhere.Tag} ) ");
                        }
                        break;

                    case Enum.ESqlSearchSign.NotExists:
                        // NotExists uses only Tag. The table and column names are computed but not
                        // written.
                        SqlWhereTheme.Append($" not exists ( {sqlWhere.Tag} ) ");
                        break;

                    // None marks a nested group. Its Wheres are joined by the same recursive
                    // routine inside parentheses and share the same parameter list. An empty or
                    // null group writes nothing.
                    case Enum.ESqlSearchSign.None:
                        if (sqlWhere.Wheres == null || sqlWhere.Wheres.Count == 0) return;
                        SqlWhereTheme.Append(" ( ");
                        JointSqlWhereStringDigui(SqlWhereTheme, sqlWhere.Wheres, NewParameterList);
                        SqlWhereTheme.Append(" ) ");
                        break;

                    case Enum.ESqlSearchSign.Custom:
                        // Custom writes Tag verbatim, padded with spaces, and binds no parameters.
                        SqlWhereTheme.Append($" {sqlWhere.Tag} ");
                        break;
                }
            }
        }

        /// <summary>
        /// 取IN (1,2,3)中的数据    
        /// </summary>
        /// <param name="sqlWhere">sql条件实体</param>
        /// <returns>连接后的数据</returns>
        private static StringBuilder SqlWhereParameterJoint(Model.SqlWhere sqlWhere)
        {
            StringBuilder StrBui = new StringBuilder();
            // The switch is on the runtime type's short name. "Int32[]" and "Int64[]" are written
            // as plain numbers. Everything else goes through the object[] cast below.
            switch (sqlWhere.Value.GetType().Name)
            {
                case "Int32[]":
                    int[] objInt = sqlWhere.Value as int[];
                    if (objInt != null)
                    {
                        for (int u = 0; u < objInt.Length; u++)
                        {
                            StrBui.Append(objInt[u].ToString() + ",");
                        }
                    }
                    break;
                case "Int64[]":
                    long[] objLong = sqlWhere.Value as long[];
                    if (objLong != null)
                    {
                        for (int u = 0; u < objLong.Length; u++)
                        {
                            StrBui.Append(objLong[u].ToString() + ",");
                        }
                    }
                    break;
                default:
                    // The "as object[]" cast succeeds for arrays of reference types such as
                    // string[], through array covariance. Arrays of other value types such as
                    // double[] are not object[], so the cast gives null and nothing is listed.
                    object[] objArr = sqlWhere.Value as object[];
                    if (objArr != null)
                    {
                        for (int u = 0; u < objArr.Length; u++)
                        {
                            StrBui.Append(MyTools.SqlStringGetValue(objArr[u]) + ",");
                        }
                    }
                    break;
            }

            // Each element was written with a trailing comma, so the last one is removed. For
            // example, int[] {1,2,3} builds "1,2,3," and ends as "1,2,3 ". An empty array yields
            // just " ".
            if (StrBui.ToString().EndsWith(","))
            {
                StrBui.Remove(StrBui.Length - 1, 1);
            }
            StrBui.Append(" ");
            return StrBui;
        }

        #region 排序实体类

        /// <summary>
        /// 获取单个SQL排序实体语句
        /// </summary>
        /// <param name="sqlSort">sql排序实体</param>
        /// <returns>拼接好的sql语句</returns>
        private static string SqlSortString(Model.SqlSort sqlSort)
        {
            // A null item or one with no column yields an empty string. The list overloads still
            // put a comma after it.
            if (sqlSort == null || string.IsNullOrEmpty(sqlSort.ColumnName)) return string.Empty;
            if (!string.IsNullOrEmpty(sqlSort.TableName))
            {
                // A TableName of "table", in any letter case, is treated as no table, so only the
                // quoted column is written.
                if (sqlSort.TableName.ToLower().Equals("table"))
                {
                    // The Order value is written after the column through its string conversion,
                    // for example "[Id] " followed by that text.
                    return $"{SqlHaveParentheses(sqlSort.ColumnName)} {sqlSort.Order}";
                }
                else
                {
                    return $"{SqlHaveParentheses(sqlSort.TableName)}.{SqlHaveParentheses(sqlSort.ColumnName)} {sqlSort.Order}";
                }
            }
            else
            {
                return $"{SqlHaveParentheses(sqlSort.ColumnName)} {sqlSort.Order}";
            }
        }

        /// <summary>
        /// 获取排序语句-集合模式
        /// </summary>
        /// <param name="sqlSorts">sql排序实体集合</param>
        /// <returns>拼接好的sql语句</returns>
        public static string SqlSortString(List<Model.SqlSort> sqlSorts)
        {
            // Null or empty input returns an empty string rather than a bare " order by ".
            if (sqlSorts == null || sqlSorts.Count == 0) return string.Empty;
            StringBuilder Str = new StringBuilder();
            Str.Append(" order by ");
            foreach (var item in sqlSorts)
            {
                // Every item gets a trailing comma, and the final comma is removed after the loop.
                // For example, two items give " order by [A] x,[B] y ", where x and y are each
                // item's Order text.
                Str.Append(SqlSortString(item) + ",");
            }
            if (Str.ToString().EndsWith(",")) Str.Remove(Str.Length - 1, 1);
            Str.Append(" ");
            return Str.ToString();
        }

        /// <summary>
        /// 获取排序语句-集合模式
        /// </summary>
        /// <param name="CommandText">命令字符串</param>
        /// <param name="sqlSorts">sql排序实体集合</param>
        public static void SqlSortString(StringBuilder CommandText, List<Model.SqlSort> sqlSorts)
        {
            // Same output as the string-returning overload, but appended to CommandText. Nothing
            // is appended for null or empty input.
            if (sqlSorts == null || sqlSorts.Count == 0) return;
            StringBuilder Str = new StringBuilder();
            Str.Append(" order by ");
            foreach (var item in sqlSorts)
            {
                Str.Append(SqlSortString(item) + ",");
            }
            if (Str.ToString().EndsWith(",")) Str.Remove(Str.Length - 1, 1);
            Str.Append(" ");
            CommandText.Append(Str);
        }
        #endregion

        #region 分组实体类
        /// <summary>
        /// 获取单个SQL分组实体语句
        /// </summary>
        /// <param name="sqlGroup">sql分组实体</param>
        /// <returns>拼接好的sql语句</returns>
        private static string SqlGroupString(Model.SqlGroup sqlGroup)
        {
            if (sqlGroup == null || string.IsNullOrEmpty(sqlGroup.ColumnName)) return string.Empty;
            if (!string.IsNullOrEmpty(sqlGroup.TableName))
            {
                // Same "table" rule as sorting: it drops the table prefix and writes only the
                // column.
                if (sqlGroup.TableName.ToLower().Equals("table"))
                {
                    return $"{SqlHaveParentheses(sqlGroup.ColumnName)}";
                }
                else
                {
                    return $"{SqlHaveParentheses(sqlGroup.TableName)}.{SqlHaveParentheses(sqlGroup.ColumnName)}";
                }
            }
            else
            {
                return $"{SqlHaveParentheses(sqlGroup.ColumnName)}";
            }
        }

        /// <summary>
        /// 获取分组语句-集合模式
        /// </summary>
        /// <param name="sqlGroups">sql分组实体集合</param>
        /// <returns>拼接好的sql语句</returns>
        public static string SqlGroupString(List<Model.SqlGroup> sqlGroups)
        {
            // Null or empty input returns an empty string, so callers can append the result
            // without checking.
            if (sqlGroups == null || sqlGroups.Count == 0) return string.Empty;
            StringBuilder Str = new StringBuilder();
            Str.Append(" group by ");
            foreach (var item in sqlGroups)
            {
                // Items are comma-joined and the final comma removed. For example, columns A and B
                // on table T give " group by [T].[A],[T].[B] ".
                Str.Append(SqlGroupString(item) + ",");
            }
            if (Str.ToString().EndsWith(",")) Str.Remove(Str.Length - 1, 1);
            Str.Append(" ");
            return Str.ToString();
        }

        /// <summary>
        /// 获取分组语句-集合模式
        /// </summary>
        /// <param name="CommandText">字符连接</param>
        /// <param name="sqlGroups">sql分组实体集合</param>
        public static void SqlGroupString(StringBuilder CommandText, List<Model.SqlGroup> sqlGroups)
        {
            // Appends to CommandText the same text the string-returning overload would return.
            // Nothing is appended when the list is null or empty.
            if (sqlGroups == null || sqlGroups.Count == 0) return;
            StringBuilder Str = new StringBuilder();
            Str.Append(" group by ");
            foreach (var item in sqlGroups)
            {
                Str.Append(SqlGroupString(item) + ",");
            }
            if (Str.ToString().EndsWith(",")) Str.Remove(Str.Length - 1, 1);
            Str.Append(" ");
            CommandText.Append(Str);
        }
        #endregion

        #region 转义字符

        /// <summary>
        /// 规范查询语句
        /// </summary>
        /// <param name="CommandText"></param>
        /// <returns></returns>
        public static string SqlHaveParentheses(string CommandText)
        {
            // A name containing "]" cannot sit inside square brackets, so it is wrapped in double
            // quotes with any inner double quote doubled. For example, a]b becomes "a]b". All
            // other names are bracketed, such as [Name], and null becomes [].
            if (CommandText != null && CommandText.Contains("]"))
            {
                return "\"" + CommandText.Replace("\"", "\"\"") + "\"";
            }
            return string.Format("[{0}]", CommandText);
        }

        /// <summary>
        /// DateTime转中国日期,精确到日
        /// </summary>
        /// <param name="CommandText"></param>
        /// <returns></returns>
        public static string SqlDateTimeToDate(DateTime CommandText)
        {
            // Returns a date-only string in year-month-day order with the time part dropped.
            return CommandText.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// DateTime转日期时间字符串
        /// </summary>
        /// <param name="CommandText"></param>
        /// <returns></returns>
        public static string SqlDateTimeToDateTime(DateTime CommandText)
        {
            // Formats to the millisecond. The milliseconds are separated from the seconds by a
            // space, not a dot, so any stored text built from this keeps that layout.
            return CommandText.ToString("yyyy-MM-dd HH:mm:ss fff");
        }
        #endregion
    }
}
