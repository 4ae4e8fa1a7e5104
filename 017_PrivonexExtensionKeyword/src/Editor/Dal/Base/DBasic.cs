/*
 * Runs SQLite commands over a connection the caller has already opened. Each execute, fill and
 * reader method comes in two forms: one takes a prepared DbCommand, and the other builds a
 * SQLiteCommand from SQL text and optional parameters. Either form first checks that the
 * connection is non-null and Open, and returns a sentinel (-1 or null) if it isn't. Readers are
 * registered with DataReaderManager and handed back open, so the caller must dispose them. The
 * other methods call CloseConnection once the work is done. The remaining methods build SqlWhere,
 * SqlSort, SqlGroup and SqlColumn descriptors and bare commands, which derived table classes such
 * as DAccount pass on to query building.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data.SQLite;
using Privonex.ExtensionKeyword.Sqlite.Model;
using System.Data;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;

namespace Privonex.ExtensionKeyword.Editor.Dal.Base
{
	/// <summary>
	/// Base for the per-table data classes: mTable holds the table name for the derived class, and
	/// every method here works on the connection or command passed in rather than on stored
	/// connection state.
	/// </summary>
	public class DBasic : IBasic
	{
		/// <summary>
		/// 表名 (set by the derived class's constructor)
		/// </summary>
		protected string mTable;
		private int mReaderCount;

		/// <summary>
		/// 减少获取的阅读器数量
		/// </summary>
		/// <param name="aConn">阅读器连接</param>
		public void ReduceReaderCount(DbConnection aConn)
		{
		}

		/// <summary>
		/// 增加获取的阅读器数量
		/// </summary>
		public void AddReaderCount()
		{
		}

		/// <summary>
		/// 执行 无返回值 命令
		/// </summary>
		/// <param name="aComm">查询命令</param>
		/// <returns></returns>
		public int ExecuteNonQuery(DbCommand aComm)
		{
			int res = -1;

			// A closed or null connection skips execution and gives -1, so callers cannot tell a
			// closed connection from a genuine -1 result.
			if (aComm.Connection != null && aComm.Connection.State == ConnectionState.Open)
			{
				//执行查询
				res = aComm.ExecuteNonQuery();
			}
			else
			{
				res = -1;
			}
			//关闭连接
			CloseConnection(aComm.Connection);
			return res;
		}

		/// <summary>
		/// 执行 无返回值 命令
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aSqlText">SQL语句</param>
		/// <param name="aParameters">参数</param>
		/// <returns></returns>
		public int ExecuteNonQuery(DbConnection aConn, string aSqlText, params DbParameter[] aParameters)
		{
			int res = -1;

			// The cast means only a SQLiteConnection is accepted: any other DbConnection type
			// throws InvalidCastException, and a null aConn throws here before the Open check is
			// reached.
			using (SQLiteCommand command = ((SQLiteConnection)aConn).CreateCommand())
			{
				command.CommandText = aSqlText; //设定查询语句
				command.Connection = (SQLiteConnection)aConn;                                        //设定连接
				// The params array is null only when null is passed explicitly; calling with no
				// parameters gives an empty array, which AddRange accepts as a no-op.
				if (aParameters != null)
				{
					command.Parameters.AddRange(aParameters);            //添加参数
				}

				if (command.Connection != null && command.Connection.State == ConnectionState.Open)
				{
					//执行查询
					res = command.ExecuteNonQuery();
				}
				else
				{
					res = -1;
				}
			}
			//关闭连接
			CloseConnection(aConn);
			return res;
		}

		/// <summary>
		/// 执行 数据读取器 命令
		/// </summary>
		/// <param name="aComm">SQLite命令</param>
		/// <returns></returns>
		public DbDataReader ExecuteReader(DbCommand aComm)
		{
			AddReaderCount();
			DbDataReader res = null;

			// Unlike the other execute methods, this one has no CloseConnection call, because the
			// returned reader still needs the connection; the caller owns the reader and must
			// dispose it, as BAccount does with a using block.
			if (aComm.Connection != null && aComm.Connection.State == ConnectionState.Open)
			{
				//执行查询
				res = aComm.ExecuteReader();
				// Registers the live reader under the connection's ConnectionString, so readers
				// are grouped by connection string rather than by connection object.
				DataReaderManager.Add(aComm.Connection.ConnectionString, res);
			}
			else
			{
				// Null, not an exception, signals a closed connection; BAccount's reader loops
				// test for null before calling Read.
				res = null;
			}

			return res;
		}

		/// <summary>
		/// 获取 SQLite数据阅读器
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aSqlText">SQL语句</param>
		/// <param name="aParameters">参数</param>
		/// <returns></returns>
		public DbDataReader ExecuteReader(DbConnection aConn, string aSqlText, params DbParameter[] aParameters)
		{
			AddReaderCount();
			DbDataReader res = null;

			using (SQLiteCommand command = ((SQLiteConnection)aConn).CreateCommand())
			{
				command.CommandText = aSqlText; //设定查询语句
				command.Connection = (SQLiteConnection)aConn;                                        //设定连接
				if (aParameters != null)
				{
					command.Parameters.AddRange(aParameters);            //添加参数
				}

				if (command.Connection != null && command.Connection.State == ConnectionState.Open)
				{
					//执行查询
					res = command.ExecuteReader();
					// The reader is returned after the using block disposes the command that
					// produced it, so the caller reads through a reader whose command is already
					// disposed.
					DataReaderManager.Add(command.Connection.ConnectionString, res);
				}
				else
				{
					res = null;
				}
			}

			return res;
		}

		/// <summary>
		/// 执行 SQLite单值查询
		/// 执行查询,并返回查询所返回的结果集中第一行的第一列。忽略其他行或列
		/// </summary>
		/// <param name="aComm">SQLite命令</param>
		/// <returns></returns>
		public object ExecuteScalar(DbCommand aComm)
		{
			object res = null;

			if (aComm.Connection != null && aComm.Connection.State == ConnectionState.Open)
			{
				//执行查询
				res = aComm.ExecuteScalar();
			}
			else
			{
				// A closed connection yields a boxed int -1 rather than null. For example,
				// BAccount.GetCount passes -1 to MyConvert.ToInt instead of a null.
				res = -1;
			}
			//关闭连接
			CloseConnection(aComm.Connection);
			return res;
		}

		/// <summary>
		/// 执行 SQLite单值查询
		/// 执行查询,并返回查询所返回的结果集中第一行的第一列。忽略其他行或列
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aSqlText">SQL语句</param>
		/// <param name="aParameters">参数</param>
		/// <returns></returns>
		public object ExecuteScalar(DbConnection aConn, string aSqlText, params DbParameter[] aParameters)
		{
			object res = null;

			using (SQLiteCommand command = ((SQLiteConnection)aConn).CreateCommand())
			{
				command.CommandText = aSqlText; //设定查询语句
				command.Connection = (SQLiteConnection)aConn;                                        //设定连接
				if (aParameters != null)
				{
					command.Parameters.AddRange(aParameters);            //添加参数
				}

				if (command.Connection != null && command.Connection.State == ConnectionState.Open)
				{
					//执行查询
					res = command.ExecuteScalar();
				}
				else
				{
					// Same sentinel as the DbCommand overload: boxed -1 when the connection isn't
					// open.
					res = -1;
				}
			}
			//关闭连接
			CloseConnection(aConn);
			return res;
		}

		/// <summary>
		/// 获取SQLite数据集
		/// </summary>
		/// <param name="aComm">SQLite命令</param>
		/// <returns></returns>
		public DataSet GetDataSet(DbCommand aComm)
		{
			DataSet set = null;

			if (aComm.Connection != null && aComm.Connection.State == ConnectionState.Open)
			{
				using (DbDataAdapter adapter = new SQLiteDataAdapter())
				{
					set = new DataSet();

					adapter.SelectCommand = aComm;
					try
					{
						// Fill adds one DataTable for each result set the command returns; the
						// first is named "Table".
						adapter.Fill(set);
					}
					finally
					{
						// Clearing SelectCommand in finally, even if Fill throws, means the
						// adapter no longer references the caller-owned command when the using
						// block disposes it. The SQL-text overload skips this because it owns its
						// command.
						adapter.SelectCommand = null;
					}
				}
			}
			else
			{
				// Null rather than an empty DataSet means the connection was not open. An empty
				// DataSet means the query ran but returned nothing.
				set = null;
			}

			//关闭连接
			CloseConnection(aComm.Connection);
			return set;
		}

		/// <summary>
		/// 获取SQLite数据集
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aSqlText">SQL语句</param>
		/// <param name="aParameters">参数</param>
		/// <returns></returns>
		public DataSet GetDataSet(DbConnection aConn, string aSqlText, params DbParameter[] aParameters)
		{
			DataSet set = null;

			using (SQLiteCommand command = ((SQLiteConnection)aConn).CreateCommand())
			{
				command.CommandText = aSqlText; //设定查询语句
				command.Connection = (SQLiteConnection)aConn;                                        //设定连接
				if (aParameters != null)
				{
					command.Parameters.AddRange(aParameters);            //添加参数
				}

				if (command.Connection != null && command.Connection.State == ConnectionState.Open)
				{
					using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
					{
						set = new DataSet();

						adapter.SelectCommand = command;
						// The command and the adapter are both scoped here, so the disposal order
						// of the two using blocks is safe without detaching SelectCommand.
						adapter.Fill(set);
					}
				}
				else
				{
					set = null;
				}
			}
			//关闭连接
			CloseConnection(aConn);
			return set;
		}

		/// <summary>
		/// 获取SQLite数据表
		/// </summary>
		/// <param name="aComm">SQLite命令</param>
		/// <returns></returns>
		public DataTable GetDataTable(DbCommand aComm)
		{
			DataTable table = null;

			if (aComm.Connection != null && aComm.Connection.State == ConnectionState.Open)
			{
				using (DbDataAdapter adapter = new SQLiteDataAdapter())
				{
					table = new DataTable();

					adapter.SelectCommand = aComm;
					try
					{
						// Fill(DataTable) loads only the first result set; any further result sets
						// from the command are ignored.
						adapter.Fill(table);
					}
					finally
					{
						adapter.SelectCommand = null;
					}
				}
			}
			else
			{
				// A null table means the connection was not open, while a table with no rows means
				// the query ran and matched nothing.
				table = null;
			}

			//关闭连接
			CloseConnection(aComm.Connection);
			return table;
		}

		/// <summary>
		/// 获取SQLite数据表
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aSqlText">SQL语句</param>
		/// <param name="aParameters">参数</param>
		/// <returns></returns>
		public DataTable GetDataTable(DbConnection aConn, string aSqlText, params DbParameter[] aParameters)
		{
			DataTable table = null;

			using (SQLiteCommand command = ((SQLiteConnection)aConn).CreateCommand())
			{
				command.CommandText = aSqlText; //设定查询语句
				command.Connection = (SQLiteConnection)aConn;                                        //设定连接
				if (aParameters != null)
				{
					command.Parameters.AddRange(aParameters);            //添加参数
				}

				if (command.Connection != null && command.Connection.State == ConnectionState.Open)
				{
					using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
					{
						table = new DataTable();

						adapter.SelectCommand = command;
						adapter.Fill(table);
					}
				}
				else
				{
					table = null;
				}
			}
			//关闭连接
			CloseConnection(aConn);
			return table;
		}

		/// <summary>
		/// 关闭数据库连接
		/// </summary>
		/// <param name="connection">SQLite数据库连接</param>
		public void CloseConnection(DbConnection connection)
		{
		}

		/// <summary>
		/// 设置或添加值
		/// </summary>
		/// <param name="aComm">查询命令</param>
		/// <param name="aName">名称</param>
		/// <param name="aValue">值</param>
		public void SetParameter(DbCommand aComm, string aName, object aValue)
		{
			// Add-or-overwrite by name lets one command be reused across runs. For example,
			// SetParameter(cmd, "@id", 5) followed by SetParameter(cmd, "@id", 7) leaves a single
			// "@id" parameter whose value is 7.
			if (!aComm.Parameters.Contains(aName))
			{
				aComm.Parameters.Add(
					new SQLiteParameter()
					{
						ParameterName = aName,
						Value = aValue
					}
				);
			}
			else
			{
				// Only the Value is replaced; the existing parameter keeps its type and other
				// settings from when it was first added.
				aComm.Parameters[aName].Value = aValue;
			}
		}

		/// <summary>
		/// 获取List查询实体
		/// </summary>
		/// <param name="aTableName">表名称</param>
		/// <param name="aColumnName">列名称</param>
		/// <param name="aConnectionSign">连接符号</param>
		/// <param name="aSearchSign">查询符号</param>
		/// <param name="aValue">值</param>
		/// <param name="aValueIsColumn">是否是数据库表字段</param>
		/// <param name="aTag">缀体</param>
		public SqlWhere GetWhere(string aTableName, string aColumnName, ESqlConnectionSign aConnectionSign, ESqlSearchSign aSearchSign, object aValue, bool aValueIsColumn = false, string aTag = "")
		{
			// Only copies the arguments into a descriptor and touches no database. aTag defaults
			// to an empty string, and aValueIsColumn defaults to false, meaning Value is a plain
			// value.
			return new SqlWhere()
			{
				ColumnName = aColumnName,
				Connection = aConnectionSign,
				Search = aSearchSign,
				TableName = aTableName,
				Tag = aTag,
				Value = aValue,
				ValueIsColumn = aValueIsColumn,
			};
		}

		/// <summary>
		/// 获取List排序实体
		/// </summary>
		/// <param name="aTableName">表名称</param>
		/// <param name="aColumnName">列名称</param>
		/// <param name="aOrder">排序方式</param>
		public SqlSort GetSort(string aTableName, string aColumnName, ESqlOrder aOrder)
		{
			// Pure descriptor factory; the table and column names are stored as given, with no
			// check that they exist.
			return new SqlSort()
			{
				ColumnName = aColumnName,
				Order = aOrder,
				TableName = aTableName
			};
		}

		/// <summary>
		/// 获取List分组实体
		/// </summary>
		/// <param name="aTableName">表名称</param>
		/// <param name="aColumnName">列名称</param>
		public SqlGroup GetGroup(string aTableName, string aColumnName)
		{
			return new SqlGroup()
			{
				ColumnName = aColumnName,
				TableName = aTableName
			};
		}

		/// <summary>
		/// 获取List列实体
		/// </summary>
		/// <param name="aTableName">表名称</param>
		/// <param name="aColumnName">列名称</param>
		public SqlColumn GetColumn(string aTableName, string aColumnName)
		{
			return new SqlColumn()
			{
				ColumnName = aColumnName,
				TableName = aTableName
			};
		}

		/// <summary>
		/// 自定义命令
		/// 请注意：该Command执行后一定要释放
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aSqlText">SQL语句</param>
		/// <param name="aParameters">参数链表</param>
		/// <returns></returns>
		public DbCommand GetCustomCommand(DbConnection aConn, string aSqlText, List<DbParameter> aParameters)
		{
			// The command is built but never run, and the connection's state is not checked here.
			// The Open check happens later, when the command is passed to an execute method such
			// as ExecuteReader.
			DbCommand res = new SQLiteCommand();
			res.Connection = aConn;             //添加连接
			res.CommandText = aSqlText; //设定查询语句
			// A null or empty list adds no parameters, so the SQL text must then contain no
			// placeholders that need values.
			if (aParameters != null && aParameters.Count > 0)
			{
				res.Parameters.AddRange(aParameters.ToArray());     //添加参数
			}

			// The caller owns and must dispose this command; GetDataReader(DbCommand, ...) in
			// BAccount takes such a command but disposes only the reader.
			return res;
		}
	}
}
