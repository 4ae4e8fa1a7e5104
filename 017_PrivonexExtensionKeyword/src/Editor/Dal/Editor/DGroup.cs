/*
 * Builds SQLite commands and query pieces for the group table. Covers delete, insert, replace,
 * select, update, restore and a column maximum. Each command builder assembles SQL text in a
 * StringBuilder, gathers SQLiteParameter objects, and returns a SQLiteCommand attached to the
 * caller's connection without running it; GetMax is the only member here that executes SQL.
 * Callers get conditions, sorts, groups and column lists from the GetWhere*, GetSort, GetGroup and
 * GetColumns helpers and pass them back into the builders, where the shared SqlSearch parsing
 * helpers turn them into SQL. Insert, replace and update commands carry placeholders without
 * values, so the caller binds them through SetParameter before running the command. The members in
 * the interface region throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Pro.Common;
using Privonex.ExtensionKeyword.Sqlite;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    /// <summary>
    /// 数据访问层 JW_Group
    /// </summary>
    public class DGroup : DBasic, IGroup
    {
        #region member
        /// <summary>
        /// Holds the same value as JW_Group.TableName. GetMax and every condition, sort, group and
        /// column helper below read this field, while the command builders use JW_Group.TableName
        /// directly.
        /// </summary>
        readonly string _tableName = JW_Group.TableName;
        #endregion

        #region 读方法
        /// <summary>
        /// 删除读命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWhere">条件,没有范围约束</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            // The statement starts as DELETE FROM plus the table name and a space, and the WHERE
            // text is appended right after it.
            sbSql.Append("DELETE FROM " + JW_Group.TableName + " ");
            List<SQLiteParameter> parms = new List<SQLiteParameter>();

            // JointSqlWhereString appends the WHERE text into sbSql and the values it binds into
            // parms, so the text and the parameter list are filled together and stay in step.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(sbSql, aWhere, parms);

            sbSql.Append(";");

            // The command is attached to the caller's connection but is neither opened nor
            // executed here; the caller owns both the command and the connection.
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();
            // The parameters gathered while building the text are copied onto the command in one
            // call.
            comm.Parameters.AddRange(parms.ToArray());

            return comm;
        }

        /// <summary>
        /// 删除读命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aUuid">唯一ID</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, Int64 aUuid)
        {
            // Deletes by one uuid bound as @uuid, so the value never enters the SQL text itself.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("DELETE FROM " + JW_Group.TableName + " ");
            List<SQLiteParameter> parms = new List<SQLiteParameter>();
            // The table name already ends with a space and this text starts with one, giving a
            // doubled space that SQLite ignores.
            sbSql.Append(" WHERE uuid=@uuid");
            sbSql.Append(";");

            // The parameter name keeps the @ prefix so it matches the placeholder written into the
            // text.
            parms.Add(new SQLiteParameter() { ParameterName = "@uuid", Value = aUuid });

            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();
            comm.Parameters.AddRange(parms.ToArray());

            return comm;
        }

        /// <summary>
        /// 插入读命令（w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetInsertCommand(DbConnection aConn)
        {
            // The column list and the VALUES list must keep the same order and the same length, 29
            // entries each. A new column has to go into both lists here, into GetReplaceCommand,
            // and into the SetParameter overloads if it is to be bound.
            StringBuilder sbSql = new StringBuilder();

            // 执行方法的参数
            sbSql.Append("INSERT INTO " + JW_Group.TableName + " (");
            // Columns are written one per call with a trailing comma; the last column has none, so
            // that no trimming is needed before the closing parenthesis.
            sbSql.Append("uuid,");
            sbSql.Append("id,");
            sbSql.Append("plan_uuid,");
            sbSql.Append("plan_id,");
            sbSql.Append("group_id,");
            sbSql.Append("group_uuid,");
            sbSql.Append("name,");
            sbSql.Append("price,");
            sbSql.Append("pc_price,");
            sbSql.Append("phone_price,");
            sbSql.Append("match_type,");
            sbSql.Append("pc_match_type,");
            sbSql.Append("phone_match_type,");
            sbSql.Append("is_out,");
            sbSql.Append("status,");
            sbSql.Append("adzone_type,");
            sbSql.Append("adzone_id,");
            sbSql.Append("adzone_unit_id,");
            sbSql.Append("quality_score,");
            sbSql.Append("memo,");
            sbSql.Append("create_by,");
            sbSql.Append("create_datetime,");
            sbSql.Append("last_update_by,");
            sbSql.Append("last_update_datetime,");
            sbSql.Append("upload_id,");
            sbSql.Append("is_upload,");
            sbSql.Append("upload_by,");
            sbSql.Append("upload_datetime,");
            sbSql.Append("flag_act");
            sbSql.Append(") ");
            // Each placeholder is @ plus the column name, which is the naming that SetParameter
            // uses when it binds values by name.
            sbSql.Append("VALUES(");
            sbSql.Append("@uuid,");
            sbSql.Append("@id,");
            sbSql.Append("@plan_uuid,");
            sbSql.Append("@plan_id,");
            sbSql.Append("@group_id,");
            sbSql.Append("@group_uuid,");
            sbSql.Append("@name,");
            sbSql.Append("@price,");
            sbSql.Append("@pc_price,");
            sbSql.Append("@phone_price,");
            sbSql.Append("@match_type,");
            sbSql.Append("@pc_match_type,");
            sbSql.Append("@phone_match_type,");
            sbSql.Append("@is_out,");
            sbSql.Append("@status,");
            sbSql.Append("@adzone_type,");
            sbSql.Append("@adzone_id,");
            sbSql.Append("@adzone_unit_id,");
            sbSql.Append("@quality_score,");
            sbSql.Append("@memo,");
            sbSql.Append("@create_by,");
            sbSql.Append("@create_datetime,");
            sbSql.Append("@last_update_by,");
            sbSql.Append("@last_update_datetime,");
            sbSql.Append("@upload_id,");
            sbSql.Append("@is_upload,");
            sbSql.Append("@upload_by,");
            sbSql.Append("@upload_datetime,");
            sbSql.Append("@flag_act");
            sbSql.Append(");");

            // No parameters are added here. Every @name placeholder is left for the caller to bind
            // on the returned command, for example through one of the SetParameter overloads.
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();

            return comm;
        }

        /// <summary>
        /// 改写读命令（w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetReplaceCommand(DbConnection aConn)
        {
            // Uses the same 29 columns and placeholders as GetInsertCommand, but with SQLite's
            // REPLACE INTO. When the new row conflicts with an existing row on a unique or primary
            // key constraint, the old row is deleted and the new one inserted instead of the
            // statement failing.
            StringBuilder sbSql = new StringBuilder();

            // 执行方法的参数
            sbSql.Append("REPLACE INTO " + JW_Group.TableName + " (");
            sbSql.Append("uuid,");
            sbSql.Append("id,");
            sbSql.Append("plan_uuid,");
            sbSql.Append("plan_id,");
            sbSql.Append("group_id,");
            sbSql.Append("group_uuid,");
            sbSql.Append("name,");
            sbSql.Append("price,");
            sbSql.Append("pc_price,");
            sbSql.Append("phone_price,");
            sbSql.Append("match_type,");
            sbSql.Append("pc_match_type,");
            sbSql.Append("phone_match_type,");
            sbSql.Append("is_out,");
            sbSql.Append("status,");
            sbSql.Append("adzone_type,");
            sbSql.Append("adzone_id,");
            sbSql.Append("adzone_unit_id,");
            sbSql.Append("quality_score,");
            sbSql.Append("memo,");
            sbSql.Append("create_by,");
            sbSql.Append("create_datetime,");
            sbSql.Append("last_update_by,");
            sbSql.Append("last_update_datetime,");
            sbSql.Append("upload_id,");
            sbSql.Append("is_upload,");
            sbSql.Append("upload_by,");
            sbSql.Append("upload_datetime,");
            sbSql.Append("flag_act");
            sbSql.Append(") ");
            sbSql.Append("VALUES(");
            sbSql.Append("@uuid,");
            sbSql.Append("@id,");
            sbSql.Append("@plan_uuid,");
            sbSql.Append("@plan_id,");
            sbSql.Append("@group_id,");
            sbSql.Append("@group_uuid,");
            sbSql.Append("@name,");
            sbSql.Append("@price,");
            sbSql.Append("@pc_price,");
            sbSql.Append("@phone_price,");
            sbSql.Append("@match_type,");
            sbSql.Append("@pc_match_type,");
            sbSql.Append("@phone_match_type,");
            sbSql.Append("@is_out,");
            sbSql.Append("@status,");
            sbSql.Append("@adzone_type,");
            sbSql.Append("@adzone_id,");
            sbSql.Append("@adzone_unit_id,");
            sbSql.Append("@quality_score,");
            sbSql.Append("@memo,");
            sbSql.Append("@create_by,");
            sbSql.Append("@create_datetime,");
            sbSql.Append("@last_update_by,");
            sbSql.Append("@last_update_datetime,");
            sbSql.Append("@upload_id,");
            sbSql.Append("@is_upload,");
            sbSql.Append("@upload_by,");
            sbSql.Append("@upload_datetime,");
            sbSql.Append("@flag_act");
            sbSql.Append(");");

            // As with the insert command, the returned command carries no parameters.
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();

            return comm;
        }

        /// <summary>
        /// 查询读命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWhere">条件,没有范围约束</param>
        /// <param name="aSorts">排序,结果集建议有UUID字段</param>
        /// <param name="aGroups">分组</param>
        /// <param name="aColumns">执行返回的列名</param>
        ///  <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetSelectCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts,
            List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            // Builds SELECT, then the column list, then FROM, then the condition, sort and group
            // text appended by the shared helpers.
            StringBuilder sbSql = new StringBuilder();
            List<SQLiteParameter> parms = new List<SQLiteParameter>();
            sbSql.Append("SELECT ");
            // A null or empty column list selects every column of the table. GetColumns called
            // with no names returns null, so it leads to this branch.
            if (aColumns == null || aColumns.Length == 0)
            {
                // Writes the table name followed by .* so that only this table's columns are
                // selected.
                sbSql.Append(JW_Group.TableName + ".*"+" ");
            }
            else
            {
                // Each column is written as table.column when it has a table name and as the bare
                // column otherwise, each followed by a comma. For example, column name with no
                // table and column price with table g give "name,g.price,".
                foreach (var p in aColumns)
                {
                    if (string.IsNullOrEmpty(p.TableName))
                    {
                        sbSql.Append(p.ColumnName + ",");
                    }
                    else
                    {
                        sbSql.Append(p.TableName + "." + p.ColumnName + ",");
                    }
                }

                // Drops the last comma, so "name,g.price," becomes "name,g.price". The array is
                // non-empty in this branch, so there is always a character to remove.
                sbSql.Remove(sbSql.Length - 1, 1);
            }

            // The leading space separates FROM from the last column or the asterisk.
            sbSql.Append(" FROM " + JW_Group.TableName + " ");

            // Only the condition helper receives parms; the sort and group helpers take no
            // parameter list, so only conditions add bound values.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(sbSql, aWhere, parms);
            Sqlite.Parsing.SqlSearch.SqlSortString(sbSql, aSorts);
            Sqlite.Parsing.SqlSearch.SqlGroupString(sbSql, aGroups);

            sbSql.Append(";");

            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();
            // The parameters here come only from the where list.
            comm.Parameters.AddRange(parms.ToArray());

            return comm;
        }

        /// <summary>
        /// 更新读命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWhere">条件,没有范围约束</param>
        /// <param name="aColumns">执行的列名</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, List<SqlWhere> aWhere, params string[] aColumns)
        {
            // With no column names this returns a command whose text is just ";" instead of null,
            // so callers always get a command back. This branch casts aConn to SQLiteConnection,
            // which throws InvalidCastException for any other DbConnection type, while the other
            // branch assigns aConn as a DbConnection.
            if (aColumns == null || aColumns.Length == 0)
            {
                return new SQLiteCommand
                {
                    Connection = (SQLiteConnection)aConn,
                    CommandText = ";",
                };
            }
            else
            {
                StringBuilder sbSql = new StringBuilder();
                List<SQLiteParameter> parms = new List<SQLiteParameter>();

                sbSql.Append("UPDATE " + JW_Group.TableName + " SET ");
                // Each name becomes name=@name. For example, columns name and price give
                // "name=@name,price=@price,", and the line after the loop removes the last comma.
                // Column names go into the SQL text exactly as given.
                foreach (string p in aColumns)
                {
                    sbSql.Append(p + "=@" + p + ",");
                }
                sbSql.Remove(sbSql.Length - 1, 1);
                // Only the WHERE values are added to parms. The @column values of the SET list are
                // left for the caller to bind on the returned command before it runs.
                Sqlite.Parsing.SqlSearch.JointSqlWhereString(sbSql, aWhere, parms);
                sbSql.Append(";");

                DbCommand comm = new SQLiteCommand();
                comm.Connection = aConn;
                comm.CommandText = sbSql.ToString();
                comm.Parameters.AddRange(parms.ToArray());

                return comm;
            }
        }

        /// <summary>
        /// 更新读命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aUuid">唯一ID</param>
        /// <param name="aColumns">执行的列名</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, Int64 aUuid, params string[] aColumns)
        {
            // Follows the same rule as the where overload when there are no column names,
            // including the cast of aConn.
            if (aColumns == null || aColumns.Length == 0)
            {
                return new SQLiteCommand
                {
                    Connection = (SQLiteConnection)aConn,
                    CommandText = ";",
                };
            }
            else
            {
                StringBuilder sbSql = new StringBuilder();
                List<SQLiteParameter> parms = new List<SQLiteParameter>();

                sbSql.Append("UPDATE " + JW_Group.TableName + " SET ");
                // Builds the SET list the same way as the where overload, for example
                // "name=@name,price=@price," before the trim.
                foreach (string p in aColumns)
                {
                    sbSql.Append(p + "=@" + p + ",");
                }
                sbSql.Remove(sbSql.Length - 1, 1);

                // The row is chosen by uuid instead of by a condition list.
                sbSql.Append(" WHERE uuid=@uuid");
                sbSql.Append(";");

                // parms holds only the uuid, so the SET placeholders still need binding by the
                // caller.
                parms.Add(new SQLiteParameter() { ParameterName = "@uuid", Value = aUuid });

                DbCommand comm = new SQLiteCommand();
                comm.Connection = aConn;
                comm.CommandText = sbSql.ToString();
                comm.Parameters.AddRange(parms.ToArray());

                return comm;
            }
        }

        /// <summary>
        /// 恢复命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWhere">条件,没有范围约束</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            // Builds one UPDATE with these effects on the matched rows: quality_score and both
            // negative counts go to 0, last_update_by becomes an empty string, and
            // last_update_datetime is set to MyTools.CurrentDateTime. It also copies
            // adzone_unit_id and status back from their *_shadow columns in the same row.
            StringBuilder sbSql = new StringBuilder();
            List<SQLiteParameter> parms = new List<SQLiteParameter>();

            sbSql.Append("UPDATE " + JW_Group.TableName + " SET ");
            sbSql.Append("last_update_by=@last_update_by,");
            sbSql.Append("quality_score=@quality_score,");
            sbSql.Append("negative_count=@negative_count,");
            sbSql.Append("exact_negative_count=@exact_negative_count,");
            sbSql.Append("last_update_datetime=@last_update_datetime,");
            // These two assignments read other columns of the row being updated. They take no
            // parameters, and each row gets back its own shadow values.
            sbSql.Append("adzone_unit_id=adzone_unit_shadow,");
            sbSql.Append("status=status_shadow ");
            // Removes the space after status_shadow, so the text ends on the last assignment
            // before the WHERE helper appends.
            sbSql.Remove(sbSql.Length - 1, 1);

            // The matched rows come only from aWhere, and the helper adds its values to parms
            // before the fixed values below.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(sbSql, aWhere, parms);
            sbSql.Append(";");

            // The fixed values are added after the condition values, with names that match the
            // placeholders in the SET text.
            parms.Add(new SQLiteParameter { ParameterName = "@last_update_by", Value = string.Empty });
            parms.Add(new SQLiteParameter { ParameterName = "@quality_score", Value = 0 });
            parms.Add(new SQLiteParameter { ParameterName = "@negative_count", Value = 0 });
            parms.Add(new SQLiteParameter { ParameterName = "@exact_negative_count", Value = 0 });
            // The timestamp is read once, when the command is built, not when it runs. A command
            // kept and run later writes the build time.
            parms.Add(new SQLiteParameter { ParameterName = "@last_update_datetime", Value = MyTools.CurrentDateTime });

            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();
            comm.Parameters.AddRange(parms.ToArray());

            return comm;
        }

        /// <summary>
        /// 恢复命令（包括w/GroupWhere）
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aUuid">唯一标识</param>
        /// <param name="aNegativeCount">消极数</param>
        /// <param name="aExactNegativeCount">精准消极数</param>
        /// <returns>返回命令</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, Int64 aUuid, Int32 aNegativeCount,
            Int32 aExactNegativeCount)
        {
            // Builds the same UPDATE as the where overload, limited to the row with the given
            // uuid, and takes the two negative counts as arguments.
            StringBuilder sbSql = new StringBuilder();
            List<SQLiteParameter> parms = new List<SQLiteParameter>();

            sbSql.Append("UPDATE " + JW_Group.TableName + " SET ");
            sbSql.Append("last_update_by=@last_update_by,");
            sbSql.Append("quality_score=@quality_score,");
            sbSql.Append("negative_count=@negative_count,");
            sbSql.Append("exact_negative_count=@exact_negative_count,");
            sbSql.Append("last_update_datetime=@last_update_datetime,");
            sbSql.Append("adzone_unit_id=adzone_unit_shadow,");
            sbSql.Append("status=status_shadow ");
            // Removes the trailing space; the WHERE text below brings its own leading space.
            sbSql.Remove(sbSql.Length - 1, 1);
            sbSql.Append(" WHERE uuid=@uuid");
            sbSql.Append(";");

            parms.Add(new SQLiteParameter { ParameterName = "@last_update_by", Value = string.Empty });
            parms.Add(new SQLiteParameter { ParameterName = "@quality_score", Value = 0 });
            parms.Add(new SQLiteParameter { ParameterName = "@negative_count", Value = 0 });
            parms.Add(new SQLiteParameter { ParameterName = "@exact_negative_count", Value = 0 });
            parms.Add(new SQLiteParameter { ParameterName = "@last_update_datetime", Value = MyTools.CurrentDateTime });
            // Binds the target row's uuid to the placeholder in the WHERE clause.
            parms.Add(new SQLiteParameter { ParameterName = "@uuid", Value = aUuid });
            parms.Add(new SQLiteParameter { ParameterName = "@negative_count", Value = aNegativeCount });
            parms.Add(new SQLiteParameter { ParameterName = "@exact_negative_count", Value = aExactNegativeCount });

            // The command is returned unexecuted, on the caller's connection, like every other
            // builder here.
            DbCommand comm = new SQLiteCommand();
            comm.Connection = aConn;
            comm.CommandText = sbSql.ToString();
            comm.Parameters.AddRange(parms.ToArray());

            return comm;
        }

        /// <summary>
        /// 获取列的最大值
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aColumn">列名</param>
        ///  <returns>返回Int64类型最大值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Int64 GetMax(DbConnection aConn, String aColumn)
        {
            // For example, aColumn "id" gives "SELECT max(id) FROM " followed by the table name.
            // The column name is placed into the text as given, not bound as a parameter.
            string sSql = string.Format("SELECT max({0}) FROM {1}", aColumn, _tableName);
            // ExecuteScalar is inherited and runs the query on aConn; MyConvert.ToLong turns the
            // scalar into the Int64 that is returned.
            return MyConvert.ToLong(ExecuteScalar(aConn, sSql));
        }
        #endregion

        #region 查询条件
        /// <summary>
        /// 设置条件-相等
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            // Every condition helper forwards to the inherited GetWhere with this table's name.
            // The value-based ones, like this one, pass false and an empty tag; the tag-based ones
            // pass a null value and aTag instead.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.Equal, aValue, false, "");
        }

        /// <summary>
        /// 设置条件-不相等
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            // Same forwarding as GetWhereEqual, with the UnEqual sign.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.UnEqual, aValue, false, "");
        }

        /// <summary>
        /// 设置条件-在两者间
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aLeft">左值</param>
        /// <param name="aRight">右值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, Int64 aLeft,
            Int64 aRight)
        {
            // The two bounds are packed into an array in left, right order. The Int64, String,
            // Int32 and Double overloads differ only in the element type.
            Int64[] vals = new Int64[] { aLeft, aRight };
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, vals, false, "");
        }

        /// <summary>
        /// 设置条件-在两者间
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aLeft">左值</param>
        /// <param name="aRight">右值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, String aLeft,
            String aRight)
        {
            // String bounds are passed as given, with no trimming or conversion.
            String[] vals = new String[] { aLeft, aRight };
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, vals, false, "");
        }

        /// <summary>
        /// 设置条件-在两者间
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aLeft">左值</param>
        /// <param name="aRight">右值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, Int32 aLeft,
            Int32 aRight)
        {
            // Keeps Int32 as the element type instead of widening it to Int64.
            Int32[] vals = new Int32[] { aLeft, aRight };
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, vals, false, "");
        }

        /// <summary>
        /// 设置条件-在两者间
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aLeft">左值</param>
        /// <param name="aRight">右值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, Double aLeft,
            Double aRight)
        {
            // Double bounds are passed as a Double array.
            Double[] vals = new Double[] { aLeft, aRight };
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, vals, false, "");
        }

        /// <summary>
        /// 设置条件-在两者间
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aLeft">左值</param>
        /// <param name="aRight">右值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, DateTime aLeft,
            DateTime aRight)
        {
            // DateTime bounds are turned into strings first. The left bound goes through
            // SqlDateTimeToDate and the right through SqlDateTimeToDateTime, so the two bounds use
            // different formatters.
            String[] vals = new String[] { Sqlite.Parsing.SqlSearch.SqlDateTimeToDate(aLeft), Sqlite.Parsing.SqlSearch.SqlDateTimeToDateTime(aRight) };
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, vals, false, "");
        }

        /// <summary>
        /// 设置条件-包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<Int64> aValue)
        {
            // The list is copied into an array, so later changes to the caller's list do not reach
            // the condition. A null list throws NullReferenceException here rather than inside
            // GetWhere.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray(), false,
                "");
        }

        /// <summary>
        /// 设置条件-包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<Int32> aValue)
        {
            // Follows the same array copy and null rule as the Int64 overload.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray(), false,
                "");
        }

        /// <summary>
        /// 设置条件-包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<String> aValue)
        {
            // String values pass as a string array, under the same null rule.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray(), false,
                "");
        }

        /// <summary>
        /// 设置条件-不包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<Int32> aValue)
        {
            // Uses the NotContain sign with the values copied into an array, under the same
            // null-list rule as the Contain overloads.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray(),
                false, "");
        }

        /// <summary>
        /// 设置条件-不包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<Int64> aValue)
        {
            // Int64 counterpart of the Int32 NotContain overload.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray(),
                false, "");
        }

        /// <summary>
        /// 设置条件-不包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<String> aValue)
        {
            // String counterpart, with the values passed as a string array.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray(),
                false, "");
        }

        /// <summary>
        /// 设置条件-不包含
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列名</param>
        /// <param name="aTag">语句标签</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // Passes a null value and hands aTag on in place of a value list.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, null, false, aTag);
        }

        /// <summary>
        /// 设置条件-自定义
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aTag">语句标签</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereCustom(ESqlConnectionSign aConnectionSign, string aTag)
        {
            // Passes an empty column name and a null value, so only aTag and the connection sign
            // carry the condition.
            return this.GetWhere(_tableName, "", aConnectionSign, ESqlSearchSign.Custom, null, false, aTag);
        }

        /// <summary>
        /// 设置条件-Like(关键字内容%{0}%)
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Trims aValue and wraps it in %, so "  red shoe " becomes "%red shoe%" for a LIKE
            // match anywhere in the column. Any % or _ inside aValue keeps its wildcard meaning,
            // and a null aValue throws NullReferenceException at Trim.
            string vals = "%" + aValue.Trim() + "%";
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.Like, vals, false, "");
        }

        /// <summary>
        /// 设置条件-不存在
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列</param>
        /// <param name="aTag">语句标签</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotExists(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // Works like the tag-based NotContain: the value is null and aTag is passed through.
            return this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.NotExists, null, false, aTag);
        }


        /// <summary>
        /// 设置条件-Like(not like关键字内容%{0}%)
        /// </summary>
        /// <param name="aConnectionSign">连接符</param>
        /// <param name="aColumnName">列</param>
        /// <param name="aValue">值</param>
        /// <returns>查询条件，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Uses the same trim and % wrapping as GetWhereLike, with the NotLike sign; the result
            // is returned unchanged.
            string vals = "%" + aValue.Trim() + "%";
            SqlWhere cWhere = this.GetWhere(_tableName, aColumnName, aConnectionSign, ESqlSearchSign.NotLike, vals,
                false, "");
            return cWhere;
        }

        /// <summary>
        /// 设置排序
        /// </summary>
        /// <param name="aColumnName">列名</param>
        /// <param name="aOrder">排序符</param>
        /// <returns>排序，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlSort GetSort(string aColumnName, ESqlOrder aOrder)
        {
            // Forwards to the inherited GetSort with this table's name.
            return this.GetSort(_tableName, aColumnName, aOrder);
        }

        /// <summary>
        /// 设置分组
        /// </summary>
        /// <param name="aColumnName">列名</param>
        /// <returns>分组，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlGroup GetGroup(string aColumnName)
        {
            // Forwards to the inherited GetGroup with this table's name.
            return this.GetGroup(_tableName, aColumnName);
        }

        /// <summary>
        /// 获取列
        /// </summary>
        /// <param name="aColumnName">列名</param>
        ///  <returns>查询列，失败返回null</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlColumn[] GetColumns(params string[] aColumnName)
        {
            // Null or no names returns null, not an empty array. GetSelectCommand treats both
            // cases the same way and selects every column of the table.
            if (aColumnName == null || aColumnName.Length == 0) return null;
            List<SqlColumn> vals = new List<SqlColumn>();
            foreach (string p in aColumnName)
            {
                // Each name is passed with this table's name to the inherited GetColumn.
                SqlColumn cItems = this.GetColumn(_tableName, p);
                vals.Add(cItems);
            }
            // The result keeps the order of aColumnName, which becomes the column order of the
            // SELECT.
            return vals.ToArray();
        }
        #endregion

        #region 绑定参数
        /// <summary>
        /// 绑定参数
        /// </summary>
        /// <param name="aComm">命令</param>
        /// <param name="aData">数据</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_Group aData)
        {
            // Binds uuid, id, plan_uuid, plan_id and name from the model through its SqlGet*
            // methods. No other placeholder of the insert or replace commands is set by this
            // overload, and the three-argument SetParameter it calls is inherited.
            SetParameter(aComm, "@uuid", aData.SqlGetUUID());
            SetParameter(aComm, "@id", aData.SqlGetID());
            SetParameter(aComm, "@plan_uuid", aData.SqlGetPlanUUID());
            SetParameter(aComm, "@plan_id", aData.SqlGetPlanID());
            SetParameter(aComm, "@name", aData.SqlGetName());
        }

        /// <summary>
        /// 绑定参数
        /// </summary>
        /// <param name="aComm">命令</param>
        /// <param name="aModel">数据</param>
        /// <param name="aColumns">列名称</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_Group aModel, params string[] aColumns)
        {
            // Binds only the columns named in aColumns. Names must carry the @ prefix to match a
            // case; any other name, including a bare column name, matches no case and is skipped
            // without error. For example, "@name" binds the model's name and "name" binds nothing.
            foreach (var p in aColumns)
            {
                switch (p)
                {
                    // A repeated name in aColumns simply calls SetParameter again for the same
                    // placeholder.
                    case "@uuid":
                        SetParameter(aComm, "@uuid", aModel.SqlGetUUID());
                        break;
                    case "@id":
                        SetParameter(aComm, "@id", aModel.SqlGetID());
                        break;
                    case "@plan_uuid":
                        SetParameter(aComm, "@plan_uuid", aModel.SqlGetPlanUUID());
                        break;
                    case "@plan_id":
                        SetParameter(aComm, "@plan_id", aModel.SqlGetPlanID());
                        break;
                    // These five cases are the only names this overload recognises.
                    case "@name":
                        SetParameter(aComm, "@name", aModel.SqlGetName());
                        break;
                }
            }
        }

        #endregion
            #region 接口
        // The editor's SQL for these checks is not among the DAL's texts; nothing calls them.
        // Like DPlan, they are not supported here.
        public DbCommand GetRepeatValidCommand(DbConnection aConn, long aParentUUID)
        {
            // Every member in this region throws NotSupportedException whenever it is called, so a
            // caller reaching it through IGroup fails at run time, not at compile time.
            throw new NotSupportedException();
        }
        public DbCommand GetConflictValidCommand(DbConnection aConn, long aParentUUID)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Unlike GetSelectCommand, this method builds no SQL and throws right away.
        /// </summary>
        public DbCommand GetSelectUnionCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Throws before any argument, including the date range or device type, is looked at.
        /// </summary>
        public DbCommand GetSelectFullCommand(DbConnection aConn, DateTime aStartDate, DateTime aEndDate, EDeviceType aDeviceType, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Throws for every uuid and ID pair.
        /// </summary>
        public DbCommand GetUploadUpdateChildIDCommand(DbConnection aConn, long aUuid, long aID)
        {
            throw new NotSupportedException();
        }
        #endregion
    
        /// <summary>
        /// 列名
        /// </summary>
        public class _ : Privonex.ExtensionKeyword.Editor.Model.ColumnName.CGroup { }
    }
}
