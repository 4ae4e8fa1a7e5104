/*
 * Reads and writes rows of the UUID table through one shared DUUID data-access object. Write
 * methods build one parameterized command, bind each model in turn, execute it and add up the
 * affected-row counts. Read methods either map rows into MUUID objects through ReaderToModel or
 * hand the open reader to a callback. GetUUID and SaveUUID open their own connection from a DBKey
 * and treat the table as holding a single UUID row. Every method catches its own exceptions, logs
 * them and returns a fixed value instead of throwing.
 */
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Editor.Dal.Editor;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Editor.Bll
{
    /// <summary>
    /// All methods share the single static aDal instance, so every command in this class is built
    /// and run by that one DUUID object.
    /// </summary>
    public class BUUID
    {
        /// <summary>
        /// DUUID实例化
        /// </summary>
        static DUUID aDal = new DUUID();

        #region 增删改


        /// <summary>
        /// 批量新增->小批量插入(用多次，或者用一次批量都可以)
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aList"></param>
        /// <returns></returns>

        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Insert(DbConnection aConn, List<MUUID> aList)
        {
            try
            {
                // Sum of rows affected across all items. For example, three items that each insert
                // one row give 3, and an empty list gives 0.
                int count = 0;
                // The command is built once, and only its parameters change per item, so each
                // insert reuses the same SQL text.
                DbCommand comm = aDal.GetInsertCommand(aConn);
                foreach (var item in aList)
                {
                    // Binding overwrites the previous item's parameter values on the shared
                    // command before it runs again.
                    aDal.SetParameter(comm, item);
                    int result = aDal.ExecuteNonQuery(comm);
                    count += result;
                }
                return count;
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                // An exception on any item, including a null list failing in the foreach, returns
                // -1. Rows inserted before the failure are not undone by this method.
                return -1;
            }
        }

        /// <summary>
        /// 批量替换
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aList"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Replace(DbConnection aConn, List<MUUID> aList)
        {
            try
            {
                int count = 0;
                // Same per-item loop as Insert, but built from the replace command, so each item's
                // count comes from the replace statement rather than a plain insert.
                DbCommand comm = aDal.GetReplaceCommand(aConn);
                foreach (var item in aList)
                {
                    aDal.SetParameter(comm, item);
                    int result = aDal.ExecuteNonQuery(comm);
                    count += result;
                }
                return count;
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                // -1 marks failure. Earlier items in the list may already have been written.
                return -1;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Delete(DbConnection aConn, List<SqlWhere> aWheres)
        {
            try
            {
                // One delete statement covers every row matching aWheres, and the return value is
                // the number of rows removed.
                DbCommand comm = aDal.GetDeleteCommand(aConn, aWheres);
                return aDal.ExecuteNonQuery(comm);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aValueList"></param>
        /// <param name="aValueColumns"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, List<MUUID> aValueList, params string[] aValueColumns)
        {
            try
            {
                // Total rows changed across all items, or 0 for an empty aValueList.
                int count = 0;
                // aValueColumns decides which columns appear in the SET part. The same array is
                // passed to SetParameter below so the bound values match those columns.
                DbCommand comm = aDal.GetUpdateCommand(aConn, aWheres, aValueColumns);
                foreach (var item in aValueList)
                {
                    // Every item runs against the same aWheres filter, so each execution updates
                    // the same matched rows with that item's values.
                    aDal.SetParameter(comm, item, aValueColumns);
                    int result = aDal.ExecuteNonQuery(comm);
                    count += result;
                }
                return count;
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return -1;
            }

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aValue">单一参数值</param>
        /// <param name="aValueColumn"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, object aValue, string aValueColumn)
        {
            try
            {
                // Sets one column, named by aValueColumn, on all rows matching aWheres.
                DbCommand comm = aDal.GetUpdateCommand(aConn, aWheres, aValueColumn);
                // The value is bound under the column name, so aValueColumn must be the same
                // string used to build the command.
                aDal.SetParameter(comm, aValueColumn, aValue);
                return aDal.ExecuteNonQuery(comm);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// 根据Index修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aIndexs"></param>
        /// <param name="aValue"></param>
        /// <param name="aValueColumn"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Update(DbConnection aConn, List<long> aIndexs, object aValue, string aValueColumn)
        {
            try
            {                
                // The filter always targets the UUID column, so the "indexes" here are UUID
                // values.
                List<SqlWhere> aWheres = new List<SqlWhere>();
                // A null or empty aIndexs matches no row, so nothing is updated and 0 is returned.
                if(aIndexs != null && aIndexs.Count > 0)
                {
                    // One value uses an equality test, and several use a contain test. For
                    // example, [5] filters on UUID equal to 5, and [5, 7] filters on UUID being
                    // one of 5 or 7.
                    if(aIndexs.Count == 1)
                    {
                        SqlWhere aWhere = aDal.GetWhereEqual(ESqlConnectionSign.And, Model.ColumnName.CUUID.UUID, aIndexs[0]);
                        aWheres.Add(aWhere);
                    }
                    else
                    {
                        SqlWhere aWhere = aDal.GetWhereContain(ESqlConnectionSign.And, Model.ColumnName.CUUID.UUID, aIndexs);
                        aWheres.Add(aWhere);
                    }
                }
                else
                {
                    return 0;
                }

                // After the filter is built, the path is the same as the single-value Update with
                // an explicit where list.
                DbCommand comm = aDal.GetUpdateCommand(aConn, aWheres, aValueColumn);
                aDal.SetParameter(comm, aValueColumn, aValue);
                return aDal.ExecuteNonQuery(comm);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// 根据Index修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aIndex"></param>
        /// <param name="aValue"></param>
        /// <param name="aValueColumn"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Update(DbConnection aConn, long aIndex, object aValue, string aValueColumn)
        {
            try
            { 
                List<SqlWhere> aWheres = new List<SqlWhere>();                
                // Single-value form of the previous overload, always using an equality test on
                // UUID.
                SqlWhere aWhere = aDal.GetWhereEqual(ESqlConnectionSign.And, Model.ColumnName.CUUID.UUID, aIndex);
                aWheres.Add(aWhere);

                DbCommand comm = aDal.GetUpdateCommand(aConn, aWheres, aValueColumn);
                aDal.SetParameter(comm, aValueColumn, aValue);
                // Returns the affected-row count, which is 0 when no row has that UUID.
                return aDal.ExecuteNonQuery(comm);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return -1;
            }
        }
        #endregion

        #region 查

        /// <summary>
        /// 通过ID获取某一个
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aUUID"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MUUID GetByIndex(DbConnection aConn, long aUUID, params SqlColumn[] aColumns)
        {
            try
            {
                List<SqlWhere> aWheres = new List<SqlWhere>();
                // The lookup matches on the UUID column, not on a separate id column.
                SqlWhere aWhere = aDal.GetWhereEqual(ESqlConnectionSign.And, Model.ColumnName.CUUID.UUID, aUUID);
                aWheres.Add(aWhere);

                List<MUUID> aDatas = new List<MUUID>();
                // No sorting or grouping is applied. aColumns limits the selected columns, and the
                // same columns drive the mapping in ReaderToModel.
                DbCommand comm = aDal.GetSelectCommand(aConn, aWheres, null, null, aColumns);
                using (DbDataReader aReader = aDal.ExecuteReader(comm))
                {
                    if (aReader != null)
                    {
                        // Only the first row is mapped. The break stops reading even if several
                        // rows share the UUID.
                        while (aReader.Read())
                        {
                            MUUID aItem = new MUUID();
                            ReaderToModel(aReader, aItem, aColumns);
                            aDatas.Add(aItem);
                            break;
                        }
                    }
                }
                if (aDatas.Count > 0)
                {
                    return aDatas[0];
                }
                else
                {
                    // null here means no match. The catch below also returns null, so a caller
                    // cannot tell a missing row from a failed query.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCount(DbConnection aConn, List<SqlWhere> aWheres)
        {
            try
            {
                // The selected column is the text Count(UUID-column-name), so the scalar result is
                // the number of matching rows with a non-null UUID.
                DbCommand comm = aDal.GetSelectCommand(aConn, aWheres,
                                                       null, null,
                                                       new SqlColumn { ColumnName = "Count(" + Model.ColumnName.CUUID.UUID + ")", });

                // The scalar is the count, converted to int. A failure returns 0, the same as an
                // empty result.
                return MyConvert.ToInt(aDal.ExecuteScalar(comm));
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                // 0 on failure is the same value as an empty match, so errors are visible only in
                // the log.
                return 0;
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>

        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MUUID> GetList(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups,
                                          params SqlColumn[] aColumns)
        {
            try
            {
                // With no rows, an empty list is returned. null is returned only when an exception
                // occurred.
                List<MUUID> aDatas = new List<MUUID>();
                DbCommand comm = aDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                using (DbDataReader aReader = aDal.ExecuteReader(comm))
                {
                    if (aReader != null)
                    {
                        while (aReader.Read())
                        {
                            MUUID aItem = new MUUID();
                            // Each row is mapped with the same aColumns used to build the query,
                            // so the mapper reads only columns that were selected.
                            ReaderToModel(aReader, aItem, aColumns);
                            aDatas.Add(aItem);
                        }
                    }
                }
                return aDatas;
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 聚合函数
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetScalar(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups,
                                              params SqlColumn[] aColumns)
        {
            try
            {
                DbCommand comm = aDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                // ExecuteScalar yields the first column of the first row, so aColumns should put
                // the aggregate or wanted value first.
                return aDal.ExecuteScalar(comm);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return null;
            }
        }


        /// <summary>
        /// 只返回Reader
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetDataReader(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups,
                                         IDbDataReaderCallBack aCallback, params SqlColumn[] aColumns)
        {
            try
            {
                DbCommand comm = aDal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                // The reader is disposed as soon as the using block ends, so the callback must
                // finish all reading before it returns.
                using (DbDataReader aReader = aDal.ExecuteReader(comm))
                {
                    if (aReader != null)
                    {
                        // When ExecuteReader returns null, the callback is never invoked and the
                        // caller gets no signal.
                        aCallback.Invoke(aReader);                        
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the callback are also caught and logged here instead of
                // reaching the caller.
                Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 带Command进行使用
        /// </summary>
        /// <param name="_Comm"></param>
        /// <param name="aCallback"></param>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetDataReader(DbCommand _Comm, IDbDataReaderCallBack aCallback)
        {
            try
            {
                // The caller supplies a ready command, so its SQL and parameters are not checked
                // here. Only execution and disposal of the reader happen in this method.
                using (DbDataReader aReader = aDal.ExecuteReader(_Comm))
                {
                    if (aReader != null)
                    {
                        aCallback.Invoke(aReader);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }

        #endregion

        #region 辅助方法
        /// <summary>
        /// 重新映射成某个类对象
        /// </summary>
        /// <param name="aReader"></param>
        /// <param name="aTargetModel"></param>
        /// <param name="aColumns">
        /// 当aColumns为null时，默认取出：
        /// UUID
        /// </param>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReaderToModel(DbDataReader aReader, MUUID aTargetModel, params SqlColumn[] aColumns)
        {
            try
            {
                // A null target is skipped without reading the row.
                if (aTargetModel == null)
                {
                    return; ;
                }

                // With no column list, only the UUID column is read from the row.
                if (aColumns == null || aColumns.Length == 0)
                {
                    aTargetModel.SqlSetUUID(aReader[Model.ColumnName.CUUID.UUID]);
                }
                else
                {
                    // Each listed column is read by name, so a name missing from the result set
                    // throws. That exception is caught below, which can leave the model partly
                    // filled.
                    foreach (var aTargetColumn in aColumns)
                    {
                        object aValue = null;
                        aValue = aReader[aTargetColumn.ColumnName];
                        // Only the UUID column is copied into the model. Values read for any other
                        // column name are dropped.
                        if (aTargetColumn.ColumnName == Model.ColumnName.CUUID.UUID)
                        {
                            aTargetModel.SqlSetUUID(aValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }

        #endregion

        #region UUID管理器

        /// <summary>
        /// UUID在每一个数据库都只有一个记录
        /// <para>所以不存在，Index</para>
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long GetUUID(DBKey aKey)
        {
            try
            {
                // The connection comes from a DBHelper built for this key, not from a connection
                // passed in by the caller.
                DBHelper aHelper = new DBHelper(aKey);

                // No filter, sort or group is applied. The scalar is the UUID of whatever row
                // comes first, which relies on the table holding one row.
                DbCommand comm = aDal.GetSelectCommand(aHelper.Conn, null, null, null,
                                                       new SqlColumn { ColumnName = Model.ColumnName.CUUID.UUID, });
                //注：
                //可以为null，SQLite中只有一条记录，与Id无关
                object UUID = aDal.ExecuteScalar(comm);
                // An empty table yields a null scalar, reported as 0. An exception yields -1, so 0
                // means no stored value and -1 means error.
                if (UUID == null)
                {
                    return 0;
                }
                return MyConvert.ToLong(UUID);
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
                return -1;
            }
        }


        /// <summary>
        /// 保存UUID
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="UUID"></param>
        /// <returns></returns>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SaveUUID(DBKey aKey, long UUID)
        {
            try
            {
                DBHelper aHelper = new DBHelper(aKey);

                // With a null column list, this select serves only as an existence check. A null
                // scalar means the table has no row yet.
                DbCommand comm = aDal.GetSelectCommand(aHelper.Conn, null, null, null, null);
                if (aDal.ExecuteScalar(comm) == null)
                {
                    // The first save inserts a new row that carries only the given UUID.
                    DbCommand aCommand = aDal.GetInsertCommand(aHelper.Conn);
                    aDal.SetParameter(aCommand, new MUUID() 
                                                {
                                                    UUID = UUID,
                                                });
                    return aDal.ExecuteNonQuery(aCommand);                    
                }
                else
                {
                    // The update has no where list, so it rewrites the UUID on every row in the
                    // table. That works because the table is expected to hold a single row.
                    DbCommand aCommand = aDal.GetUpdateCommand(aHelper.Conn, null, Model.ColumnName.CUUID.UUID);
                    aDal.SetParameter(aCommand, Model.ColumnName.CUUID.UUID, UUID);
                    return aDal.ExecuteNonQuery(aCommand);                    
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);                
                // Failure returns 0, the same as an execution that affected no rows.
                return 0;
            }
        }
        #endregion

        #region  项目基类

        #region 设置默认新增的值->基础
        /// <summary>
        /// 设置默认新增的值-基础
        /// </summary>
        /// <param name="aSource"></param>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAddDefaultBase(DBKey aKey, MUUID aSource)
        {
            try
            {
                if (aSource != null)
                {
                    // The new UUID is generated from GuidFactory for the same DBKey before the
                    // model is inserted. A null source is ignored.
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }
        #endregion


        /// <summary>
        /// 编辑的值
        /// </summary>
        /// <param name="aSource"></param>
        /// <param name="aValue"></param>
        /// 
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Edit(MUUID aSource, MUUID aValue, params string[] aValueColumns)
        {
            try
            {
                if (aSource != null && aValue != null)
                {
                    // Only the UUID column name causes a copy from aValue to aSource, and every
                    // other name in aValueColumns is ignored. A null aValueColumns throws in the
                    // foreach, and the catch below logs it.
                    foreach (var item in aValueColumns)
                    {
                        //Id过滤
                        if (item == Model.ColumnName.CUUID.UUID)
                        {
                            aSource.UUID = aValue.UUID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }

        #region 备份某些数据用到的方法
        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateBak(MUUID aSource)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }

        //编译器运行时不会内联该方法 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreBak(MUUID aSource)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }
        #endregion
        #endregion
    }
}
