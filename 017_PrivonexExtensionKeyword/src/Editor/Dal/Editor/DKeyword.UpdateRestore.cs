/*
 * Builds SQLite commands for the keyword table without running them. Each method takes an open
 * connection and returns a DbCommand whose text and parameters the caller then executes. The
 * update builders write a SET clause with one "@name" placeholder per requested column and leave
 * those values to the caller. The restore builders set four fixed columns back to cleared values.
 * The List<SqlWhere> overloads pass their conditions to SqlSearch.JointSqlWhereString, which
 * appends to the same StringBuilder and parameter list, while the long overloads add a parameter
 * named "aUuid".
 */
namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
	using Privonex.ExtensionKeyword.Editor.Dal.Base;
	using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
	using Privonex.ExtensionKeyword.Editor.Dal.Interface;
	using Privonex.ExtensionKeyword.Editor.Model;
	using Privonex.ExtensionKeyword.Sqlite.Model;
	using Pro.Common;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Data.SQLite;
	using System.Runtime.CompilerServices;
	using System.Text;

	/// <summary>
	/// 关键词(QH360) 数据表的 数据访问层。
	/// </summary>
	public partial class DKeyword : DBasic, IKeyword, IBasic
	{
		#region Update, List<Where>

		/// <summary>
		/// [Update,List<Where>]更新 符合条件的 记录。
		/// </summary>
		/// <param name="aConn">已激活的 Connection 连接。 </param>
		/// <param name="aWhere">Where条件。 </param>
		/// <param name="aColumns">更新的列名。更新列值由参数“model”携带。</param>
		/// <returns>A DbCommand that you can use to update</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DbCommand GetUpdateCommand(DbConnection aConn, List<SqlWhere> aWhere = null, params string[] aColumns)
		{
			// A null or empty column list yields a command with empty text on the same connection
			// rather than null. The cast means a connection that is not a SQLiteConnection throws
			// InvalidCastException.
			if (aColumns == null || aColumns.Length == 0)
			{
				return new SQLiteCommand() { Connection = (SQLiteConnection)aConn, CommandText = "" };
			}
			StringBuilder sql = new StringBuilder();
			List<SQLiteParameter> sqlParameters = new List<SQLiteParameter>();
			sql.Append("UPDATE " + JW_QH360_Keyword.TableName + " SET ");
			// With columns {"Name","Sort"} the loop writes "SET Name = @Name ,Sort = @Sort ,", and
			// the next removal drops the last comma. Column names are inserted as given, and no
			// parameters are added for them here, so the caller must add one per column.
			foreach (string name in aColumns)
			{
				sql.Append(name + " = @" + name + " ,");
			}
			sql.Remove(sql.Length - 1, 1);
			// This must come after the comma removal, because the helper appends both its
			// condition text and its parameters to the shared builder and list.
			Sqlite.Parsing.SqlSearch.JointSqlWhereString(sql, aWhere, sqlParameters);
			sql.Append("");
			DbCommand cmd = (DbCommand)new SQLiteCommand();
			cmd.Connection = aConn;
			cmd.CommandText = sql.ToString();
			// At this point only the condition parameters are attached; the column value
			// parameters still have to be added before execution.
			cmd.Parameters.AddRange(sqlParameters.ToArray());
			return cmd;
		}
		#endregion

		#region Update, Uid

		/// <summary>
		/// [Update,Uid]更新 指定 UUID 的 记录。
		/// </summary>
		/// <param name="aConn">已激活的 Connection 连接。 </param>
		/// <param name="aUuid">UUID 的 记录的标识值。 </param>
		/// <param name="aColumns">更新的列名。更新列值由参数“model”携带。</param>
		/// <returns>A DbCommand that you can use to update</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DbCommand GetUpdateCommand(DbConnection aConn, long aUuid, params string[] aColumns)
		{
			// Same empty-column rule and connection cast as the condition overload.
			if (aColumns == null || aColumns.Length == 0)
			{
				return new SQLiteCommand() { Connection = (SQLiteConnection)aConn, CommandText = "" };
			}
			StringBuilder sql = new StringBuilder();
			List<SQLiteParameter> sqlParameters = new List<SQLiteParameter>();
			sql.Append("UPDATE " + JW_QH360_Keyword.TableName + " SET ");
			// Same SET clause building as the condition overload, one "name = @name ," pair per
			// column, with the final comma removed next.
			foreach (string name in aColumns)
			{
				sql.Append(name + " = @" + name + " ,");
			}
			sql.Remove(sql.Length - 1, 1);
			sql.Append(" WHERE ");
			sql.Append("");
			// The identifier is bound under the name "aUuid"; the column values are still left to
			// the caller.
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "aUuid", Value = aUuid });
			DbCommand cmd = (DbCommand)new SQLiteCommand();
			cmd.Connection = aConn;
			cmd.CommandText = sql.ToString();
			cmd.Parameters.AddRange(sqlParameters.ToArray());
			return cmd;
		}
		#endregion

		#region Restore, List<Where>
		/// <summary>
		/// [Restore]的Where版本，根据条件恢复。
		/// </summary>
		/// <param name="aConn">已激活的 Connection 连接。 </param>
		/// <param name="aWhere">Where条件。 </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DbCommand GetRestoreCommand(DbConnection aConn, List<SqlWhere> aWhere = null)
		{
			StringBuilder sql = new StringBuilder();
			List<SQLiteParameter> sqlParameters = new List<SQLiteParameter>();
			sql.Append("UPDATE " + JW_QH360_Keyword.TableName + " SET ");
			// Restore writes 0 to Operation and IsDeleted, an empty string to OperationAccount,
			// and the current time to OperationTime.
			sql.Append("Operation = @Operation,IsDeleted = @IsDeleted,");
			sql.Append("OperationAccount = @OperationAccount,OperationTime = @OperationTime ");
			// This removes the trailing space written after "@OperationTime", not a comma.
			sql.Remove(sql.Length - 1, 1);
			Sqlite.Parsing.SqlSearch.JointSqlWhereString(sql, aWhere, sqlParameters);
			sql.Append("");
			// These parameters are added after any condition parameters from the helper and are
			// bound by name.
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "Operation", Value = 0 });
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "IsDeleted", Value = 0 });
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "OperationAccount", Value = string.Empty });
			// The time is read from MyTools.CurrentDateTime when the command is built, so a
			// command run later still carries that earlier value.
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "OperationTime", Value = MyTools.CurrentDateTime });
			DbCommand cmd = (DbCommand)new SQLiteCommand();
			cmd.Connection = aConn;
			cmd.CommandText = sql.ToString();
			cmd.Parameters.AddRange(sqlParameters.ToArray());
			return cmd;
		}
		#endregion
		#region Restore, Uid
		/// <summary>
		/// [Restore]指定 Uid 恢复是否删除(IsDeleted)的标志值为“否”。
		/// </summary>
		/// <param name="aUuid">记录的标识值。 </param>
		/// <param name="aConn">已激活的 Connection 连接。 </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DbCommand GetRestoreCommand(DbConnection aConn, long aUuid)
		{
			StringBuilder sql = new StringBuilder();
			List<SQLiteParameter> sqlParameters = new List<SQLiteParameter>();
			sql.Append("UPDATE " + JW_QH360_Keyword.TableName + " SET ");
			sql.Append("Operation = @Operation,IsDeleted = @IsDeleted,");
			sql.Append("OperationAccount = @OperationAccount,OperationTime = @OperationTime ");
			sql.Remove(sql.Length - 1, 1);
			sql.Append(" WHERE ");
			sql.Append("");
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "Operation", Value = 0 });
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "IsDeleted", Value = 0 });
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "OperationAccount", Value = string.Empty });
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "OperationTime", Value = MyTools.CurrentDateTime });
			// The identifier is bound under "aUuid", after the four fixed restore values.
			sqlParameters.Add(new SQLiteParameter() { ParameterName = "aUuid", Value = aUuid });
			DbCommand cmd = (DbCommand)new SQLiteCommand();
			cmd.Connection = aConn;
			cmd.CommandText = sql.ToString();
			cmd.Parameters.AddRange(sqlParameters.ToArray());
			return cmd;
		}
		#endregion
	}
}
