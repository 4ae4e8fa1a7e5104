using System.Collections.Generic;
using System;
using Privonex.ExtensionKeyword.Editor.Model;
using System.Data.Common;
using Privonex.ExtensionKeyword.Sqlite.Model;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Pro.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Editor;

#pragma warning disable CS1591
#pragma warning disable CS1570
namespace Privonex.ExtensionKeyword.Editor.Bll
{
	public class BAccount
	{
		public static DAccount mDal = new DAccount();					//数据查找

		/// <summary>
		/// 按索引查找指定数据
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aUUID">UUID</param>
		/// <param name="aColumns">查询 可为NULL，使用默认列</param>
		/// <returns></returns>
		public static MAccount GetByIndex(DbConnection aConn,  long aUUID, params SqlColumn[] aColumns)
		{
			try
			{
				List<SqlWhere> wheres = new List<SqlWhere>();
				// Matches on XKeId, not XId. The aUUID argument is the key column.
				SqlWhere where = mDal.GetWhereEqual(Sqlite.Enum.ESqlConnectionSign.And, DAccount.Tags.XKeId.ToString(),
					aUUID);
				wheres.Add(where);

				List<MAccount> mModels = new List<MAccount>();
				// This command is not disposed in this method.
				DbCommand command = mDal.GetSelectCommand(aConn, wheres, null, null, aColumns);
				using (DbDataReader reader = mDal.ExecuteReader(command))
				{
					if (reader != null)
					{
						while (reader.Read() == true)
						{
							MAccount mModel = new MAccount();
							ReaderToModel(reader, mModel, aColumns);
							mModels.Add(mModel);
							// Only the first matching row is mapped. Any further rows are ignored.
							break;
						}
					}
				}
				// Null means either no row matched or an exception was logged. The two cases
				// cannot be told apart.
				return mModels.Count > 0 ? mModels[0] : null;
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
				return null;
			}
		}

		/// <summary>
		/// 获取条数
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aWheres">条件链表</param>
		public static int GetCount(DbConnection aConn, List<SqlWhere> aWheres)
		{
			try
			{
				// COUNT(0) goes in as a raw column expression. The scalar can be -1 when the
				// connection is closed.
				DbCommand command = mDal.GetSelectCommand(aConn, aWheres, null, null, new SqlColumn() { ColumnName = "COUNT(0)" });
				return MyConvert.ToInt(mDal.ExecuteScalar(command));
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
				// A failure is logged and reported as 0, the same as an empty result.
				return 0;
			}
		}

		/// <summary>
		/// 获取列表
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aWheres">条件链表 可为NULL</param>
		/// <param name="aSorts">排序链表 可为NULL</param>
		/// <param name="aGroups">分组链表 可为NULL</param>
		/// <param name="aColumns">查询 可为NULL，使用默认列</param>
		/// <returns></returns>
		public static List<MAccount> GetList(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts,
			List<SqlGroup> aGroups, params SqlColumn[] aColumns)
		{
			try
			{
				List<MAccount> mModels = new List<MAccount>();

				using (DbCommand command = mDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns))
				{
					using (DbDataReader reader = mDal.ExecuteReader(command))
					{
						if (reader != null)
						{
							while (reader.Read() == true)
							{
								MAccount mModel = new MAccount();

								ReaderToModel(reader, mModel, aColumns);
								mModels.Add(mModel);
							}
						}
					}
				}
				// This is called only on success. An exception skips it.
				mDal.ReduceReaderCount(aConn);
				// With no matches the list is empty. Null is returned only after a logged
				// exception.
				return mModels;
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
				return null;
			}
		}

		/// <summary> 
		/// 使用 Max 或 Count 执行查询, 请查看 GetSelectCommand
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aWheres">条件链表 可为NULL</param>
		/// <param name="aSorts">排序链表 可为NULL</param>
		/// <param name="aGroups">分组链表 可为NULL</param>
		/// <param name="aColumns">查询 可为NULL，使用默认列</param>
		/// <returns></returns>
		public static object GetScalar(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
		{
			try
			{
				DbCommand command = mDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
				// The result is null on an exception, and the boxed -1 on a closed connection.
				return mDal.ExecuteScalar(command);
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
				return null;
			}
		}

		/// <summary>
		/// 使用阅读器获取列表
		/// </summary>
		/// <param name="aConn">数据库连接</param>
		/// <param name="aWheres">条件链表 可为NULL</param>
		/// <param name="aSorts">排序链表 可为NULL</param>
		/// <param name="aGroups">分组链表 可为NULL</param>
		/// <param name="aCallback">阅读器获取后的回调函数</param>
		/// <param name="aColumns">查询 可为NULL，使用默认列</param>
		/// <returns></returns>
		public static void GetDataReader(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts,
			List<SqlGroup> aGroups, IDbDataReaderCallBack aCallback, params SqlColumn[] aColumns)
		{
			try
			{
				DbCommand command = mDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
				using (DbDataReader reader = mDal.ExecuteReader(command))
				{
					if (reader != null)
					{
						// The reader is disposed as soon as the callback returns. The callback
						// must finish reading and must not keep the reader.
						aCallback(reader);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
			}
		}

		/// <summary>
		/// 使用阅读器获取列表 请注意使用数据库连接以使用扩展方法生成_Comm
		/// </summary>
		/// <param name="_Comm">数据库命令</param>
		/// <param name="aCallback">阅读器获取后的回调函数</param>
		/// <returns></returns>
		public static void GetDataReader(DbCommand _Comm, IDbDataReaderCallBack aCallback)
		{
			try
			{
				using (DbDataReader reader = mDal.ExecuteReader(_Comm))
				{
					if (reader != null)
					{
						// The command's connection must already be open, or the callback is
						// silently skipped. The reader is disposed after the callback returns.
						aCallback(reader);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
			}
		}


		/// <summary>
		/// 从阅读器输出Model
		/// </summary>
		/// <param name="aReader">阅读器</param>
		/// <param name="aTargetModel">目标Model</param>
		/// <param name="aColumns">查询 可为NULL，使用默认列</param>
		/// <returns></returns>
		public static void ReaderToModel(DbDataReader aReader, MAccount aTargetModel, params SqlColumn[] aColumns)
		{
			try
			{
				if (aTargetModel == null)
				{
					return;
				}

				// Columns are read by name when no explicit column list is given. With custom
				// columns only the selected fields are filled.
				if (aColumns == null || aColumns.Length == 0)
				{
					// If the query did not select XKeId, XId or XName, the indexer throws. That
					// exception is logged here, and the model stays partly filled.
					aTargetModel.SqlSetUUID(aReader[DAccount.Tags.XKeId.ToString()]);
					aTargetModel.SqlSetID(aReader[DAccount.Tags.XId.ToString()]);
					aTargetModel.SqlSetName(aReader[DAccount.Tags.XName.ToString()]);
				}
				else
				{
					for (int i = 0; i < aReader.FieldCount; i++)
					{
						string name = aReader.GetName(i);
						if (name == DAccount.Tags.XKeId.ToString())
						{
							aTargetModel.SqlSetUUID(aReader[i]);
						}
						else if (name == DAccount.Tags.XId.ToString())
						{
							aTargetModel.SqlSetID(aReader[i]);
						}
						else if (name == DAccount.Tags.XName.ToString())
						{
							aTargetModel.SqlSetName(aReader[i]);
						}
					}
				}

				return;
			}
			catch (Exception ex)
			{
				Log.Print.Error(ex);
				return;
			}
		}
	}
} 
#pragma warning restore CS1570
#pragma warning restore CS1591
