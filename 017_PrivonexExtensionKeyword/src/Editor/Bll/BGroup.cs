/*
 * Wraps one shared DGroup instance (mDal) with static create, update, delete and query operations
 * on MGroup rows, each taking an already-open DbConnection from the caller. Each operation builds
 * a DbCommand through mDal, binds values from MGroup models or from a single value, executes it,
 * and catches any exception by logging it and returning a sentinel value instead of throwing. The
 * write methods return -1 on failure, GetByIndex, GetList and GetScalar return null, and GetCount
 * returns 0. Rows read from a DbDataReader are turned into MGroup objects by ReaderToModel, so the
 * column list given to a select must match the one given for mapping.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Editor;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;

namespace Privonex.ExtensionKeyword.Editor.Bll
{
    /// <summary>
    /// BGroup
    /// </summary>
    public class BGroup
    {
        /// <summary>
        /// Single data-access instance shared by every static method in this class, so all commands
        /// are created, bound and executed through the same object.
        /// </summary>
        public static DGroup mDal = new DGroup();

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aList">Model</param>
        /// <returns>影响行数</returns>
        public static int Insert(DbConnection aConn, List<MGroup> aList)
        {
            try
            {
                // Running total of affected rows across the list. An empty list never enters the
                // loop, so 0 is returned, while a null list throws inside foreach and ends up as
                // -1.
                int result = 0;
                // The insert command is built once for the connection and reused: each iteration
                // only rebinds its parameters from the next model before executing it.
                DbCommand lComm = mDal.GetInsertCommand(aConn);
                foreach (MGroup lModel in aList)
                {
                    mDal.SetParameter(lComm, lModel);
                    // For example, three models that each insert one row give 1 + 1 + 1 = 3. If
                    // the second execution throws, the method returns -1, but the first row's
                    // insert is not undone by this method.
                    int lCount = mDal.ExecuteNonQuery(lComm);
                    result = result + lCount;
                }
                return result;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aList">Model</param>
        /// <returns>影响行数</returns>
        public static int Replace(DbConnection aConn, List<MGroup> aList)
        {
            try
            {
                int result = 0;
                // Same flow as Insert, built from the replace command: one command is reused, its
                // parameters are rebound for each model, and the affected-row counts are added
                // together.
                DbCommand lComm = mDal.GetReplaceCommand(aConn);
                foreach (MGroup lModel in aList)
                {
                    mDal.SetParameter(lComm, lModel);
                    int lCount = mDal.ExecuteNonQuery(lComm);
                    result = result + lCount;
                }
                return result;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <returns>影响行数</returns>
        public static int Delete(DbConnection aConn, List<SqlWhere> aWheres)
        {
            try
            {
                // The delete command applies aWheres directly, so the rows it removes are exactly
                // those the conditions match. The result is the driver's affected-row count.
                DbCommand lComm = mDal.GetDeleteCommand(aConn, aWheres);
                return mDal.ExecuteNonQuery(lComm);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWheres">查询条件</param>
        /// <param name="aValueList">待更新列表</param>
        /// <param name="aValueColumns">待更新属性</param>
        /// <returns>影响行数</returns>
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, List<MGroup> aValueList, params string[] aValueColumns)
        {
            try
            {
                int result = 0;
                // The set clause is built only from aValueColumns, and the same aWheres are
                // applied for every model. Each model therefore writes its values for those
                // columns to the same matched rows.
                DbCommand lComm = mDal.GetUpdateCommand(aConn, aWheres, aValueColumns);
                foreach (MGroup lModel in aValueList)
                {
                    // Only the columns named in aValueColumns are rebound from the current model.
                    // With the params array left empty, no column names are passed to either call.
                    mDal.SetParameter(lComm, lModel, aValueColumns);
                    int lCount = mDal.ExecuteNonQuery(lComm);
                    result = result + lCount;
                }
                return result;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWheres">查询条件</param>
        /// <param name="aValue">待更新属性值</param>
        /// <param name="aValueColumn">待更新属性</param>
        /// <returns>影响行数</returns>
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, Object aValue, string aValueColumn)
        {
            try
            {
                // Sets a single column to aValue on every row that matches aWheres, in one
                // execution.
                DbCommand lComm = mDal.GetUpdateCommand(aConn, aWheres, aValueColumn);
                mDal.SetParameter(lComm, aValueColumn, aValue);
                return mDal.ExecuteNonQuery(lComm);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aIndexs">待更新列表</param>
        /// <param name="aValue">待更新属性值</param>
        /// <param name="aValueColumn">待更新属性</param>
        /// <returns>影响行数</returns>
        public static int Update(DbConnection aConn, List<Int64> aIndexs, Object aValue, string aValueColumn)
        {
            try
            {
                // A null or empty aIndexs matches no row, so nothing is updated and 0 is returned.
                List<SqlWhere> lWheres = new List<SqlWhere>();
                if (aIndexs != null && aIndexs.Count > 0)
                {
                    // One id becomes an equality condition on the UUID column, for example [7]
                    // gives UUID equal to 7, while several ids, for example [7, 9], go through
                    // GetWhereContain as a single condition over the whole list.
                    if (aIndexs.Count == 1)
                    {
                        SqlWhere lWhere = mDal.GetWhereEqual(ESqlConnectionSign.And, MGroup.COL_UUID, aIndexs[0]);
                        lWheres.Add(lWhere);
                    }
                    else
                    {
                        SqlWhere lWhere = mDal.GetWhereContain(ESqlConnectionSign.And, MGroup.COL_UUID, aIndexs);
                        lWheres.Add(lWhere);
                    }
                }
                else
                {
                    return 0;
                }
                // From here on, the flow matches the single-value overload that takes explicit
                // conditions.
                DbCommand lComm = mDal.GetUpdateCommand(aConn, lWheres, aValueColumn);
                mDal.SetParameter(lComm, aValueColumn, aValue);
                return mDal.ExecuteNonQuery(lComm);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aIndex">待更新序号</param>
        /// <param name="aValue">待更新属性值</param>
        /// <param name="aValueColumn">待更新属性</param>
        /// <returns>影响行数</returns>
        public static int Update(DbConnection aConn, Int64 aIndex, Object aValue, string aValueColumn)
        {
            try
            {
                List<SqlWhere> lWheres = new List<SqlWhere>();
                // Targets the single row whose UUID equals aIndex. When no row matches,
                // ExecuteNonQuery's count is returned as it stands.
                SqlWhere lWhere = mDal.GetWhereEqual(ESqlConnectionSign.And, MGroup.COL_UUID, aIndex);
                lWheres.Add(lWhere);
                DbCommand lComm = mDal.GetUpdateCommand(aConn, lWheres, aValueColumn);
                mDal.SetParameter(lComm, aValueColumn, aValue);
                return mDal.ExecuteNonQuery(lComm);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 获取单行数据
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aUUID">UUID</param>
        /// <param name="aColumns">需要查询的属性</param>
        /// <returns>数据Model</returns>
        public static MGroup GetByIndex(DbConnection aConn, Int64 aUUID, params SqlColumn[] aColumns)
        {
            try
            {
                List<SqlWhere> lWheres = new List<SqlWhere>();
                SqlWhere lWhere = mDal.GetWhereEqual(ESqlConnectionSign.And, MGroup.COL_UUID, aUUID);
                lWheres.Add(lWhere);
                List<MGroup> lList = new List<MGroup>();
                // Passing aColumns both to the select and to ReaderToModel keeps the mapped fields
                // in line with the selected columns. With no columns given, ReaderToModel reads
                // all six.
                DbCommand lComm = mDal.GetSelectCommand(aConn, lWheres, null, null, aColumns);
                using (DbDataReader lReader = mDal.ExecuteReader(lComm))
                {
                    if (lReader != null)
                    {
                        while (lReader.Read())
                        {
                            MGroup lModel = new MGroup();
                            ReaderToModel(lReader, lModel, aColumns);
                            lList.Add(lModel);
                            // Only the first row is mapped, because the break stops the loop after
                            // one model even if several rows share the UUID.
                            break;
                        }
                    }
                }
                // Null is returned both when no row matches and when an exception is caught, so
                // callers cannot tell the two cases apart.
                if (lList.Count != 0)
                {
                    return lList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <returns>数据行数</returns>
        public static int GetCount(DbConnection aConn, List<SqlWhere> aWheres)
        {
            try
            {
                // The select counts the UUID column, and the scalar result is converted to
                // int. On any failure 0 is returned, which looks the same as an empty result.
                SqlColumn lColumn = new SqlColumn();
                // Builds a column expression of the form Count(<UUID column>), which is passed as
                // the only selected column, so the scalar result is that count.
                lColumn.ColumnName = "Count(" + MGroup.COL_UUID + ")";
                DbCommand lComm = mDal.GetSelectCommand(aConn, aWheres, null, null, lColumn);
                return Pro.Common.MyConvert.ToInt(mDal.ExecuteScalar(lComm));
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// 分页查询获取数据
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWheres">条件</param>
        /// <param name="aSorts">排序</param>
        /// <param name="aGroups">分组</param>
        /// <param name="aColumns">需要查询的属性</param>
        /// <returns>数据Model列表</returns>
        public static List<MGroup> GetList(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            try
            {
                List<MGroup> lList = new List<MGroup>();
                // Null sorts or groups are passed straight to GetSelectCommand, so what they mean
                // is decided there.
                using (DbCommand lComm = mDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns))
                {
                    using (DbDataReader lReader = mDal.ExecuteReader(lComm))
                    {
                        if (lReader != null)
                        {
                            while (lReader.Read())
                            {
                                MGroup lModel = new MGroup();
                                ReaderToModel(lReader, lModel, aColumns);
                                lList.Add(lModel);
                            }
                        }
                    }
                }
                // Reached only once both using blocks have disposed the reader and the command.
                mDal.ReduceReaderCount(aConn);
                // When no rows match, an empty list comes back, while null means an exception was
                // caught, so callers can tell the two apart.
                return lList;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWheres">条件</param>
        /// <param name="aSorts">排序</param>
        /// <param name="aGroups">分组</param>
        /// <param name="aColumns">需要查询的属性</param>
        public static object GetScalar(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            try
            {
                DbCommand lComm = mDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                // Whatever mDal.ExecuteScalar returns is handed back unconverted, and the caller
                // must cast it.
                return mDal.ExecuteScalar(lComm);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="aConn">连接</param>
        /// <param name="aWheres">条件</param>
        /// <param name="aSorts">排序</param>
        /// <param name="aGroups">分组</param>
        /// <param name="aCallback">回调</param>
        /// <param name="aColumns">需要查询的属性</param>
        public static void GetDataReader(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, IDbDataReaderCallBack aCallback, params SqlColumn[] aColumns)
        {
            try
            {
                // The reader stays open only while the callback runs and is disposed as soon as
                // the callback returns, so the callback must not keep it for later use.
                DbCommand lComm = mDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                using (DbDataReader lReader = mDal.ExecuteReader(lComm))
                {
                    if (lReader != null)
                    {
                        // Exceptions thrown inside the callback are caught below and logged as
                        // well. The method returns nothing, so the caller gets no signal that
                        // anything failed.
                        aCallback.Invoke(lReader);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <param name="_Comm"></param>
        /// <param name="aCallback"></param>
        public static void GetDataReader(DbCommand _Comm, IDbDataReaderCallBack aCallback)
        {
            try
            {
                // Same as the overload above, but the caller provides a prepared command, so no
                // select is built here.
                using (DbDataReader lReader = mDal.ExecuteReader(_Comm))
                {
                    if (lReader != null)
                    {
                        aCallback.Invoke(lReader);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 读取数据到Model
        /// </summary>
        /// <param name="aReader">数据</param>
        /// <param name="aTargetModel">目标Model</param>
        /// <param name="aColumns">查询Column列表</param>
        public static void ReaderToModel(DbDataReader aReader, MGroup aTargetModel, params SqlColumn[] aColumns)
        {
            try
            {
                // A null target is ignored without logging.
                if (aTargetModel == null)
                {
                    return;
                }
                // All six columns are mapped when no column list is given. With a non-empty
                // aColumns, only the listed columns are set on the model.
                if (aColumns == null || aColumns.Length == 0)
                {
                    aTargetModel.SqlSetUUID(aReader[MGroup.COL_UUID]);
                    aTargetModel.SqlSetID(aReader[MGroup.COL_ID]);
                    aTargetModel.SqlSetPlanUUID(aReader[MGroup.COL_PlanUUID]);
                    aTargetModel.SqlSetPlanID(aReader[MGroup.COL_PlanID]);
                    aTargetModel.SqlSetName(aReader[MGroup.COL_Name]);
                    aTargetModel.SqlSetTag(aReader[MGroup.COL_Tag]);
                }
                else
                {
                    foreach (SqlColumn lColumn in aColumns)
                    {
                        // Column names are compared with ordinal string equality, so a name that
                        // differs even in case matches none of the six and is skipped.
                        if (lColumn.ColumnName == MGroup.COL_UUID)
                        {
                            // Reading a name through the DbDataReader indexer throws when that
                            // column is absent from the result set. The exception is logged, and
                            // any fields already set on the model stay set.
                            aTargetModel.SqlSetUUID(aReader[MGroup.COL_UUID]);
                        }
                        else if (lColumn.ColumnName == MGroup.COL_ID)
                        {
                            aTargetModel.SqlSetID(aReader[MGroup.COL_ID]);
                        }
                        else if (lColumn.ColumnName == MGroup.COL_PlanUUID)
                        {
                            aTargetModel.SqlSetPlanUUID(aReader[MGroup.COL_PlanUUID]);
                        }
                        else if (lColumn.ColumnName == MGroup.COL_PlanID)
                        {
                            aTargetModel.SqlSetPlanID(aReader[MGroup.COL_PlanID]);
                        }
                        else if (lColumn.ColumnName == MGroup.COL_Name)
                        {
                            aTargetModel.SqlSetName(aReader[MGroup.COL_Name]);
                        }
                        else if (lColumn.ColumnName == MGroup.COL_Tag)
                        {
                            aTargetModel.SqlSetTag(aReader[MGroup.COL_Tag]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 设置添加时的默认值基础属性
        /// </summary>
        /// <param name="aKey">Sql 配置Key</param>
        /// <param name="aSource">目标Model</param>
        public static void SetAddDefaultBase(DBKey aKey, MGroup aSource)
        {
            try
            {
                if (aSource != null)
                {
                    // The new UUID comes from GuidFactory for the given key, and ID is reset to 0
                    // on the model. A null model is skipped.
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                    aSource.ID = 0;
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 编辑数据
        /// </summary>
        /// <param name="aSource">原始数据</param>
        /// <param name="aValue">编辑值</param>
        /// <param name="aValueColumns">编辑属性</param>
        public static void Edit(MGroup aSource, MGroup aValue, params string[] aValueColumns)
        {
            try
            {
                // A null source or value leaves the source unchanged. A null aValueColumns makes
                // the foreach throw, and that exception is logged.
                if (aSource != null && aValue != null)
                {
                    // Only the UUID, ID, PlanUUID, PlanID and Name properties are copied from
                    // aValue into aSource. Any other name in aValueColumns, including the Tag
                    // column, matches no branch and is ignored.
                    foreach (string lStr in aValueColumns)
                    {
                        if (lStr == MGroup.COL_UUID)
                        {
                            aSource.UUID = aValue.UUID;
                        }
                        else if (lStr == MGroup.COL_ID)
                        {
                            aSource.ID = aValue.ID;
                        }
                        else if (lStr == MGroup.COL_PlanUUID)
                        {
                            aSource.PlanUUID = aValue.PlanUUID;
                        }
                        else if (lStr == MGroup.COL_PlanID)
                        {
                            aSource.PlanID = aValue.PlanID;
                        }
                        else if (lStr == MGroup.COL_Name)
                        {
                            aSource.Name = aValue.Name;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 更新编辑前备份
        /// </summary>
        /// <param name="aSource">原始数据</param>
        public static void UpdateBak(MGroup aSource)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 还原编辑前备份
        /// </summary>
        /// <param name="aSource">原始数据</param>
        public static void RestoreBak(MGroup aSource)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }
    }
}
