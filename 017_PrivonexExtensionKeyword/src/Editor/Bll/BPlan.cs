/*
 * Static wrapper over one shared DPlan data-access object, run against a table whose columns are
 * named by JW_Plan.CII (UUID_N, ID_N, Name_N). Each write method asks DPlan for a command, binds
 * values with SetParameter and runs it, returning a count of affected rows. Each read method
 * builds a select the same way and turns reader rows into MPlan objects through ReaderToModel, or
 * hands the open reader to a callback. All methods catch and log exceptions and return a sentinel
 * instead: -1 for writes, null for lists and single rows, 0 for counts. SetAddDefaultBase and Edit
 * work on MPlan objects in memory and never touch the connection.
 */
using MyLog = Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Editor.Dal.Editor;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Sqlite.Model;
using System;
using System.Collections.Generic;
using System.Data.Common;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Editor.Bll
{
    public class BPlan
    {
        /// <summary>
        /// Every method goes through this one instance, which the static constructor creates before
        /// any member of BPlan is first used.
        /// </summary>
        private static DPlan _DTable;

        static BPlan()
        {
            _DTable = new DPlan();
        }

        #region Base
        #region 增改删除
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aList"></param>
        public static int Insert(DbConnection aConn, List<MPlan> aList)
        {
            try
            {
                int result = 0;
                // The insert command is built once and reused for every item, and SetParameter
                // rebinds its values before each run. The result is the sum of affected rows, so
                // three items that each insert one row return 3, and an empty list returns 0
                // without running the command.
                DbCommand command = _DTable.GetInsertCommand(aConn);
                foreach (var item in aList)
                {
                    _DTable.SetParameter(command, item);
                    int res= _DTable.ExecuteNonQuery(command);
                    result += res;
                }
                return result;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                // The -1 replaces any partial count, so if the third of five items fails the
                // caller cannot tell from the result that two were already run.
                return -1;
            }
        }
        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aList"></param>
        public static int Replace(DbConnection aConn, List<MPlan> aList)
        {
            try
            {
                int result = 0;
                // Same loop as Insert but with DPlan's replace command; each item's values are
                // rebound to the one command and the affected rows are added up, giving 0 for an
                // empty list and -1 on any exception.
                DbCommand command = _DTable.GetReplaceCommand(aConn);
                foreach (var item in aList)
                {
                    _DTable.SetParameter(command, item);
                    int res = _DTable.ExecuteNonQuery(command);
                    result += res;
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
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        public static int Delete(DbConnection aConn, List<SqlWhere> aWheres)
        {
            try
            {
                // The where conditions go straight to DPlan, which builds the delete command from
                // them; the result is the affected-row count, or -1 if building or running it
                // throws.
                DbCommand command = _DTable.GetDeleteCommand(aConn, aWheres);
                return _DTable.ExecuteNonQuery(command);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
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
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, List<MPlan> aValueList, params string[] aValueColumns)
        {
            try
            {
                int result = 0;
                // The where conditions and the column list are fixed when the command is built;
                // each item in aValueList then binds only the columns named in aValueColumns
                // before the command runs again. The affected-row counts are summed, so an empty
                // aValueList returns 0.
                DbCommand command = _DTable.GetUpdateCommand(aConn, aWheres, aValueColumns);
                foreach (var item1 in aValueList)
                {
                    _DTable.SetParameter(command, item1, aValueColumns);
                    int res = _DTable.ExecuteNonQuery(command);
                    result += res;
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
        /// 修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aValue"></param>
        /// <param name="aValueColumn"></param>
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, object aValue, string aValueColumn)
        {
            try
            {
                // Sets one column for every row the where list matches, binding aValue to the
                // parameter for aValueColumn.
                DbCommand command = _DTable.GetUpdateCommand(aConn, aWheres, aValueColumn);
                _DTable.SetParameter(command, aValueColumn, aValue);
                return _DTable.ExecuteNonQuery(command);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aIndexs"></param>
        /// <param name="aValue"></param>
        /// <param name="aValueColumn"></param>
        public static int Update(DbConnection aConn, List<long> aIndexs, object aValue, string aValueColumn)
        {
            try
            {
                List<SqlWhere> wheres = new List<SqlWhere>();
                // A null or empty index list matches no row, so nothing is updated and 0 is
                // returned.
                if (aIndexs != null && aIndexs.Count > 0)
                {
                    // One index gives an equality condition on the UUID column, for example [5]
                    // gives UUID = 5, while two or more pass the whole list to GetWhereContain, so
                    // [5, 7] matches either key.
                    if (aIndexs.Count == 1)
                    {
                        SqlWhere where = _DTable.GetWhereEqual(ESqlConnectionSign.And, JW_Plan.CII.UUID_N, aIndexs[0]);
                        wheres.Add(where);
                    }
                    else
                    {
                        SqlWhere where = _DTable.GetWhereContain(ESqlConnectionSign.And, JW_Plan.CII.UUID_N, aIndexs);
                        wheres.Add(where);
                    }
                }
                else
                {
                    return 0;
                }
                // From here on the work matches the single-column Update: command for
                // aValueColumn, bind aValue, run, and return the affected-row count.
                DbCommand command = _DTable.GetUpdateCommand(aConn, wheres, aValueColumn);
                _DTable.SetParameter(command, aValueColumn, aValue);
                return _DTable.ExecuteNonQuery(command);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aIndex"></param>
        /// <param name="aValue"></param>
        /// <param name="aValueColumn"></param>
        public static int Update(DbConnection aConn, long aIndex, object aValue, string aValueColumn)
        {
            try
            {
                List<SqlWhere> wheres = new List<SqlWhere>();
                // Targets the single row whose UUID equals aIndex; if no row has that key the
                // result is 0 rather than -1.
                SqlWhere where = _DTable.GetWhereEqual(ESqlConnectionSign.And, JW_Plan.CII.UUID_N, aIndex);
                wheres.Add(where);
                DbCommand command = _DTable.GetUpdateCommand(aConn, wheres, aValueColumn);
                _DTable.SetParameter(command, aValueColumn, aValue);
                return _DTable.ExecuteNonQuery(command);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return -1;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 主键查询
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aUUID"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>
        public static MPlan GetByIndex(DbConnection aConn, long aUUID, params SqlColumn[] aColumns)
        {
            try
            {
                // Looks a row up by its UUID column, the same key the index-based Update overloads
                // use.
                List<SqlWhere> lstWhere = new List<SqlWhere>();
                SqlWhere where = _DTable.GetWhereEqual(ESqlConnectionSign.And, JW_Plan.CII.UUID_N, aUUID);
                lstWhere.Add(where);
                List<MPlan> lstRes = new List<MPlan>();
                // Passing null sorts and groups leaves the query unsorted and ungrouped. When
                // aColumns is non-empty, ReaderToModel fills only the listed columns.
                DbCommand command = _DTable.GetSelectCommand(aConn, lstWhere, null, null, aColumns);
                using (DbDataReader reader = _DTable.ExecuteReader(command))
                {
                    if (reader != null)
                    {
                        while (reader.Read())
                        {
                            MPlan m = new MPlan();
                            ReaderToModel(reader, m, aColumns);
                            lstRes.Add(m);
                            // Only the first row is mapped and the loop stops there, so a key that
                            // matched several rows would still yield one model.
                            break;/*只获取第一个*/
                        }
                    }
                }
                // Null comes back both when no row matched and, from the catch below, when an
                // error occurred, so a null result alone does not tell a missing row from a failed
                // query.
                return (lstRes.Count > 0 ? lstRes[0] : null);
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
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        public static int GetCount(DbConnection aConn, List<SqlWhere> aWheres)
        {
            try
            {
                // The only selected column is the count keyword, so the scalar result is the row
                // count for the where list, which MyConvert.ToInt turns into an int.
                DbCommand command = _DTable.GetSelectCommand(aConn, aWheres, null, null, new SqlColumn() { ColumnName = Jw_Sqlite_CommonKeyword.CKW_SQL_Select_Count });
                return MyConvert.ToInt(_DTable.ExecuteScalar(command));
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                // An error gives 0, the same value as an empty match, so a failed count looks like
                // no rows.
                return 0;
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>
        public static List<MPlan> GetList(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            try
            {
                List<MPlan> lstRes = new List<MPlan>();
                // Both command and reader are disposed by their using blocks before
                // ReduceReaderCount runs on the connection; that call sits on the success path
                // only, since an exception jumps straight to the catch.
                using (DbCommand command = _DTable.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns))
                {
                    using (DbDataReader reader = _DTable.ExecuteReader(command))
                    {
                        if (reader != null)
                        {
                            while (reader.Read())
                            {
                                MPlan m = new MPlan();
                                // Each row becomes a new MPlan; with specific columns, fields that
                                // are not listed keep the values a new MPlan starts with.
                                ReaderToModel(reader, m, aColumns);
                                lstRes.Add(m);
                            }
                        }
                    }
                }
                _DTable.ReduceReaderCount(aConn);
                return lstRes;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                // Null here means the query failed, while a query that ran but matched nothing
                // returns an empty list, so callers can tell the two apart.
                return null;
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aColumns"></param>
        /// <returns></returns>
        public static object GetScalar(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            try
            {
                DbCommand command = _DTable.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                // Returns whatever DPlan's ExecuteScalar yields for the built select; a null
                // result is also what the catch returns, so a null value is ambiguous.
                return _DTable.ExecuteScalar(command);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取列表/根据回调函数
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aWheres"></param>
        /// <param name="aSorts"></param>
        /// <param name="aGroups"></param>
        /// <param name="aCallback"></param>
        /// <param name="aColumns"></param>
        public static void GetDataReader(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, IDbDataReaderCallBack aCallback, params SqlColumn[] aColumns)
        {
            try
            {
                // The callback gets the reader while it is still open and must finish all reading
                // before it returns, because the using block disposes the reader right after. A
                // null reader means the callback is never called, and exceptions thrown inside the
                // callback are caught and logged here.
                DbCommand command = _DTable.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);
                using (DbDataReader reader = _DTable.ExecuteReader(command))
                {
                    if (reader != null)
                    {
                        aCallback(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }
        /// <summary>
        /// 获取列表/根据回调函数
        /// </summary>
        /// <param name="_Comm"></param>
        /// <param name="aCallback"></param>
        public static void GetDataReader(DbCommand _Comm, IDbDataReaderCallBack aCallback)
        {
            try
            {
                // Same as the overload above, but the caller builds the command; this method only
                // runs it and does not dispose it.
                using (DbDataReader reader = _DTable.ExecuteReader(_Comm))
                {
                    if (reader != null)
                    {
                        aCallback(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 从DataReader转成Model
        /// </summary>
        /// <param name="aReader"></param>
        /// <param name="aColumns"></param>
        public static void ReaderToModel(DbDataReader aReader, MPlan aTargetModel, params SqlColumn[] aColumns)
        {
            try
            {
                // A null target is ignored, so nothing is read from the reader.
                if (aTargetModel == null)
                {
                    return;
                }
                // The three fields are mapped for a full-table query, meaning no columns or
                // an empty array. With specific columns only the listed fields are copied.
                if (aColumns == null || aColumns.Length == 0)/*全表查询*/
                {
                    aTargetModel.SqlSetUUID(aReader[JW_Plan.CII.UUID_N]);
                    aTargetModel.SqlSetID(aReader[JW_Plan.CII.ID_N]);
                    aTargetModel.SqlSetName(aReader[JW_Plan.CII.Name_N]);
                }
                else
                {
                    // Columns are matched by name and the rest are skipped, so the order of
                    // aColumns does not matter. For example, passing only the Name column sets
                    // Name, while UUID and ID stay at the values a new MPlan starts with.
                    foreach (SqlColumn lColumn in aColumns)
                    {
                        if (lColumn.ColumnName == JW_Plan.CII.UUID_N)
                        {
                            aTargetModel.SqlSetUUID(aReader[JW_Plan.CII.UUID_N]);
                        }
                        else if (lColumn.ColumnName == JW_Plan.CII.ID_N)
                        {
                            aTargetModel.SqlSetID(aReader[JW_Plan.CII.ID_N]);
                        }
                        else if (lColumn.ColumnName == JW_Plan.CII.Name_N)
                        {
                            aTargetModel.SqlSetName(aReader[JW_Plan.CII.Name_N]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }
        #endregion
        #endregion

        #region Add
        /// <summary>
        /// 基础的属性赋值设置
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="aSource"></param>
        public static void SetAddDefaultBase(DBKey aKey, MPlan aSource)
        {
            try
            {
                // A null model is skipped. Otherwise it gets a fresh UUID from GuidFactory for the
                // given key, and ID is reset to 0 whatever it held before.
                if (aSource != null)
                {
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                    aSource.ID = 0;
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }
        #endregion


        #region Edit
        /// <summary>
        /// 编辑实体
        /// </summary>
        /// <param name="aSource"></param>
        /// <param name="aValue"></param>
        /// <param name="aValueColumns"></param>
        public static void Edit(MPlan aSource, MPlan aValue, params string[] aValueColumns)
        {
            try
            {
                if (aSource != null && aValue != null)
                {
                    // Copies only the fields whose column names are listed; unknown names reach
                    // the default case and are ignored. For example, Edit(a, b,
                    // JW_Plan.CII.Name_N) copies b.Name into a and leaves a's UUID and ID as they
                    // were. A null aValueColumns throws inside the loop, and the catch logs it.
                    foreach (var item in aValueColumns)
                    {
                        switch (item)
                        {
                            case JW_Plan.CII.UUID_N:
                                {
                                    aSource.UUID = aValue.UUID;
                                    break;
                                }
                            case JW_Plan.CII.ID_N:
                                {
                                    aSource.ID = aValue.ID;
                                    break;
                                }
                            case JW_Plan.CII.Name_N:
                                {
                                    aSource.Name = aValue.Name;
                                    break;
                                }
                            default:
                                break;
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
        /// 编辑实体的备实体
        /// </summary>
        /// <param name="aSource"></param>
        public static void UpdateBak(MPlan aSource)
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
        /// 恢复备实体
        /// </summary>
        public static void RestoreBak(MPlan aSource)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }
        #endregion
    }
}
