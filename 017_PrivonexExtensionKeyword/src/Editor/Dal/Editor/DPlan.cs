/*
 * Builds SQLite DbCommand objects that delete, insert, replace, select, update and reset rows of
 * the JW_Plan.TableName table, and creates where, sort, group and column descriptors bound to that
 * same table through helpers inherited from DBasic. The usual flow is: a caller gets SqlWhere,
 * SqlSort, SqlGroup and SqlColumn objects from the GetWhere*, GetSort, GetGroup and GetColumns
 * methods, passes them as lists to a Get*Command method, and SqlSearch turns them into SQL text
 * plus SQLiteParameter values. Each command comes back with its connection assigned but is never
 * executed here, so running and disposing it is the caller's job. The insert, replace and
 * column-list update commands only hold @name placeholders for row values, and the SetParameter
 * overloads bind uuid, id and name from a JW_Plan model onto such a command. The state the methods
 * share is the table name, read from mTableName or straight from JW_Plan.TableName.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using Pro.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Editor.DalInterface.EditorDB;
using Editor.DalInterface;
using Privonex.ExtensionKeyword.Editor.Dal.Base;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    /// <summary>
    /// 计划表访问接口实现类
    /// </summary>
    public class DPlan : DBasic, IPlan
    {
        #region 变量

        /// <summary>
        /// Table name used by GetMax and by every descriptor helper (GetWhere*, GetSort, GetGroup,
        /// GetColumns). The command builders read JW_Plan.TableName directly instead. Both hold the
        /// same value because this field is initialized from it, so descriptors and commands always
        /// refer to the same table.
        /// </summary>
        private readonly string mTableName = JW_Plan.TableName;//表名

        #endregion
        #region 数据操作


        /// <summary>
        /// 获取数据删除的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            // Builds "DELETE FROM `table`" and then lets SqlSearch.JointSqlWhereString append the
            // condition text for aWhere. The rows removed depend entirely on what that helper
            // writes for the given list. The backquotes around the table name keep it a quoted
            // identifier in SQLite.
            StringBuilder aSqlUp = new StringBuilder();
            aSqlUp.Append("DELETE FROM `" + JW_Plan.TableName + "`");
            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            // The helper both appends the condition text to aSqlUp and adds one parameter per
            // bound value to ls. That is why ls must be filled here, before the AddRange call
            // below copies its items onto the command.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aSqlUp, aWhere, ls);
            aSqlUp.Append(";");

            // A new SQLiteCommand is created each time, so no command state is shared between
            // calls. Connection is only assigned, never opened, so the caller must open it before
            // executing.
            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }

        /// <summary>
        /// 获取数据删除的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, long aUuid)
        {
            // Deletes at most the rows whose uuid equals aUuid. The value is bound as a parameter
            // instead of being concatenated into the text, so any long value gives the same fixed
            // SQL string.
            StringBuilder aSqlUp = new StringBuilder();
            aSqlUp.Append("DELETE FROM `" + JW_Plan.TableName + "`");

            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            aSqlUp.Append(" WHERE `uuid`=@uuid");
            aSqlUp.Append(";");

            // The parameter is named without the '@' prefix while the SQL text uses @uuid. The
            // SQLite provider pairs the two, and the same naming is used throughout this class.
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "uuid",
                Value = aUuid
            });

            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }

        /// <summary>
        /// 获取插入数据的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetInsertCommand(DbConnection aConn)
        {
            // Produces a fixed INSERT statement. The column list and the VALUES list must keep the
            // same order and length, because SQLite pairs them by position. Adding a column
            // therefore means adding it in both lists here and in GetReplaceCommand. No parameter
            // objects are attached, so the placeholders must be bound on the returned command, for
            // example with SetParameter, before it runs.
            StringBuilder aSql = new StringBuilder();
            aSql.Append(@"INSERT INTO " + JW_Plan.TableName + @"(");
            aSql.Append("uuid");
            aSql.Append(",");
            aSql.Append("id");
            aSql.Append(",");
            aSql.Append("ext_switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("ext_is_selected");
            aSql.Append(",");
            aSql.Append("ext_negative_count");
            aSql.Append(",");
            aSql.Append("ext_exact_negative_count");
            aSql.Append(",");
            aSql.Append("ext_his_state");
            aSql.Append(",");
            aSql.Append("asc_checked");
            aSql.Append(",");
            aSql.Append("qhtg_checked");
            aSql.Append(",");
            aSql.Append("sg_checked");
            aSql.Append(",");
            aSql.Append("sm_checked");
            aSql.Append(",");
            aSql.Append("ext_is_plan_syn");
            aSql.Append(",");
            aSql.Append("ext_plan_type");
            aSql.Append(",");
            aSql.Append("name");
            aSql.Append(",");
            aSql.Append("plan_to_offline_type");
            aSql.Append(",");
            aSql.Append("ext_turn_off_date");
            aSql.Append(",");
            aSql.Append("plan_to_offline_date");
            aSql.Append(",");
            aSql.Append("ext_pause_end_date");
            aSql.Append(",");
            aSql.Append("ext_actual_start_date");
            aSql.Append(",");
            aSql.Append("switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("ext_is_switch_type");
            aSql.Append(",");
            aSql.Append("ext_switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("ext_plan_opt_type");
            aSql.Append(",");
            aSql.Append("ext_plan_pause_type");
            aSql.Append(",");
            aSql.Append("ext_budget");
            aSql.Append(",");
            aSql.Append("jsmb_budget");
            aSql.Append(",");
            aSql.Append("jsmb_pc_budget");
            aSql.Append(",");
            aSql.Append("jsmb_mobile_budget");
            aSql.Append(",");
            aSql.Append("ext_price_rate");
            aSql.Append(",");
            aSql.Append("ext_custom_date");
            aSql.Append(",");
            aSql.Append("jsmb_mobile_price_rate");
            aSql.Append(",");
            aSql.Append("switch_to_offline");
            aSql.Append(",");
            aSql.Append("jsmb_mobile_switch_to_offline");
            aSql.Append(",");
            aSql.Append("offline_type");
            aSql.Append(",");
            aSql.Append("ext_phone_offline_type");
            aSql.Append(",");
            aSql.Append("ext_real_time_offline_type");
            aSql.Append(",");
            aSql.Append("ext_custom_time_offline_type");
            aSql.Append(",");
            aSql.Append("ext_work_time_offline_type");
            aSql.Append(",");
            aSql.Append("negative_count");
            aSql.Append(",");
            aSql.Append("exact_negative_count");
            aSql.Append(",");
            aSql.Append("ext_pause_start_date");
            aSql.Append(",");
            aSql.Append("ext_create_date");
            aSql.Append(",");
            aSql.Append("ext_update_date");
            // From here the placeholders repeat the column names above, one for one and in the
            // same order. For example, the third column ext_switch_to_effective_date takes its
            // value from the third placeholder @ext_switch_to_effective_date.
            aSql.Append(@") VALUES (");
            aSql.Append("@uuid");
            aSql.Append(",");
            aSql.Append("@id");
            aSql.Append(",");
            aSql.Append("@ext_switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("@ext_is_selected");
            aSql.Append(",");
            aSql.Append("@ext_negative_count");
            aSql.Append(",");
            aSql.Append("@ext_exact_negative_count");
            aSql.Append(",");
            aSql.Append("@ext_his_state");
            aSql.Append(",");
            aSql.Append("@asc_checked");
            aSql.Append(",");
            aSql.Append("@qhtg_checked");
            aSql.Append(",");
            aSql.Append("@sg_checked");
            aSql.Append(",");
            aSql.Append("@sm_checked");
            aSql.Append(",");
            aSql.Append("@ext_is_plan_syn");
            aSql.Append(",");
            aSql.Append("@ext_plan_type");
            aSql.Append(",");
            aSql.Append("@name");
            aSql.Append(",");
            aSql.Append("@plan_to_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_turn_off_date");
            aSql.Append(",");
            aSql.Append("@plan_to_offline_date");
            aSql.Append(",");
            aSql.Append("@ext_pause_end_date");
            aSql.Append(",");
            aSql.Append("@ext_actual_start_date");
            aSql.Append(",");
            aSql.Append("@switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("@ext_is_switch_type");
            aSql.Append(",");
            aSql.Append("@ext_switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("@switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("@ext_plan_opt_type");
            aSql.Append(",");
            aSql.Append("@ext_plan_pause_type");
            aSql.Append(",");
            aSql.Append("@ext_budget");
            aSql.Append(",");
            aSql.Append("@jsmb_budget");
            aSql.Append(",");
            aSql.Append("@jsmb_pc_budget");
            aSql.Append(",");
            aSql.Append("@jsmb_mobile_budget");
            aSql.Append(",");
            aSql.Append("@ext_price_rate");
            aSql.Append(",");
            aSql.Append("@ext_custom_date");
            aSql.Append(",");
            aSql.Append("@jsmb_mobile_price_rate");
            aSql.Append(",");
            aSql.Append("@switch_to_offline");
            aSql.Append(",");
            aSql.Append("@jsmb_mobile_switch_to_offline");
            aSql.Append(",");
            aSql.Append("@offline_type");
            aSql.Append(",");
            aSql.Append("@ext_phone_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_real_time_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_custom_time_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_work_time_offline_type");
            aSql.Append(",");
            aSql.Append("@negative_count");
            aSql.Append(",");
            aSql.Append("@exact_negative_count");
            aSql.Append(",");
            aSql.Append("@ext_pause_start_date");
            aSql.Append(",");
            aSql.Append("@ext_create_date");
            aSql.Append(",");
            aSql.Append("@ext_update_date");
            aSql.Append(");");

            // Only the connection and text are set. The parameter collection is left empty for the
            // caller to fill.
            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSql.ToString();
            return result;
        }

        /// <summary>
        /// 获取修改或增加数据的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetReplaceCommand(DbConnection aConn)
        {
            // Same column and placeholder lists as GetInsertCommand, but uses REPLACE INTO. When
            // the new row conflicts with an existing row on a primary key or unique constraint,
            // SQLite deletes the old row and inserts the new one instead of failing. Keep the two
            // lists identical to the insert version so both commands accept the same parameter
            // set.
            StringBuilder aSql = new StringBuilder();
            aSql.Append(@"REPLACE INTO " + JW_Plan.TableName + @"(");
            aSql.Append("uuid");
            aSql.Append(",");
            aSql.Append("id");
            aSql.Append(",");
            aSql.Append("ext_switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("ext_is_selected");
            aSql.Append(",");
            aSql.Append("ext_negative_count");
            aSql.Append(",");
            aSql.Append("ext_exact_negative_count");
            aSql.Append(",");
            aSql.Append("ext_his_state");
            aSql.Append(",");
            aSql.Append("asc_checked");
            aSql.Append(",");
            aSql.Append("qhtg_checked");
            aSql.Append(",");
            aSql.Append("sg_checked");
            aSql.Append(",");
            aSql.Append("sm_checked");
            aSql.Append(",");
            aSql.Append("ext_is_plan_syn");
            aSql.Append(",");
            aSql.Append("ext_plan_type");
            aSql.Append(",");
            aSql.Append("name");
            aSql.Append(",");
            aSql.Append("plan_to_offline_type");
            aSql.Append(",");
            aSql.Append("ext_turn_off_date");
            aSql.Append(",");
            aSql.Append("plan_to_offline_date");
            aSql.Append(",");
            aSql.Append("ext_pause_end_date");
            aSql.Append(",");
            aSql.Append("ext_actual_start_date");
            aSql.Append(",");
            aSql.Append("switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("ext_is_switch_type");
            aSql.Append(",");
            aSql.Append("ext_switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("ext_plan_opt_type");
            aSql.Append(",");
            aSql.Append("ext_plan_pause_type");
            aSql.Append(",");
            aSql.Append("ext_budget");
            aSql.Append(",");
            aSql.Append("jsmb_budget");
            aSql.Append(",");
            aSql.Append("jsmb_pc_budget");
            aSql.Append(",");
            aSql.Append("jsmb_mobile_budget");
            aSql.Append(",");
            aSql.Append("ext_price_rate");
            aSql.Append(",");
            aSql.Append("ext_custom_date");
            aSql.Append(",");
            aSql.Append("jsmb_mobile_price_rate");
            aSql.Append(",");
            aSql.Append("switch_to_offline");
            aSql.Append(",");
            aSql.Append("jsmb_mobile_switch_to_offline");
            aSql.Append(",");
            aSql.Append("offline_type");
            aSql.Append(",");
            aSql.Append("ext_phone_offline_type");
            aSql.Append(",");
            aSql.Append("ext_real_time_offline_type");
            aSql.Append(",");
            aSql.Append("ext_custom_time_offline_type");
            aSql.Append(",");
            aSql.Append("ext_work_time_offline_type");
            aSql.Append(",");
            aSql.Append("negative_count");
            aSql.Append(",");
            aSql.Append("exact_negative_count");
            aSql.Append(",");
            aSql.Append("ext_pause_start_date");
            aSql.Append(",");
            aSql.Append("ext_create_date");
            aSql.Append(",");
            aSql.Append("ext_update_date");
            // The placeholder order must match the column order above, exactly as in the insert
            // command.
            aSql.Append(@") VALUES (");
            aSql.Append("@uuid");
            aSql.Append(",");
            aSql.Append("@id");
            aSql.Append(",");
            aSql.Append("@ext_switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("@ext_is_selected");
            aSql.Append(",");
            aSql.Append("@ext_negative_count");
            aSql.Append(",");
            aSql.Append("@ext_exact_negative_count");
            aSql.Append(",");
            aSql.Append("@ext_his_state");
            aSql.Append(",");
            aSql.Append("@asc_checked");
            aSql.Append(",");
            aSql.Append("@qhtg_checked");
            aSql.Append(",");
            aSql.Append("@sg_checked");
            aSql.Append(",");
            aSql.Append("@sm_checked");
            aSql.Append(",");
            aSql.Append("@ext_is_plan_syn");
            aSql.Append(",");
            aSql.Append("@ext_plan_type");
            aSql.Append(",");
            aSql.Append("@name");
            aSql.Append(",");
            aSql.Append("@plan_to_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_turn_off_date");
            aSql.Append(",");
            aSql.Append("@plan_to_offline_date");
            aSql.Append(",");
            aSql.Append("@ext_pause_end_date");
            aSql.Append(",");
            aSql.Append("@ext_actual_start_date");
            aSql.Append(",");
            aSql.Append("@switch_to_effective_date");
            aSql.Append(",");
            aSql.Append("@ext_is_switch_type");
            aSql.Append(",");
            aSql.Append("@ext_switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("@switch_to_mobile_date");
            aSql.Append(",");
            aSql.Append("@ext_plan_opt_type");
            aSql.Append(",");
            aSql.Append("@ext_plan_pause_type");
            aSql.Append(",");
            aSql.Append("@ext_budget");
            aSql.Append(",");
            aSql.Append("@jsmb_budget");
            aSql.Append(",");
            aSql.Append("@jsmb_pc_budget");
            aSql.Append(",");
            aSql.Append("@jsmb_mobile_budget");
            aSql.Append(",");
            aSql.Append("@ext_price_rate");
            aSql.Append(",");
            aSql.Append("@ext_custom_date");
            aSql.Append(",");
            aSql.Append("@jsmb_mobile_price_rate");
            aSql.Append(",");
            aSql.Append("@switch_to_offline");
            aSql.Append(",");
            aSql.Append("@jsmb_mobile_switch_to_offline");
            aSql.Append(",");
            aSql.Append("@offline_type");
            aSql.Append(",");
            aSql.Append("@ext_phone_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_real_time_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_custom_time_offline_type");
            aSql.Append(",");
            aSql.Append("@ext_work_time_offline_type");
            aSql.Append(",");
            aSql.Append("@negative_count");
            aSql.Append(",");
            aSql.Append("@exact_negative_count");
            aSql.Append(",");
            aSql.Append("@ext_pause_start_date");
            aSql.Append(",");
            aSql.Append("@ext_create_date");
            aSql.Append(",");
            aSql.Append("@ext_update_date");
            aSql.Append(");");

            // As with the insert command, no parameters are attached here. The caller binds values
            // before execution.
            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSql.ToString();
            return result;
        }

        /// <summary>
        /// 获取数据查询的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            // Builds a SELECT over the plan table. The column list comes from aColumns, and the
            // WHERE, ORDER and GROUP text comes from the SqlSearch helpers. Only the where helper
            // contributes parameters, which are collected in ls and attached at the end.
            StringBuilder aSqlUp = new StringBuilder();
            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            aSqlUp.Append(@"SELECT ");
            // A null or empty column array selects every column of the table. GetColumns returns
            // null when it is given no names, so its result can be passed straight in to get
            // "table.*".
            if (aColumns == null || aColumns.Length == 0)
            {
                aSqlUp.Append(JW_Plan.TableName + ".*");
            }
            else
            {
                // Each column is written bare when it has no table name, otherwise as
                // table.column, and each is followed by a comma. For example, columns (no table,
                // "id") and ("t", "name") give "SELECT id,t.name,".
                foreach (SqlColumn item in aColumns)
                {
                    if (string.IsNullOrEmpty(item.TableName))
                    {
                        aSqlUp.Append(item.ColumnName + ",");
                    }
                    else
                    {
                        aSqlUp.Append(item.TableName + "." + item.ColumnName + ",");
                    }
                }
                // Drops the trailing comma left by the loop. This branch only runs when there is
                // at least one column, so a comma is always there to remove. In the example,
                // "SELECT id,t.name," becomes "SELECT id,t.name".
                aSqlUp.Remove(aSqlUp.Length - 1, 1);
            }
            aSqlUp.Append(@" FROM `" + JW_Plan.TableName + "`");
            // The three helpers append in this order: conditions (with their parameters added to
            // ls), then sort text, then group text. Sorting and grouping add no parameters, which
            // is why only the first call receives ls.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aSqlUp, aWhere, ls);
            Sqlite.Parsing.SqlSearch.SqlSortString(aSqlUp, aSorts);
            Sqlite.Parsing.SqlSearch.SqlGroupString(aSqlUp, aGroups);
            aSqlUp.Append(";");

            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }

        /// <summary>
        /// 获取修改数据的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, List<SqlWhere> aWhere, params string[] aColumns)
        {
            // With no column names there is nothing to set, so a command whose whole text is ";"
            // is returned instead of a malformed "UPDATE ... set" statement. Callers still get a
            // command object they can execute or ignore.
            if (aColumns == null || aColumns.Length == 0)
            {
                // The "as" cast yields null when aConn is not a SQLiteConnection, and the command
                // then has no connection. The non-empty path assigns aConn through the DbCommand
                // property instead.
                return new SQLiteCommand()
                {
                    Connection = aConn as SQLiteConnection,
                    CommandText = ";",
                };
            }
            StringBuilder aSqlUp = new StringBuilder();
            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            aSqlUp.Append(@"UPDATE `" + JW_Plan.TableName + @"` set ");
            // Each name becomes "name=@name,". For example, ("name", "id") produces "set
            // name=@name,id=@id,", and the comma is trimmed on the next step. The names are
            // inserted as raw text, so they must be real column names of the table.
            foreach (string key in aColumns)
            {
                aSqlUp.Append(key + "=@" + key + ",");
            }
            aSqlUp.Remove(aSqlUp.Length - 1, 1);
            // Only the where values become parameters here. Values for the @column placeholders
            // are not added, so the caller binds them afterwards, for example with
            // SetParameter(aComm, aModel, aColumns) using the same column names.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aSqlUp, aWhere, ls);
            aSqlUp.Append(";");
            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }

        /// <summary>
        /// Same as the where-based update, but limits the change to the row with the given uuid.
        /// The caller still supplies the values for the set columns. With an empty column list it
        /// returns the ";" command and does not bind aUuid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUpdateCommand(DbConnection aConn, long aUuid, params string[] aColumns)
        {
            if (aColumns == null || aColumns.Length == 0)
            {
                return new SQLiteCommand()
                {
                    Connection = aConn as SQLiteConnection,
                    CommandText = ";",
                };
            }
            StringBuilder aSqlUp = new StringBuilder();
            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            aSqlUp.Append(@"UPDATE `" + JW_Plan.TableName + @"` set ");
            foreach (string key in aColumns)
            {
                aSqlUp.Append(key + "=@" + key + ",");
            }
            // Removes the last comma of the set list. The guard above ensures at least one
            // "key=@key," was appended.
            aSqlUp.Remove(aSqlUp.Length - 1, 1);
            aSqlUp.Append(" WHERE `uuid`=@uuid");
            aSqlUp.Append(";");

            // Only uuid is bound here. The @column values named in the set list are still left for
            // the caller to bind.
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "uuid",
                Value = aUuid
            });

            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }

        /// <summary>
        /// 获取恢复数据的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            // Resets rows matching aWhere: ext_switch_to_effective_date becomes an empty string,
            // the two ext_ negative counts and ext_his_state become 0, and ext_update_date is
            // stamped with the current time.
            StringBuilder aSqlUp = new StringBuilder();
            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            aSqlUp.Append(@"UPDATE `" + JW_Plan.TableName + @"` set ");
            // These four values are written as literals in the SQL text. Only ext_update_date is a
            // placeholder.
            aSqlUp.Append("`ext_switch_to_effective_date`");
            aSqlUp.Append("=");
            aSqlUp.Append("''");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_negative_count`");
            aSqlUp.Append("=");
            aSqlUp.Append("0");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_exact_negative_count`");
            aSqlUp.Append("=");
            aSqlUp.Append("0");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_his_state`");
            aSqlUp.Append("=");
            aSqlUp.Append("0");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_update_date`");
            aSqlUp.Append("=");
            aSqlUp.Append("@ext_update_date");
            aSqlUp.Append(",");
            // Every assignment above ends with a comma, including the last one, so this removes
            // that final comma before the where text is added.
            aSqlUp.Remove(aSqlUp.Length - 1, 1);
            // The where parameters are appended to ls before the fixed parameters below. The
            // command receives all of them in a single AddRange call at the end.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(aSqlUp, aWhere, ls);
            aSqlUp.Append(";");

            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_switch_to_effective_date",
                Value = string.Empty
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_negative_count",
                Value = 0
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_exact_negative_count",
                Value = 0
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_his_state",
                Value = 0
            });
            // MyTools.CurrentDateTime is read while the command is built, not when it runs. A
            // command that is kept and executed later still writes the build-time value.
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_update_date",
                Value = MyTools.CurrentDateTime
            });

            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }


        /// <summary>
        /// 获取恢复数据的语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRestoreCommand(DbConnection aConn, long aUuid, int aNegativeCount, int aExactNegativeCount)
        {
            // Same reset as the where-based restore, but for one row chosen by uuid. It also
            // copies aNegativeCount and aExactNegativeCount into negative_count and
            // exact_negative_count. For example, arguments (7, 3, 1) leave the row with uuid 7
            // with negative_count 3, exact_negative_count 1, and both ext_ counts at 0.
            StringBuilder aSqlUp = new StringBuilder();
            List<SQLiteParameter> ls = new List<SQLiteParameter>();
            aSqlUp.Append(@"UPDATE `" + JW_Plan.TableName + @"` set ");
            aSqlUp.Append("`ext_switch_to_effective_date`");
            aSqlUp.Append("=");
            aSqlUp.Append("''");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_negative_count`");
            aSqlUp.Append("=");
            aSqlUp.Append("0");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_exact_negative_count`");
            aSqlUp.Append("=");
            aSqlUp.Append("0");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_his_state`");
            aSqlUp.Append("=");
            aSqlUp.Append("0");
            aSqlUp.Append(",");
            aSqlUp.Append("`ext_update_date`");
            aSqlUp.Append("=");
            aSqlUp.Append("@ext_update_date");

            // These two assignments use placeholders so the caller's counts are bound as values
            // rather than formatted into the text.
            aSqlUp.Append(",");
            aSqlUp.Append("`negative_count`");
            aSqlUp.Append("=");
            aSqlUp.Append("@negative_count");

            aSqlUp.Append(",");
            aSqlUp.Append("`exact_negative_count`");
            aSqlUp.Append("=");
            aSqlUp.Append("@exact_negative_count");
            aSqlUp.Append(",");

            // Removes the trailing comma after "@exact_negative_count" so the set list ends
            // cleanly before WHERE.
            aSqlUp.Remove(aSqlUp.Length - 1, 1);

            // The row is chosen only by uuid, bound from aUuid below.
            aSqlUp.Append(" WHERE `uuid`=@uuid");
            aSqlUp.Append(";");


            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_switch_to_effective_date",
                Value = string.Empty
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_negative_count",
                Value = 0
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_exact_negative_count",
                Value = 0
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_his_state",
                Value = 0
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "ext_update_date",
                Value = MyTools.CurrentDateTime
            });
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "uuid",
                Value = aUuid
            });

            // aNegativeCount and aExactNegativeCount fill the placeholders declared in the set
            // list. The names must match those placeholders for the values to be used.
            ls.Add(new SQLiteParameter()
            {
                ParameterName = "negative_count",
                Value = aNegativeCount
            });

            ls.Add(new SQLiteParameter()
            {
                ParameterName = "exact_negative_count",
                Value = aExactNegativeCount
            });

            DbCommand result = new SQLiteCommand();
            result.Connection = aConn;
            result.CommandText = aSqlUp.ToString();
            result.Parameters.AddRange(ls.ToArray());
            return result;
        }


        /// <summary>
        /// Returns the largest value of aColumn among rows with __IsEnable=1, converted to long. It
        /// executes immediately through the inherited ExecuteScalar, unlike the builder methods
        /// that only return commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetMax(DbConnection aConn, string aColumn)
        {
            // aColumn is placed into the text unquoted, so it can be a column name or an
            // expression. For example, "id" gives "select max(id) from `table` WHERE
            // __IsEnable=1;" with the table name from mTableName.
            string aSql = string.Format(@"select max({0}) from `{1}` WHERE __IsEnable=1;", aColumn, mTableName);
            // SQLite's max() returns NULL when no enabled rows exist. The conversion to long in
            // that case is decided by MyConvert.ToLong.
            return MyConvert.ToLong(ExecuteScalar(aConn, aSql));
        }

        #endregion
        #region 统一处理

        /// <summary>
        /// 获取相等的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            // All GetWhere* methods call the inherited GetWhere with this table's name.
            // aConnectionSign decides how the condition joins the previous one when SqlSearch
            // writes the list. This one pairs aColumnName with aValue under the Equal sign.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Equal, aValue);
        }

        /// <summary>
        /// 获取不相等的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotEqual(ESqlConnectionSign aConnectionSign, string aColumnName, object aValue)
        {
            // Same as GetWhereEqual but with the UnEqual sign.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.UnEqual, aValue);
        }

        /// <summary>
        /// 获取区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, long aLeft, long aRight)
        {
            // Packs the two bounds into a two-element array in left, right order. The BetweenAnd
            // condition reads the lower bound first, so swapping the arguments changes the range.
            long[] value = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, value);
        }

        /// <summary>
        /// 获取区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, string aLeft, string aRight)
        {
            // String bounds are passed unchanged as a two-element array in left, right order.
            string[] value = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, value);
        }

        /// <summary>
        /// 获取区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, int aLeft, int aRight)
        {
            // Integer bounds follow the same left, right order as the long overload.
            int[] value = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, value);
        }

        /// <summary>
        /// 获取区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, double aLeft, double aRight)
        {
            // Double bounds follow the same left, right order as the long overload.
            double[] value = { aLeft, aRight };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, value);
        }

        /// <summary>
        /// 获取区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereBetweenAnd(ESqlConnectionSign aConnectionSign, string aColumnName, DateTime aLeft, DateTime aRight)
        {
            // The two bounds are converted by different SqlSearch functions: the left through
            // SqlDateTimeToDate and the right through SqlDateTimeToDateTime. The resulting strings
            // are compared as stored text, so the column must use the format those functions
            // produce.
            string[] value = { Sqlite.Parsing.SqlSearch.SqlDateTimeToDate(aLeft), Sqlite.Parsing.SqlSearch.SqlDateTimeToDateTime(aRight) };
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.BetweenAnd, value);
        }

        /// <summary>
        /// 获取包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            // Converts the list to an array for the Contain sign. A null list throws
            // NullReferenceException at ToArray before GetWhere is reached.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }

        /// <summary>
        /// 获取包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            // Int version of GetWhereContain. The list is copied to an array, so changing it later
            // does not affect the condition.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }

        /// <summary>
        /// 获取包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            // String version of GetWhereContain, with the same array copy and null behaviour.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Contain, aValue.ToArray());
        }

        /// <summary>
        /// 获取不包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<int> aValue)
        {
            // Mirror of GetWhereContain with the NotContain sign. A null list throws at ToArray.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }

        /// <summary>
        /// 获取不包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<long> aValue)
        {
            // Long version of GetWhereNotContain.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }

        /// <summary>
        /// 获取不包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, List<string> aValue)
        {
            // String version of GetWhereNotContain.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, aValue.ToArray());
        }

        /// <summary>
        /// 获取不包含指定区间的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotContain(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // Tag-based NotContain. It passes a null value and false, and hands aTag to GetWhere,
            // so the condition relies on aTag instead of a list of values.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotContain, null, false, aTag);
        }

        /// <summary>
        /// 获取自定义的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereCustom(ESqlConnectionSign aConnectionSign, string aTag)
        {
            // Passes an empty column name with the Custom sign, so the condition is built from
            // aTag rather than from any column of this table.
            return GetWhere(mTableName, "", aConnectionSign, ESqlSearchSign.Custom, null, false, aTag);
        }

        /// <summary>
        /// 获取模糊的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Trims the input and wraps it in '%' so it matches anywhere in the column. For
            // example, "  abc " becomes "%abc%". A null aValue throws NullReferenceException at
            // Trim. '%' or '_' inside aValue are left as they are, so they still act as LIKE
            // wildcards.
            string value = "%" + aValue.Trim() + "%";
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.Like, value);
        }

        /// <summary>
        /// 忽略第二表中匹配记录
        /// 详解代码: where project.uuid not in (SELECT project.uuid from ad INNER JOIN project on ad.uuid = project.ext_parent_uuid where ad.__IsEnable=1 and  ad.__ID=12348)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotExists(ESqlConnectionSign aConnectionSign, string aColumnName, string aTag)
        {
            // Passes null as the value and false, like the tag-based NotContain, and pairs
            // aColumnName with aTag under the NotExists sign.
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotExists, null, false, aTag);
        }

        /// <summary>
        /// 获取模糊的查询条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlWhere GetWhereNotLike(ESqlConnectionSign aConnectionSign, string aColumnName, string aValue)
        {
            // Same trimming and '%' wrapping as GetWhereLike, but with the NotLike sign. For
            // example, "x" gives "%x%", so it excludes any value containing x.
            string value = "%" + aValue.Trim() + "%";
            return GetWhere(mTableName, aColumnName, aConnectionSign, ESqlSearchSign.NotLike, value);
        }

        /// <summary>
        /// 获取排序条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlSort GetSort(string aColumnName, ESqlOrder aOrder)
        {
            // Binds the sort to this table's name, so the resulting SqlSort can be placed in the
            // aSorts list of GetSelectCommand.
            return GetSort(mTableName, aColumnName, aOrder);
        }

        /// <summary>
        /// 获取分组条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlGroup GetGroup(string aColumnName)
        {
            // Binds the group column to this table's name for the aGroups list of
            // GetSelectCommand.
            return GetGroup(mTableName, aColumnName);
        }

        /// <summary>
        /// 获取列集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlColumn[] GetColumns(params string[] aColumnName)
        {
            // Returns null rather than an empty array for no names. GetSelectCommand treats both
            // the same way and selects table.*.
            if (aColumnName == null || aColumnName.Length == 0)
            {
                return null;
            }
            List<SqlColumn> ls = new List<SqlColumn>();
            // Each name becomes one column descriptor qualified with this table's name, in the
            // given order. For example, ("id", "name") gives two columns that GetSelectCommand
            // writes as table.id,table.name. Duplicate names produce duplicate columns.
            foreach (string item in aColumnName)
            {
                SqlColumn aColumn = GetColumn(mTableName, item);

                ls.Add(aColumn);
            }
            return ls.ToArray();
        }

        /// <summary>
        /// 对数据表进行操作的通用的函数，为数据组合最的数据参数赋值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_Plan aData)
        {
            // Binds only uuid, id and name, reading each through the model's SqlGet* accessor and
            // the inherited SetParameter(command, name, value). Placeholders in the insert and
            // replace text other than these three are not set by this overload.
            SetParameter(aComm, "uuid", aData.SqlGetUUID());
            SetParameter(aComm, "id", aData.SqlGetID());
            SetParameter(aComm, "name", aData.SqlGetName());
        }

        /// <summary>
        /// 对数据表进行操作的通用的函数，为数据组合最的数据参数赋值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_Plan aModel, params string[] aColumns)
        {
            // Binds only the listed columns, which matches how GetUpdateCommand builds its set
            // list from the same names. Each name is matched exactly and case-sensitively.
            foreach (string item in aColumns)
            {
                // Only "uuid", "id" and "name" have cases. Any other name falls through the switch
                // without binding anything and without an error.
                switch (item)
                {
                    case "uuid": SetParameter(aComm, "uuid", aModel.SqlGetUUID()); break;
                    case "id": SetParameter(aComm, "id", aModel.SqlGetID()); break;
                    case "name": SetParameter(aComm, "name", aModel.SqlGetName()); break;

                }
            }
        }

        #endregion
        #region 接口
        /// <summary>
        /// 获得重复验证的SQL(排除本身[重复条件必须有一天是uuid])
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRepeatValidCommand(DbConnection aConn)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 获得验证冲突的SQL
        /// ac:AD组    ag:Adgrop组   kw:Bidword组   ky:Keyword组    other:多组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetConflictValidCommand(DbConnection aConn, long aParentUUID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获得联合查询的SQL
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectUnionCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取通过时间区间查询本月到目前为止数据的数据查询语句
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetSelectFullCommand(DbConnection aConn, DateTime aStartDate, DateTime aEndDate, EDeviceType aDeviceType, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 修改批量导入的ComsID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetUploadUpdateChildIDCommand(DbConnection aConn, long aUuid, long aID)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
