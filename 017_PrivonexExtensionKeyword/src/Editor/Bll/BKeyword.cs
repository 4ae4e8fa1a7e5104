/*
 * Keyword storage and batch logic for the editor. Static methods wrap the shared DKeyword data
 * object to insert, replace, update, delete and read keyword rows, map reader rows onto
 * MQH360Keyword models, and keep the Bak copies and repeat tags of the four keyword models in
 * step. The base methods take a connection from the caller and report failure as -1, null, 0 or a
 * log entry instead of throwing. The batch Add methods open their own DBHelper transaction, look
 * up the target groups and insert one row per group and word on a prepared command. They then run
 * RepeatValid on the groups they touched, decide between Commit and Rollback, and release the
 * writer in finally. GuidFactory.Load has to run for the key before rows draw UUIDs, and
 * EditorConfig values set the chunk size and whether the repeat checks run.
 */
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Editor.Dal.Editor;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Sqlite.Model;

namespace Privonex.ExtensionKeyword.Editor.Bll
{
    /// <summary>
    /// 本类一以下划线_开头的是类的私有变量 不允许在该类以外的任何地方使用
    /// </summary>
    public class BKeyword
    {
        /// <summary>
        /// 数据操作类
        /// </summary>
        private static DKeyword _Dal = new DKeyword();
        
        #region 基础方法

        #region 添加类

        /// <summary>
        /// 添加记录
        /// 慎用事务 请在外部使用DBHelper传入 此时传入的连接必须是已开启事务的连接
        /// </summary>
        /// <param name="aConn">数据库链接</param>
        /// <param name="aList">待添加数据集</param>
        /// <returns>添加成功条数 -1为异常(出错已写入日志)</returns>
        public static int Insert(DbConnection aConn, List<MQH360Keyword> aList)
        {
            // The insert command is built once and only its parameter values change per model, so
            // every model goes through the same statement. The result is the sum of the
            // affected-row counts: three models that each insert one row give 3.
            try
            {
                int result = 0;

                // The command is tied to aConn as given. Nothing in this class opens, closes or
                // commits that connection, so its state and any transaction on it stay the
                // caller's business.
                DbCommand comm = _Dal.GetInsertCommand(aConn);

                // An empty list skips the loop and returns 0. A null list throws at the foreach
                // and ends in the catch with -1, so callers should not read 0 as a failure.
                foreach (MQH360Keyword model in aList)
                {
                    // Each pass overwrites the previous model's values on the one shared command,
                    // which is why the execute has to follow in the same iteration before the next
                    // model is bound.
                    _Dal.SetParameter(comm,model);

                    // Each execution's affected-row count is added at once. If a later model
                    // throws, the rows from earlier iterations have already been sent on the
                    // connection.
                    int isAdd = _Dal.ExecuteNonQuery(comm);

                    result += isAdd;
                }

                return result;
            }
            catch (Exception e)
            {
                // The error is logged and -1 is returned. Rows written before the failure are not
                // undone here, so whether they stay depends on the caller's transaction on aConn.
                MyLog.Log.Print.Error(e);
                return -1;
            }
        }

        /// <summary>
        /// 替换记录
        /// </summary>
        public static int Replace(DbConnection aConn, List<MQH360Keyword> aList)
        {
            // Works like Insert but uses the replace command from the data object, with the same
            // per-model binding, the same summing of affected rows and the same -1 on failure.
            try
            {
                int result = 0;

                // The replace command takes the same SetParameter binding as the insert command,
                // so one model type feeds both statements.
                DbCommand comm = _Dal.GetReplaceCommand(aConn);

                foreach (MQH360Keyword model in aList)
                {
                    _Dal.SetParameter(comm, model);

                    int isAdd = _Dal.ExecuteNonQuery(comm);

                    result += isAdd;
                }

                return result;
            }
            catch (Exception e)
            {
                // -1 marks failure, while 0 means an empty list or models that changed no row.
                MyLog.Log.Print.Error(e);
                return -1;
            }
        }

        #endregion

        #region 删除类

        /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(DbConnection aConn, List<SqlWhere> aWheres)
        {
            // One delete statement is built from aWheres and run once, and its affected-row count
            // is returned as the database reports it.
            try
            {
                DbCommand comm = _Dal.GetDeleteCommand(aConn, aWheres);

                return _Dal.ExecuteNonQuery(comm);
            }
            catch (Exception e)
            {
                // Any exception gives -1 after logging, so callers need to test for a negative
                // result and not just for zero.
                MyLog.Log.Print.Error(e);
                return -1;
            }
        }

        #endregion

        #region 修改类

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="aConn">数据库链接</param>
        /// <param name="aWheres">条件</param>
        /// <param name="aValueList">数据源集合</param>
        /// <param name="aValueColumns">数据源修改列,此参数用来控制加载数据源时所需查询的列,尽量减小数据量提高性能</param>
        /// <returns></returns>
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, List<MQH360Keyword> aValueList, params string[] aValueColumns)
        {
            // Builds one update command for aWheres that sets only aValueColumns. It then binds
            // those columns from each model in aValueList in turn and runs the command again,
            // summing the affected counts.
            try
            {
                int result = 0;

                // aValueColumns goes both to the command builder and to the per-model
                // SetParameter, so the columns in the statement and the values bound always come
                // from the same list.
                DbCommand comm = _Dal.GetUpdateCommand(aConn, aWheres, aValueColumns);

                foreach (MQH360Keyword model in aValueList)
                {
                    _Dal.SetParameter(comm,model,aValueColumns);

                    int iUpdate = _Dal.ExecuteNonQuery(comm);

                    // Counts are summed across models. Two models that each touch the same five
                    // rows give 10, not 5.
                    result += iUpdate;
                }

                return result;
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                // -1 after logging. Executions that ran before the failure are not undone here.
                return -1;
            }
        }

        /// <summary>
        /// Sets the single column aValueColumn to aValue on the rows matched by aWheres, with one
        /// statement and one execution.
        /// </summary>
        public static int Update(DbConnection aConn, List<SqlWhere> aWheres, object aValue, string aValueColumn)
        {
            try
            {
                DbCommand comm = _Dal.GetUpdateCommand(aConn, aWheres,aValueColumn);

                // This SetParameter overload binds one column name to one raw value instead of
                // reading fields from a model.
                _Dal.SetParameter(comm,aValueColumn,aValue);

                return _Dal.ExecuteNonQuery(comm);
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                return -1;
            }
        }

        /// <summary>
        /// 修改匹配IDs为指定值
        /// </summary>
        /// <param name="aConn">数据库链接</param>
        /// <param name="aIndexs">匹配ID集合</param>
        /// <param name="aValue">修改值</param>
        /// <param name="aValueColumn">修改列</param>
        /// <returns>受影响的记录行数</returns>
        public static int Update(DbConnection aConn, List<long> aIndexs, object aValue, string aValueColumn)
        {
            // Turns aIndexs into a condition on the UUID column and then builds the same
            // single-column update as the overload above.
            try
            {
                List<SqlWhere> wheres = new List<SqlWhere>();
                // A null or empty list matches no row, so nothing is updated and 0 is returned.
                if (aIndexs != null && aIndexs.Count > 0)
                {
                    // One id gives an equality condition and more than one gives a contain
                    // condition. For example, [7] becomes an equal test on 7, while [7, 9] becomes
                    // one contain test over both values.
                    if (aIndexs.Count == 1)
                    {
                        SqlWhere where = _Dal.GetWhereEqual(ESqlConnectionSign.And, DKeyword._.UUID, aIndexs[0]);

                        wheres.Add(where);
                    }
                    else
                    {
                        SqlWhere where = _Dal.GetWhereContain(ESqlConnectionSign.And, DKeyword._.UUID, aIndexs);

                        wheres.Add(where);
                    }
                }
                else
                {
                    return 0;
                }

                // The where list holds exactly one condition at this point, built from the id list
                // above.
                DbCommand comm = _Dal.GetUpdateCommand(aConn, wheres,aValueColumn);

                _Dal.SetParameter(comm,aValueColumn,aValue);

                return _Dal.ExecuteNonQuery(comm);
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                // Exceptions from building or running the update give -1, which differs from the 0
                // returned for an empty id list.
                return -1;
            }
        }

        /// <summary>
        /// 修改指定UUID的单一列数据
        /// </summary>
        public static int Update(DbConnection aConn, long aIndex, object aValue, string aValueColumn)
        {
            // Same as the list overload given a single id, but with no empty check, because a long
            // always holds a value.
            try
            {
                List<SqlWhere> wheres = new List<SqlWhere>();
                // The condition compares the UUID column to aIndex, so this addresses rows by UUID
                // and not by the ID column.
                SqlWhere where = _Dal.GetWhereEqual(ESqlConnectionSign.And, DKeyword._.UUID,aIndex);
                wheres.Add(where);

                DbCommand comm = _Dal.GetUpdateCommand(aConn, wheres,aValueColumn);

                _Dal.SetParameter(comm,aValueColumn,aValue);

                return _Dal.ExecuteNonQuery(comm);
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                return -1;
            }
        }

        #endregion

        #region 查询类

        /// <summary>
        /// 根据ID查询单笔记录 一记录为单位
        /// </summary>
        /// <param name="aConn">数据库connection</param>
        /// <param name="aUUID">主键</param>
        /// <param name="aColumns">查询列,为空默认所有列被查询</param>
        /// <returns>查询到的记录,注意:如果传入条件无法查询到数据将返回null</returns>
        public static MQH360Keyword GetByIndex(DbConnection aConn, long aUUID, params SqlColumn[] aColumns)
        {
            // Selects the rows whose UUID equals aUUID with the requested columns and maps at most
            // one. The break after the first model means further matching rows are never read.
            try
            {
                List<SqlWhere> wheres = new List<SqlWhere>();
                SqlWhere where = _Dal.GetWhereEqual(ESqlConnectionSign.And, DKeyword._.UUID,aUUID);
                wheres.Add(where);

                List<MQH360Keyword> list = new List<MQH360Keyword>();
                // Sorts and groups are passed as null, so only the UUID condition and aColumns
                // shape this select.
                DbCommand comm = _Dal.GetSelectCommand(aConn, wheres, null, null, aColumns);
                // The using block disposes the reader even when mapping throws. A null reader
                // leaves the list empty, and the method then returns null.
                using (DbDataReader _Reader = _Dal.ExecuteReader(comm))
                {
                    if (_Reader != null)
                    {
                        while (_Reader.Read())
                        {
                            MQH360Keyword model = new MQH360Keyword();

                            // aColumns is passed on to ReaderToModel, so only the selected fields
                            // are filled. With no columns given, the select and the mapping both
                            // cover every column.
                            ReaderToModel(_Reader,model,aColumns);

                            list.Add(model);

                            break;
                        }
                    }
                }

                // null stands both for no row with this UUID and, through the catch, for a failed
                // query. Callers cannot tell the two apart from the result.
                if(list.Count == 0)
                    return null;

                return list[0];
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 查询符合条件的行数
        /// </summary>
        /// <param name="aConn">数据库connection</param>
        /// <param name="aWheres">查询条件,为空时默认查询所有</param>
        /// <returns>符合条件的行数</returns>
        public static int GetCount(DbConnection aConn, List<SqlWhere> aWheres)
        {
            // Counts rows with a select whose only column is an aggregate expression built around
            // the UUID column name. For a column named C the select list is Count(C), and the
            // first cell of the result is converted to int.
            try
            {
                SqlColumn[] cols = new []{new SqlColumn(){ ColumnName = "Count(" + DKeyword._.UUID + ")"}};

                // The where list is passed on unchanged, so the count follows the same filtering
                // as a GetList with the same conditions.
                DbCommand comm = _Dal.GetSelectCommand(aConn, aWheres, null, null, cols);

                // ExecuteScalar yields the first column of the first row, which is the count here,
                // and MyConvert.ToInt turns that object into the int result.
                return MyConvert.ToInt(_Dal.ExecuteScalar(comm));
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                // 0 is returned on failure, so a failed count looks the same as a filter that
                // matched nothing.
                return 0;
            }
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        public static List<MQH360Keyword> GetList(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            // Reads every row the select returns and maps each into a new model. An empty result
            // gives an empty list and a failure gives null, so callers must check for null before
            // iterating.
            try
            {
                List<MQH360Keyword> list = new List<MQH360Keyword>();

                DbCommand comm = _Dal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);

                // A null reader counts as an empty result, not as an error.
                using (DbDataReader _Reader = _Dal.ExecuteReader(comm))
                {
                    if (_Reader != null)
                    {
                        while (_Reader.Read())
                        {
                            MQH360Keyword model = new MQH360Keyword();

                            // The same aColumns used for the select drives the mapping, so each
                            // field read from the reader was part of the query.
                            ReaderToModel(_Reader,model,aColumns);

                            list.Add(model);
                        }
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                // Rows mapped before an exception are discarded, because the catch returns null
                // and not the partial list.
                return null;
            }
        }

        /// <summary>
        /// 执行首行首列查询
        /// </summary>
        public static object GetScalar(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            // Returns the first column of the first row of the built select, or null when it
            // throws. The wanted value therefore has to be the first of aColumns, and a null
            // result can also mean no row matched.
            try
            {
                DbCommand comm = _Dal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);

                return _Dal.ExecuteScalar(comm);
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 返回游标
        /// </summary>
        public static void GetDataReader(DbConnection aConn, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, IDbDataReaderCallBack aCallback, params SqlColumn[] aColumns)
        {
            // Hands the open reader to aCallback and disposes it once the callback returns. The
            // callback must finish all reading inside the call and cannot keep the reader for
            // later.
            try
            {
                DbCommand comm = _Dal.GetSelectCommand(aConn, aWheres, aSorts, aGroups, aColumns);

                using (DbDataReader _Reader = _Dal.ExecuteReader(comm))
                {
                    if (_Reader != null)
                    {
                        // Exceptions thrown by the callback land in the catch below and are only
                        // logged, so the caller gets no signal that the callback failed.
                        aCallback(_Reader);
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// 返回游标
        /// </summary>
        public static void GetDataReader(DbCommand _Comm, IDbDataReaderCallBack aCallback)
        {
            // Same as the overload above, but runs a command the caller already built. The command
            // object itself is left to the caller; only the reader is disposed here.
            try
            {
                using (DbDataReader _Reader = _Dal.ExecuteReader(_Comm))
                {
                    if (_Reader != null)
                    {
                        aCallback(_Reader);
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        ///<summary>
        /// 返回记录转为模型
        /// </summary>
        public static void ReaderToModel(DbDataReader aReader, MQH360Keyword aTargetModel, params SqlColumn[] aColumns)
        {
            // Copies reader values onto an existing model through its SqlSet methods, which take
            // the raw object read from the row, so any conversion happens inside the model.
            try
            {
                // A null target returns at once without touching the reader.
                if (aTargetModel == null) return;

                //未设置查询列时默认返回所有列
                if (aColumns == null || aColumns.Length == 0)
                {
                    // The full-row branch reads each column by name, so the reader has to contain
                    // all of them. A missing column throws, the error is logged, and the fields
                    // set before it stay on the model.
                    aTargetModel.SqlSetUUID(aReader[DKeyword._.UUID]);
                    aTargetModel.SqlSetID(aReader[DKeyword._.ID]);
                    aTargetModel.SqlSetPlanUUID(aReader[DKeyword._.PlanUUID]);
                    aTargetModel.SqlSetPlanID(aReader[DKeyword._.PlanID]);
                    aTargetModel.SqlSetGroupUUID(aReader[DKeyword._.GroupUUID]);
                    aTargetModel.SqlSetGroupID(aReader[DKeyword._.GroupID]);
                    aTargetModel.SqlSetConflictsStatus(aReader[DKeyword._.ConflictsStatus]);
                    aTargetModel.SqlSetRepeatStatus(aReader[DKeyword._.RepeatStatus]);
                    aTargetModel.SqlSetOnlineStatus(aReader[DKeyword._.OnlineStatus]);
                    aTargetModel.SqlSetMobileOnlineStatus(aReader[DKeyword._.MobileOnlineStatus]);
                    aTargetModel.SqlSetLocalStatus(aReader[DKeyword._.LocalStatus]);
                    aTargetModel.SqlSetTag(aReader[DKeyword._.Tag]);
                    aTargetModel.SqlSetTagBak(aReader[DKeyword._.TagBak]);
                    aTargetModel.SqlSetPause(aReader[DKeyword._.Pause]);
                    aTargetModel.SqlSetPauseBak(aReader[DKeyword._.PauseBak]);
                    aTargetModel.SqlSetRepeat(aReader[DKeyword._.Repeat]);
                    aTargetModel.SqlSetRepeatBak(aReader[DKeyword._.RepeatBak]);
                    aTargetModel.SqlSetWord(aReader[DKeyword._.Word]);
                    aTargetModel.SqlSetWordBak(aReader[DKeyword._.WordBak]);
                    aTargetModel.SqlSetWordLength(aReader[DKeyword._.WordLength]);
                    aTargetModel.SqlSetWordLengthBak(aReader[DKeyword._.WordLengthBak]);
                    aTargetModel.SqlSetPinYin(aReader[DKeyword._.PinYin]);
                    aTargetModel.SqlSetPinYinBak(aReader[DKeyword._.PinYinBak]);
                    aTargetModel.SqlSetPrice(aReader[DKeyword._.Price]);
                    aTargetModel.SqlSetPriceBak(aReader[DKeyword._.PriceBak]);
                    aTargetModel.SqlSetVisitUrl(aReader[DKeyword._.VisitUrl]);
                    aTargetModel.SqlSetVisitUrlBak(aReader[DKeyword._.VisitUrlBak]);
                    aTargetModel.SqlSetMatchType(aReader[DKeyword._.MatchType]);
                    aTargetModel.SqlSetMatchTypeBak(aReader[DKeyword._.MatchTypeBak]);
                    aTargetModel.SqlSetMobileVisitUrl(aReader[DKeyword._.MobileVisitUrl]);
                    aTargetModel.SqlSetMobileVisitUrlBak(aReader[DKeyword._.MobileVisitUrlBak]);
                    aTargetModel.SqlSetQuality(aReader[DKeyword._.Quality]);
                    aTargetModel.SqlSetMobileQuality(aReader[DKeyword._.MobileQuality]);
                    aTargetModel.SqlSetPCLowestPrice(aReader[DKeyword._.PCLowestPrice]);
                    aTargetModel.SqlSetMobileLowestPrice(aReader[DKeyword._.MobileLowestPrice]);
                    aTargetModel.SqlSetLeftLowestPrice(aReader[DKeyword._.LeftLowestPrice]);
                    aTargetModel.SqlSetLastUpdateTime(aReader[DKeyword._.LastUpdateTime]);
                    aTargetModel.SqlSetRankMobile(aReader[DKeyword._.RankMobile]);
                    aTargetModel.SqlSetRankPC(aReader[DKeyword._.RankPC]);
                    aTargetModel.SqlSetPCLeftThreePrice(aReader[DKeyword._.PCLeftThreePrice]);
                    aTargetModel.SqlSetPCLeftPrice(aReader[DKeyword._.PCLeftPrice]);
                    aTargetModel.SqlSetRankTime(aReader[DKeyword._.RankTime]);
                    aTargetModel.SqlSetRankRegion(aReader[DKeyword._.RankRegion]);
                    aTargetModel.SqlSetTab(aReader[DKeyword._.Tab]);
                    aTargetModel.SqlSetTabs(aReader[DKeyword._.Tabs]);

                    // Returning here keeps the selected-columns loop from running again over a row
                    // that is already mapped in full.
                    return;
                }

                //设置了查询列按设置列返回
                foreach (SqlColumn col in aColumns)
                {
                    // Each requested column is read by name before the switch, so a name absent
                    // from the reader throws even when the switch has no case for it.
                    object value = null;
                    value = aReader[col.ColumnName];

                    // Matching uses ColumnName only and ignores TableName. A name with no case,
                    // such as an aggregate expression, is read and then dropped, and a name listed
                    // twice is set twice.
                    switch (col.ColumnName)
                    {
                        case DKeyword._.UUID: aTargetModel.SqlSetUUID(value); break;
                        case DKeyword._.GroupUUID: aTargetModel.SqlSetGroupUUID(value); break;
                        case DKeyword._.GroupID: aTargetModel.SqlSetGroupID(value); break;
                        case DKeyword._.PlanUUID: aTargetModel.SqlSetPlanUUID(value); break;
                        case DKeyword._.PlanID: aTargetModel.SqlSetPlanID(value); break;
                        case DKeyword._.ID: aTargetModel.SqlSetID(value); break;
                        case DKeyword._.Word: aTargetModel.SqlSetWord(value); break;
                        case DKeyword._.WordBak: aTargetModel.SqlSetWordBak(value); break;
                        case DKeyword._.WordLength: aTargetModel.SqlSetWordLength(value); break;
                        case DKeyword._.WordLengthBak: aTargetModel.SqlSetWordLengthBak(value); break;
                        case DKeyword._.PinYin: aTargetModel.SqlSetPinYin(value); break;
                        case DKeyword._.PinYinBak: aTargetModel.SqlSetPinYinBak(value); break;
                        case DKeyword._.Price: aTargetModel.SqlSetPrice(value); break;
                        case DKeyword._.PriceBak: aTargetModel.SqlSetPriceBak(value); break;
                        case DKeyword._.VisitUrl: aTargetModel.SqlSetVisitUrl(value); break;
                        case DKeyword._.VisitUrlBak: aTargetModel.SqlSetVisitUrlBak(value); break;
                        case DKeyword._.MobileVisitUrl: aTargetModel.SqlSetMobileVisitUrl(value); break;
                        case DKeyword._.MobileVisitUrlBak: aTargetModel.SqlSetMobileVisitUrlBak(value); break;
                        case DKeyword._.MatchType: aTargetModel.SqlSetMatchType(value); break;
                        case DKeyword._.MatchTypeBak: aTargetModel.SqlSetMatchTypeBak(value); break;
                        case DKeyword._.Pause: aTargetModel.SqlSetPause(value); break;
                        case DKeyword._.PauseBak: aTargetModel.SqlSetPauseBak(value); break;
                        case DKeyword._.Repeat: aTargetModel.SqlSetRepeat(value); break;
                        case DKeyword._.RepeatBak: aTargetModel.SqlSetRepeatBak(value); break;
                        case DKeyword._.Tag: aTargetModel.SqlSetTag(value); break;
                        case DKeyword._.TagBak: aTargetModel.SqlSetTagBak(value); break;
                        case DKeyword._.ConflictsStatus: aTargetModel.SqlSetConflictsStatus(value); break;
                        case DKeyword._.RepeatStatus: aTargetModel.SqlSetRepeatStatus(value); break;
                        case DKeyword._.Quality: aTargetModel.SqlSetQuality(value); break;
                        case DKeyword._.MobileQuality: aTargetModel.SqlSetMobileQuality(value); break;
                        case DKeyword._.PCLowestPrice: aTargetModel.SqlSetPCLowestPrice(value); break;
                        case DKeyword._.MobileLowestPrice: aTargetModel.SqlSetMobileLowestPrice(value); break;
                        case DKeyword._.LeftLowestPrice: aTargetModel.SqlSetLeftLowestPrice(value); break;
                        case DKeyword._.LastUpdateTime: aTargetModel.SqlSetLastUpdateTime(value); break;
                        case DKeyword._.RankMobile: aTargetModel.SqlSetRankMobile(value); break;
                        case DKeyword._.RankPC: aTargetModel.SqlSetRankPC(value); break;
                        case DKeyword._.PCLeftThreePrice: aTargetModel.SqlSetPCLeftThreePrice(value); break;
                        case DKeyword._.PCLeftPrice: aTargetModel.SqlSetPCLeftPrice(value); break;
                        case DKeyword._.RankTime: aTargetModel.SqlSetRankTime(value); break;
                        case DKeyword._.RankRegion: aTargetModel.SqlSetRankRegion(value); break;
                        case DKeyword._.Tab: aTargetModel.SqlSetTab(value); break;
                        case DKeyword._.Tabs: aTargetModel.SqlSetTabs(value); break;
                        case DKeyword._.OnlineStatus: aTargetModel.SqlSetOnlineStatus(value); break;
                        case DKeyword._.MobileOnlineStatus: aTargetModel.SqlSetMobileOnlineStatus(value); break;
                        case DKeyword._.LocalStatus: aTargetModel.SqlSetLocalStatus(value); break;
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        #endregion

        #region 相关设置类

        /// <summary>
        /// 初始化添加行的其他默认数据 所有的实体模型统一按照此序列初始化
        /// </summary>
        /// <param name="aKey">数据库链接</param>
        /// <param name="aSource">实体类</param>
        public static void SetAddDefaultBase(DBKey aKey, MQH360Keyword aSource)
        {
            // Prepares a QH360 model as a new row. It draws a UUID from GuidFactory for aKey,
            // zeroes ID and the quality, price and rank numbers, empties the text results, marks
            // both tags as Add and stamps LastUpdateTime.
            try
            {
                if (aSource != null)
                {
                    // GetGuid is called for aKey, so GuidFactory has to be loaded for that key
                    // before this runs, as the batch Add methods do.
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                    // ID is set to 0 while the new UUID carries the row's identity. A null model
                    // skips all of this and nothing is logged.
                    aSource.ID = 0;
                    aSource.ConflictsStatus = 0;
                    aSource.RepeatStatus = 0;
                    // The PC online status starts as Keyword_Effective while the mobile status
                    // starts as NotAudit.
                    aSource.OnlineStatus = EQH360OnlineStatus.Keyword_Effective;
                    aSource.MobileOnlineStatus = EQH360OnlineStatus.NotAudit;
                    aSource.LocalStatus = string.Empty;
                    // Tag and TagBak both start as Add, so a later UpdateBak or RestoreBak leaves
                    // the tag at Add until Tag itself is changed.
                    aSource.Tag = ETagType.Add;
                    aSource.TagBak = ETagType.Add;
                    aSource.Quality = 0;
                    aSource.MobileQuality = 0;
                    aSource.PCLowestPrice = 0;
                    aSource.MobileLowestPrice = 0;
                    aSource.LeftLowestPrice = 0;
                    // DateTime.Now is local time, not UTC, so stored times follow the machine's
                    // time zone.
                    aSource.LastUpdateTime = DateTime.Now;
                    aSource.RankMobile = string.Empty;
                    aSource.RankPC = string.Empty;
                    aSource.PCLeftThreePrice = 0;
                    aSource.PCLeftPrice = 0;
                    aSource.RankTime = 0;
                    aSource.RankRegion = string.Empty;
                    aSource.Tab = 0;
                    aSource.Tabs = string.Empty;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Baidu new-row defaults. Beside the shared fields, this zeroes the PC and mobile Quality,
        /// Reliable and Reason fields, empties both Scale strings, and zeroes the three price-guide
        /// fields and the six click-rate, business-relationship and land-page fields.
        /// </summary>
        public static void SetAddDefaultBase(DBKey aKey, MBaiduKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                    aSource.ID = 0;
                    aSource.ConflictsStatus = 0;
                    aSource.RepeatStatus = 0;
                    // Baidu rows use the Baidu online-status enum, and this overload sets no
                    // separate mobile online status.
                    aSource.OnlineStatus = EBaiduOnlineStatus.Keyword_Effective;
                    aSource.LocalStatus = string.Empty;
                    aSource.Tag = ETagType.Add;
                    aSource.TagBak = ETagType.Add;
                    aSource.PCQuality = 0;
                    aSource.PCReliable = 0;
                    aSource.PCReason = 0;
                    aSource.PCScale = string.Empty;
                    aSource.MobileQuality = 0;
                    aSource.MobileReliable = 0;
                    aSource.MobileReason = 0;
                    aSource.MobileScale = string.Empty;
                    aSource.LeftPriceGuide = 0;
                    aSource.Left3PriceGuide = 0;
                    aSource.MobilePriceGuide = 0;
                    aSource.PCEstimatedClickRate = 0;
                    aSource.PCBusinessRelationship = 0;
                    aSource.PCLandPageExperience = 0;
                    aSource.MobileEstimatedClickRate = 0;
                    aSource.MobileBusinessRelationship = 0;
                    aSource.MobileLandPageExperience = 0;
                    aSource.LastUpdateTime = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Velsalix new-row defaults. Beside the shared fields, this sets Pause and PauseBak to
        /// enable, zeroes Quality, RankTime and Tab, and empties Reason, Rank, RankRegion and Tabs.
        /// </summary>
        public static void SetAddDefaultBase(DBKey aKey, MVelsalixKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                    aSource.ID = 0;
                    aSource.ConflictsStatus = 0;
                    aSource.RepeatStatus = 0;
                    aSource.OnlineStatus = EVelsalixOnlineStatus.Keyword_Effective;
                    aSource.LocalStatus = string.Empty;
                    aSource.Tag = ETagType.Add;
                    aSource.TagBak = ETagType.Add;
                    // Pause and PauseBak start equal, so restoring from the backup before any edit
                    // keeps the row enabled.
                    aSource.Pause = EPause.enable;
                    aSource.PauseBak = EPause.enable;
                    aSource.Quality = 0;
                    aSource.Reason = string.Empty;
                    aSource.LastUpdateTime = DateTime.Now;
                    aSource.Rank = string.Empty;
                    aSource.RankTime = 0;
                    aSource.RankRegion = string.Empty;
                    aSource.Tab = 0;
                    aSource.Tabs = string.Empty;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Sogou new-row defaults. Pause and PauseBak start enabled, the PC and mobile quality and
        /// reason fields are zeroed, BackInsertReason is emptied, IsEntry is set to 0, and the PC
        /// and mobile rank fields are cleared.
        /// </summary>
        public static void SetAddDefaultBase(DBKey aKey, MSogouKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    aSource.UUID = GuidFactory.GetGuid(aKey);
                    aSource.ID = 0;
                    aSource.ConflictsStatus = 0;
                    aSource.RepeatStatus = 0;
                    aSource.OnlineStatus = ESogouOnlineStatus.Keyword_Effective;
                    aSource.LocalStatus = string.Empty;
                    aSource.Tag = ETagType.Add;
                    aSource.TagBak = ETagType.Add;
                    aSource.Pause = EPause.enable;
                    aSource.PauseBak = EPause.enable;
                    aSource.PCQuality = 0;
                    aSource.PCReason = 0;
                    aSource.MobileQuality = 0;
                    aSource.MobileReason = 0;
                    aSource.BackInsertReason = string.Empty;
                    aSource.IsEntry = 0;
                    aSource.LastUpdateTime = DateTime.Now;
                    aSource.RankMobile = string.Empty;
                    aSource.RankPC = string.Empty;
                    aSource.RankTime = 0;
                    aSource.RankRegion = string.Empty;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// 修改实体类
        /// </summary>
        /// <param name="aSource">源</param>
        /// <param name="aValue">目标</param>
        /// <param name="aValueColumns">修改列</param>
        public static void Edit(MQH360Keyword aSource, MQH360Keyword aValue, params string[] aValueColumns)
        {
            // Copies only the fields named in aValueColumns from aValue onto aSource, so one call
            // can apply a partial edit. Names with no case are skipped, and nothing happens when
            // either model is null.
            try
            {
                //Pro源和目标都不为null
                if (aSource != null && aValue != null)
                {
                    // With no columns passed, params supplies an empty array and nothing is
                    // copied. An explicit null array throws at the foreach and is only logged.
                    foreach (string col in aValueColumns)
                    {
                        switch (col)
                        {
                            // UUID, ID and the parent keys are in the switch too, so listing them
                            // overwrites the identity and placement of aSource and not just its
                            // content.
                            case DKeyword._.UUID: aSource.UUID = aValue.UUID; break;
                            case DKeyword._.GroupUUID: aSource.GroupUUID = aValue.GroupUUID; break;
                            case DKeyword._.GroupID: aSource.GroupID = aValue.GroupID; break;
                            case DKeyword._.PlanUUID: aSource.PlanUUID = aValue.PlanUUID; break;
                            case DKeyword._.PlanID: aSource.PlanID = aValue.PlanID; break;
                            case DKeyword._.ID: aSource.ID = aValue.ID; break;
                            case DKeyword._.Word: aSource.Word = aValue.Word; break;
                            case DKeyword._.WordBak: aSource.WordBak = aValue.WordBak; break;
                            case DKeyword._.WordLength: aSource.WordLength = aValue.WordLength; break;
                            case DKeyword._.WordLengthBak: aSource.WordLengthBak = aValue.WordLengthBak; break;
                            case DKeyword._.PinYin: aSource.PinYin = aValue.PinYin; break;
                            case DKeyword._.PinYinBak: aSource.PinYinBak = aValue.PinYinBak; break;
                            case DKeyword._.Price: aSource.Price = aValue.Price; break;
                            case DKeyword._.PriceBak: aSource.PriceBak = aValue.PriceBak; break;
                            case DKeyword._.VisitUrl: aSource.VisitUrl = aValue.VisitUrl; break;
                            case DKeyword._.VisitUrlBak: aSource.VisitUrlBak = aValue.VisitUrlBak; break;
                            case DKeyword._.MobileVisitUrl: aSource.MobileVisitUrl = aValue.MobileVisitUrl; break;
                            case DKeyword._.MobileVisitUrlBak: aSource.MobileVisitUrlBak = aValue.MobileVisitUrlBak; break;
                            case DKeyword._.MatchType: aSource.MatchType = aValue.MatchType; break;
                            case DKeyword._.MatchTypeBak: aSource.MatchTypeBak = aValue.MatchTypeBak; break;
                            case DKeyword._.Pause: aSource.Pause = aValue.Pause; break;
                            case DKeyword._.PauseBak: aSource.PauseBak = aValue.PauseBak; break;
                            case DKeyword._.Repeat: aSource.Repeat = aValue.Repeat; break;
                            case DKeyword._.RepeatBak: aSource.RepeatBak = aValue.RepeatBak; break;
                            case DKeyword._.Tag: aSource.Tag = aValue.Tag; break;
                            case DKeyword._.TagBak: aSource.TagBak = aValue.TagBak; break;
                            case DKeyword._.ConflictsStatus: aSource.ConflictsStatus = aValue.ConflictsStatus; break;
                            case DKeyword._.RepeatStatus: aSource.RepeatStatus = aValue.RepeatStatus; break;
                            case DKeyword._.Quality: aSource.Quality = aValue.Quality; break;
                            case DKeyword._.MobileQuality: aSource.MobileQuality = aValue.MobileQuality; break;
                            case DKeyword._.PCLowestPrice: aSource.PCLowestPrice = aValue.PCLowestPrice; break;
                            case DKeyword._.MobileLowestPrice: aSource.MobileLowestPrice = aValue.MobileLowestPrice; break;
                            case DKeyword._.LeftLowestPrice: aSource.LeftLowestPrice = aValue.LeftLowestPrice; break;
                            case DKeyword._.LastUpdateTime: aSource.LastUpdateTime = aValue.LastUpdateTime; break;
                            case DKeyword._.RankMobile: aSource.RankMobile = aValue.RankMobile; break;
                            case DKeyword._.RankPC: aSource.RankPC = aValue.RankPC; break;
                            case DKeyword._.PCLeftThreePrice: aSource.PCLeftThreePrice = aValue.PCLeftThreePrice; break;
                            case DKeyword._.PCLeftPrice: aSource.PCLeftPrice = aValue.PCLeftPrice; break;
                            case DKeyword._.RankTime: aSource.RankTime = aValue.RankTime; break;
                            case DKeyword._.RankRegion: aSource.RankRegion = aValue.RankRegion; break;
                            case DKeyword._.Tab: aSource.Tab = aValue.Tab; break;
                            case DKeyword._.Tabs: aSource.Tabs = aValue.Tabs; break;
                            case DKeyword._.OnlineStatus: aSource.OnlineStatus = aValue.OnlineStatus; break;
                            case DKeyword._.MobileOnlineStatus: aSource.MobileOnlineStatus = aValue.MobileOnlineStatus; break;
                            // The column names here match the ones in ReaderToModel, so the same
                            // name list can drive both reading from the database and copying
                            // between models.
                            case DKeyword._.LocalStatus: aSource.LocalStatus = aValue.LocalStatus; break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        #endregion Pro
        #region bak类

        /// <summary>
        /// 更新实体类bak
        /// </summary>
        /// <param name="aSource">修改源</param>
        public static void UpdateBak(MQH360Keyword aSource)
        {
            // Takes a snapshot of ten editable QH360 fields into their Bak partners. RestoreBak
            // copies the same ten back, so together they let an edit be undone to the last
            // snapshot.
            try
            {
                if (aSource != null)
                {
                    // Each line copies one current value over its Bak partner, so the order of the
                    // lines does not matter.
                    aSource.TagBak = aSource.Tag;
                    aSource.PauseBak = aSource.Pause;
                    aSource.RepeatBak = aSource.Repeat;
                    aSource.WordBak = aSource.Word;
                    aSource.WordLengthBak = aSource.WordLength;
                    aSource.PinYinBak = aSource.PinYin;
                    aSource.PriceBak = aSource.Price;
                    aSource.VisitUrlBak = aSource.VisitUrl;
                    aSource.MatchTypeBak = aSource.MatchType;
                    aSource.MobileVisitUrlBak = aSource.MobileVisitUrl;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// The Baidu snapshot covers thirteen fields, including MatchPrefer, Tabs and
        /// MiniProgramUrl, which the QH360 snapshot has no partners for.
        /// </summary>
        public static void UpdateBak(MBaiduKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    aSource.TagBak = aSource.Tag;
                    aSource.WordBak = aSource.Word;
                    aSource.WordLengthBak = aSource.WordLength;
                    aSource.PinYinBak = aSource.PinYin;
                    aSource.PriceBak = aSource.Price;
                    aSource.VisitUrlBak = aSource.VisitUrl;
                    aSource.MobileVisitUrlBak = aSource.MobileVisitUrl;
                    aSource.MatchTypeBak = aSource.MatchType;
                    aSource.RepeatBak = aSource.Repeat;
                    aSource.PauseBak = aSource.Pause;
                    aSource.MatchPreferBak = aSource.MatchPrefer;
                    aSource.TabsBak = aSource.Tabs;
                    aSource.MiniProgramUrlBak = aSource.MiniProgramUrl;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// The Velsalix snapshot covers nine fields and, unlike the Baidu and Sogou ones, has no
        /// mobile URL.
        /// </summary>
        public static void UpdateBak(MVelsalixKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    aSource.TagBak = aSource.Tag;
                    aSource.WordBak = aSource.Word;
                    aSource.WordLengthBak = aSource.WordLength;
                    aSource.PinYinBak = aSource.PinYin;
                    aSource.RepeatBak = aSource.Repeat;
                    aSource.PriceBak = aSource.Price;
                    aSource.VisitUrlBak = aSource.VisitUrl;
                    aSource.MatchTypeBak = aSource.MatchType;
                    aSource.PauseBak = aSource.Pause;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// The Sogou snapshot covers thirteen fields, with IsBackInsert in the place the Baidu
        /// snapshot gives to MiniProgramUrl.
        /// </summary>
        public static void UpdateBak(MSogouKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    aSource.TagBak = aSource.Tag;
                    aSource.WordBak = aSource.Word;
                    aSource.WordLengthBak = aSource.WordLength;
                    aSource.PinYinBak = aSource.PinYin;
                    aSource.PriceBak = aSource.Price;
                    aSource.VisitUrlBak = aSource.VisitUrl;
                    aSource.MobileVisitUrlBak = aSource.MobileVisitUrl;
                    aSource.MatchTypeBak = aSource.MatchType;
                    aSource.RepeatBak = aSource.Repeat;
                    aSource.PauseBak = aSource.Pause;
                    aSource.MatchPreferBak = aSource.MatchPrefer;
                    aSource.TabsBak = aSource.Tabs;
                    aSource.IsBackInsertBak = aSource.IsBackInsert;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// 恢复实体类bak
        /// </summary>
        /// <param name="aSource">恢复源</param>
        public static void RestoreBak(MQH360Keyword aSource)
        {
            // Reverses UpdateBak for QH360 field by field. Fields outside these ten, such as the
            // statuses, ranks and prices other than Price, keep their current values.
            try
            {
                //实体不为null
                if (aSource != null)
                {
                    aSource.Tag = aSource.TagBak;
                    aSource.Pause = aSource.PauseBak;
                    aSource.Repeat = aSource.RepeatBak;
                    aSource.Word = aSource.WordBak;
                    aSource.WordLength = aSource.WordLengthBak;
                    aSource.PinYin = aSource.PinYinBak;
                    aSource.Price = aSource.PriceBak;
                    aSource.VisitUrl = aSource.VisitUrlBak;
                    aSource.MatchType = aSource.MatchTypeBak;
                    aSource.MobileVisitUrl = aSource.MobileVisitUrlBak;
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        #endregion
        #region 校验查重类

        /// <summary>
        /// Says whether a change to the given columns calls for a new repeat check, which only the
        /// Word column does. For example, [Price] gives false, [Price, Word] gives true, and a null
        /// or empty list gives false.
        /// </summary>
        public static bool NeedRepeat(List<string> aColumns)
        {
            try
            {
                if (aColumns == null || aColumns.Count == 0)
                    return false;

                // List.Contains compares the names exactly, so a column name that differs from the
                // Word constant in case does not count.
                if (aColumns.Contains(DKeyword._.Word))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                // If the check itself throws, true is returned, so the caller goes ahead with the
                // repeat check.
                return true;
            }
        }

        /// <summary>
        /// Stores a repeat tag computed from the word. The word is lower-cased first so case
        /// variants share a tag: 'Shoe' and 'shoe' both reach GetRepeatTag as 'shoe'.
        /// </summary>
        public static void UpdateRepeat(MQH360Keyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    // ToLower would throw on null, so a null or empty word is passed to
                    // GetRepeatTag unchanged and gets whatever tag it returns for that input.
                    if (!string.IsNullOrEmpty(aSource.Word))
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word.ToLower());
                    else
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word);
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Same lower-case repeat rule for the Baidu model. The batch Add methods then replace this
        /// Repeat with the match-type aware value.
        /// </summary>
        public static void UpdateRepeat(MBaiduKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    if (!string.IsNullOrEmpty(aSource.Word))
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word.ToLower());
                    else
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word);
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Same lower-case repeat rule for Velsalix rows, which get no full-match tag.
        /// </summary>
        public static void UpdateRepeat(MVelsalixKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    if (!string.IsNullOrEmpty(aSource.Word))
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word.ToLower());
                    else
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word);
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Same lower-case repeat rule for Sogou rows, which also get no full-match tag.
        /// </summary>
        public static void UpdateRepeat(MSogouKeyword aSource)
        {
            try
            {
                if (aSource != null)
                {
                    if (!string.IsNullOrEmpty(aSource.Word))
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word.ToLower());
                    else
                        aSource.Repeat = MyTools.GetRepeatTag(aSource.Word);
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        #endregion

        #endregion

        #region 业务方法

        #region 批量操作类

        #region 添加类

        /// <summary>
        /// 按选中的单位添加关键词
        /// </summary>
        /// <param name="aComm"></param>
        /// <param name="aKey"></param>
        /// <param name="aParents"></param>
        /// <param name="aWords"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(TaskCommand aComm, DBKey aKey, List<MGroup> aParents, List<string> aWords, MQH360Keyword aData)
        {
            // The DBHelper supplies the connection for the whole batch. Its transaction begins
            // before the try, and the finally releases the writer on every exit, including the
            // early cancelled return.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                // A task that is already cancelled returns false before GuidFactory is loaded or
                // anything is read or written.
                if (aComm.IsCancel) return false;

                // GuidFactory must be loaded for aKey before any GetGuid call made in the chunks below.
                GuidFactory.Load(aKey);

                // _TaskResult is the one success flag shared by all chunks, and it is read at the
                // end to choose between Commit and Rollback.
                bool _TaskResult = true;

                // The parent query asks only for these four group columns, each qualified with the
                // group table name, and the reader callback reads the same four by name.
                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                // The progress total assumes each group yields exactly one parent row: 3 groups
                // and 4 words give 12. If a group is not found in the table, the counter never
                // reaches the total.
                int _TaskTotalCount = aParents.Count * aWords.Count;

                // The counter starts at zero once per call and counts inserted rows across all
                // chunks.
                int _TaskCurrentCount = 0;

                // Groups are cut into chunks of EditorConfig.TaskCount and the chunks run one at a
                // time. Every chunk uses the same _DBHelper.Conn and its one open
                // transaction, so all inserted rows are committed or rolled back together.
                Parallel.ForEach(TaskSplitHelper<MGroup>.SplitCollectionsByPer(aParents, EditorConfig.TaskCount), new ParallelOptions { MaxDegreeOfParallelism = 1 }, delegate (List<MGroup> taskUuid)
                {
                    try
                    {
                        // _TaskResult is shared by all chunks. Once one chunk sets it to false,
                        // the later chunks stop at their first check, and the whole batch is rolled
                        // back below.
                        if (!_TaskResult) return;

                        // Cancellation is checked at the start of each chunk, and again per group
                        // row and per word below.
                        if (aComm.IsCancel) return;

                        List<SqlWhere> wheres = new List<SqlWhere>();

                        List<long> parentUuid = new List<long>();

                        List<long> parentID = new List<long>();

                        // Groups tagged Add are matched by UUID and the rest by ID. A chunk with
                        // one new and two existing groups gives one UUID and two IDs.
                        foreach (MGroup mGroup in taskUuid)
                        {
                            if (mGroup.Tag == ETagType.Add)
                                parentUuid.Add(mGroup.UUID);
                            else
                                parentID.Add(mGroup.ID);
                        }

                        // Both conditions carry the OR sign, so a group row is returned when it
                        // matches either the UUID list or the ID list.
                        SqlWhere where1 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.UUID, parentUuid);

                        SqlWhere where2 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.ID, parentID);

                        wheres.Add(where1);

                        wheres.Add(where2);

                        // One insert command is prepared per chunk on the shared connection and
                        // rebound for each row below, so a chunk does not build a statement per
                        // keyword.
                        DbCommand comm = BKeyword._Dal.GetInsertCommand(_DBHelper.Conn);

                        // 查询父单位
                        BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                        {
                            if (_Reader != null)
                            {
                                // Each group row read yields one keyword row per word, so the
                                // inner loop runs once per word for every group found.
                                while (_Reader.Read())
                                {
                                    // Returning from the callback ends the reading of this chunk.
                                    // A failure or cancel is noticed within one row, because the
                                    // checks repeat per group and per word.
                                    if (!_TaskResult) return;

                                    if (aComm.IsCancel) return;

                                    foreach (string word in aWords)
                                    {
                                        if (!_TaskResult) return;

                                        if (aComm.IsCancel) return;

                                        MQH360Keyword addRow = new MQH360Keyword();

                                        // BaseCopy takes the shared settings from aData, and the
                                        // lines below then replace the parent, identity, word and
                                        // length values for this row.
                                        addRow.BaseCopy(aData);

                                        // Group and plan keys come from the group row just read,
                                        // not from the MGroup objects passed in, so they reflect
                                        // what is stored in the table.
                                        addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                        addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                        addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                        addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                        addRow.ID = 0;

                                        // Each row draws its own UUID from the GuidFactory loaded
                                        // for aKey at the top of the method.
                                        addRow.UUID = GuidFactory.GetGuid(aKey);

                                        addRow.Word = word;

                                        addRow.WordBak = addRow.Word;

                                        // WordLength is a byte count under Encoding.Default, not a
                                        // character count. 'abc' gives 3, while a word with
                                        // multi-byte characters gives more than its character
                                        // length.
                                        addRow.WordLength = Encoding.Default.GetByteCount(word);

                                        addRow.WordLengthBak = addRow.WordLength;

                                        // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                        UpdateRepeat(addRow);

                                        // The keys record every group that received at least one
                                        // row. The value just repeats the key, and only the key
                                        // set is used later.
                                        _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                        _Dal.SetParameter(comm, addRow);

                                        // The affected-row count is not checked here. Only an
                                        // exception from the insert marks the chunk as failed.
                                        _Dal.ExecuteNonQuery(comm);

                                        // The counter is shared by all chunks and is passed by
                                        // ref to CountIncrement, so the value reported also
                                        // counts rows added by earlier chunks.
                                        MyTools.CountIncrement(ref _TaskCurrentCount);

                                        // ReportValue receives the running count and the planned
                                        // total, for example 5 and 12 after the fifth row of a 3
                                        // by 4 batch.
                                        aComm.ReportValue(_TaskCurrentCount, _TaskTotalCount);
                                    }
                                }
                            }
                        }, _ParentSelectColumns);
                    }
                    catch (Exception e)
                    {
                        MyLog.Log.Print.Error(e);

                        // A failed chunk only clears the flag. The exception is not rethrown, so
                        // Parallel.ForEach returns normally and the rollback is decided after all
                        // chunks.
                        _TaskResult = false;
                    }
                });

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    // The repeat check runs once over all touched groups, after every insert and
                    // before the commit or rollback decision, on the same connection. It is
                    // skipped when no row was added.
                    if (_ParentDic.Count > 0)
                    {
                        // QH360 is passed so that RepeatValid builds its check for that platform.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList(), EPlatformType.QH360);
                    }
                }

                // A cancel during the run rolls back all rows inserted so far, the same as a
                // failure in any chunk.
                if (aComm.IsCancel || !_TaskResult)
                {
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                // Any exception that escapes the steps above, including one from Commit, leads to
                // a Rollback and a false result.
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // ReleaseWriter runs after Commit, after Rollback and after the early cancelled
                // return alike.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 按选中的单位添加关键词
        /// </summary>
        /// <param name="aComm"></param>
        /// <param name="aKey"></param>
        /// <param name="aParents"></param>
        /// <param name="aWords"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(TaskCommand aComm, DBKey aKey, List<MGroup> aParents, List<string> aWords, MBaiduKeyword aData)
        {
            // Same batch flow as the QH360 overload, but with the Baidu insert command and binder
            // and a second, match-type aware repeat calculation for each row.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                if (aComm.IsCancel) return false;

                // Loaded before any row below draws a UUID for aKey.
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                // Planned total of groups times words, for example 2 groups and 10 words give 20
                // progress steps.
                int _TaskTotalCount = aParents.Count * aWords.Count;

                int _TaskCurrentCount = 0;

                Parallel.ForEach(TaskSplitHelper<MGroup>.SplitCollectionsByPer(aParents, EditorConfig.TaskCount), new ParallelOptions { MaxDegreeOfParallelism = 1 }, delegate (List<MGroup> taskUuid)
                {
                    try
                    {
                        // A chunk that starts after another has failed returns at once, leaving
                        // that chunk's groups without rows.
                        if (!_TaskResult) return;

                        if (aComm.IsCancel) return;

                        List<SqlWhere> wheres = new List<SqlWhere>();

                        List<long> parentUuid = new List<long>();

                        List<long> parentID = new List<long>();

                        // Same split as in the QH360 overload: groups tagged Add by UUID, the
                        // others by ID.
                        foreach (MGroup mGroup in taskUuid)
                        {
                            if (mGroup.Tag == ETagType.Add)
                                parentUuid.Add(mGroup.UUID);
                            else
                                parentID.Add(mGroup.ID);
                        }

                        SqlWhere where1 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.UUID, parentUuid);

                        SqlWhere where2 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.ID, parentID);

                        wheres.Add(where1);

                        wheres.Add(where2);

                        // This command pairs with SetBaiduParameter below, and each chunk builds
                        // its own.
                        DbCommand comm = BKeyword._Dal.GetBaiduInsertCommand(_DBHelper.Conn);

                        // 查询父单位
                        BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                        {
                            if (_Reader != null)
                            {
                                while (_Reader.Read())
                                {
                                    if (!_TaskResult) return;

                                    if (aComm.IsCancel) return;

                                    foreach (string word in aWords)
                                    {
                                        if (!_TaskResult) return;

                                        if (aComm.IsCancel) return;

                                        MBaiduKeyword addRow = new MBaiduKeyword();

                                        // BaseCopy brings in the Baidu settings from aData,
                                        // including MatchType, which the repeat calculation below
                                        // depends on.
                                        addRow.BaseCopy(aData);

                                        addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                        addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                        addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                        addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                        addRow.ID = 0;

                                        addRow.UUID = GuidFactory.GetGuid(aKey);

                                        addRow.Word = word;

                                        addRow.WordBak = addRow.Word;

                                        // Byte length under Encoding.Default, the same as for the
                                        // other platforms.
                                        addRow.WordLength = Encoding.Default.GetByteCount(word);

                                        addRow.WordLengthBak = addRow.WordLength;

                                        // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                        UpdateRepeat(addRow);

                                        long repeat, repeatAll;

                                        // MatchType is cast to EBaiduMatchType so that the brace
                                        // handling for the group-core type applies. The results
                                        // replace the Repeat set on the line above and also fill
                                        // RepeatAll.
                                        UpdateRepeat((EBaiduMatchType) addRow.MatchType, addRow.Word, out repeat,out repeatAll);

                                        addRow.Repeat = repeat;

                                        addRow.RepeatAll = repeatAll;

                                        // The group is recorded so that RepeatValid covers it
                                        // after the loop.
                                        _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                        _Dal.SetBaiduParameter(comm, addRow);

                                        _Dal.ExecuteNonQuery(comm);

                                        MyTools.CountIncrement(ref _TaskCurrentCount);

                                        // Progress counts inserted Baidu rows against groups times
                                        // words.
                                        aComm.ReportValue(_TaskCurrentCount, _TaskTotalCount);
                                    }
                                }
                            }
                        }, _ParentSelectColumns.ToArray());
                    }
                    catch (Exception e)
                    {
                        MyLog.Log.Print.Error(e);

                        // Clearing the flag here makes the later chunks return at their first
                        // check and forces the rollback below.
                        _TaskResult = false;
                    }
                });

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // Baidu rows ask RepeatValid for the Baidu platform check.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList(), EPlatformType.Baidu);
                    }
                }

                if (aComm.IsCancel || !_TaskResult)
                {
                    // Rollback discards every Baidu row inserted in this call, including the rows
                    // from chunks that succeeded.
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                // Exceptions outside the chunks also roll back the whole batch.
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released whatever the outcome.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 按选中的单位添加关键词
        /// </summary>
        /// <param name="aComm"></param>
        /// <param name="aKey"></param>
        /// <param name="aParents"></param>
        /// <param name="aWords"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(TaskCommand aComm, DBKey aKey, List<MGroup> aParents, List<string> aWords, MVelsalixKeyword aData)
        {
            // Same batch flow with the Velsalix insert command and binder. Only the plain
            // lower-cased repeat tag is computed for each row.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                if (aComm.IsCancel) return false;

                // GuidFactory is loaded for aKey before rows draw UUIDs.
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                int _TaskTotalCount = aParents.Count * aWords.Count;

                int _TaskCurrentCount = 0;

                Parallel.ForEach(TaskSplitHelper<MGroup>.SplitCollectionsByPer(aParents, EditorConfig.TaskCount), new ParallelOptions { MaxDegreeOfParallelism = 1 }, delegate (List<MGroup> taskUuid)
                {
                    try
                    {
                        if (!_TaskResult) return;

                        if (aComm.IsCancel) return;

                        List<SqlWhere> wheres = new List<SqlWhere>();

                        List<long> parentUuid = new List<long>();

                        List<long> parentID = new List<long>();

                        foreach (MGroup mGroup in taskUuid)
                        {
                            if (mGroup.Tag == ETagType.Add)
                                parentUuid.Add(mGroup.UUID);
                            else
                                parentID.Add(mGroup.ID);
                        }

                        SqlWhere where1 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.UUID, parentUuid);

                        SqlWhere where2 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.ID, parentID);

                        wheres.Add(where1);

                        wheres.Add(where2);

                        // This insert command pairs with SetVelsalixParameter below.
                        DbCommand comm = BKeyword._Dal.GetVelsalixInsertCommand(_DBHelper.Conn);

                        // 查询添加值
                        BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                        {
                            if (_Reader != null)
                            {
                                while (_Reader.Read())
                                {
                                    if (!_TaskResult) return;

                                    if (aComm.IsCancel) return;

                                    foreach (string word in aWords)
                                    {
                                        if (!_TaskResult) return;

                                        if (aComm.IsCancel) return;

                                        MVelsalixKeyword addRow = new MVelsalixKeyword();

                                        // BaseCopy copies the Velsalix settings from aData before
                                        // the per-row fields are set.
                                        addRow.BaseCopy(aData);

                                        addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                        addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                        addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                        addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                        addRow.ID = 0;

                                        addRow.UUID = GuidFactory.GetGuid(aKey);

                                        addRow.Word = word;

                                        addRow.WordBak = addRow.Word;

                                        // Byte length under Encoding.Default, as in the other
                                        // overloads.
                                        addRow.WordLength = Encoding.Default.GetByteCount(word);

                                        addRow.WordLengthBak = addRow.WordLength;

                                        // 更新关键词查重
                                        UpdateRepeat(addRow);

                                        // The group is recorded for the repeat check after the
                                        // loop.
                                        _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                        _Dal.SetVelsalixParameter(comm, addRow);

                                        _Dal.ExecuteNonQuery(comm);

                                        MyTools.CountIncrement(ref _TaskCurrentCount);

                                        aComm.ReportValue(_TaskCurrentCount, _TaskTotalCount);
                                    }
                                }
                            }
                        }, _ParentSelectColumns.ToArray());
                    }
                    catch (Exception e)
                    {
                        MyLog.Log.Print.Error(e);

                        // The failure flag stops the later chunks and leads to the rollback.
                        _TaskResult = false;
                    }
                });

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // No platform is passed here, so RepeatValid uses its default of None.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList());
                    }
                }

                if (aComm.IsCancel || !_TaskResult)
                {
                    // A cancel or a failed chunk discards every row from this call.
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released on every exit.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 按选中的单位添加关键词
        /// </summary>
        /// <param name="aComm"></param>
        /// <param name="aKey"></param>
        /// <param name="aParents"></param>
        /// <param name="aWords"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(TaskCommand aComm, DBKey aKey, List<MGroup> aParents, List<string> aWords, MSogouKeyword aData)
        {
            // Same batch flow with the Sogou insert command and binder, using the plain
            // lower-cased repeat tag.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                if (aComm.IsCancel) return false;

                // GuidFactory is loaded for aKey before any UUID is drawn.
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                int _TaskTotalCount = aParents.Count * aWords.Count;

                int _TaskCurrentCount = 0;

                Parallel.ForEach(TaskSplitHelper<MGroup>.SplitCollectionsByPer(aParents, EditorConfig.TaskCount), new ParallelOptions { MaxDegreeOfParallelism = 1 }, delegate (List<MGroup> taskUuid)
                {
                    try
                    {
                        if (!_TaskResult) return;

                        if (aComm.IsCancel) return;

                        List<SqlWhere> wheres = new List<SqlWhere>();

                        List<long> parentUuid = new List<long>();

                        List<long> parentID = new List<long>();

                        foreach (MGroup mGroup in taskUuid)
                        {
                            if (mGroup.Tag == ETagType.Add)
                                parentUuid.Add(mGroup.UUID);
                            else
                                parentID.Add(mGroup.ID);
                        }

                        SqlWhere where1 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.UUID, parentUuid);

                        SqlWhere where2 = BGroup.mDal.GetWhereContain(ESqlConnectionSign.OR, DGroup._.ID, parentID);

                        wheres.Add(where1);

                        wheres.Add(where2);

                        // This insert command pairs with SetSogouParameter below.
                        DbCommand comm = BKeyword._Dal.GetSogouInsertCommand(_DBHelper.Conn);

                        // 查询添加值
                        BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                        {
                            if (_Reader != null)
                            {
                                while (_Reader.Read())
                                {
                                    if (!_TaskResult) return;

                                    if (aComm.IsCancel) return;

                                    foreach (string word in aWords)
                                    {
                                        if (!_TaskResult) return;

                                        if (aComm.IsCancel) return;

                                        MSogouKeyword addRow = new MSogouKeyword();

                                        // BaseCopy copies the Sogou settings from aData, and the
                                        // loop then sets the parent, identity and word fields.
                                        addRow.BaseCopy(aData);

                                        addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                        addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                        addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                        addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                        addRow.ID = 0;

                                        addRow.UUID = GuidFactory.GetGuid(aKey);

                                        addRow.Word = word;

                                        addRow.WordBak = addRow.Word;

                                        // Byte length under Encoding.Default, not character count.
                                        addRow.WordLength = Encoding.Default.GetByteCount(word);

                                        addRow.WordLengthBak = addRow.WordLength;

                                        // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                        UpdateRepeat(addRow);

                                        // The group is recorded so RepeatValid covers it.
                                        _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                        _Dal.SetSogouParameter(comm, addRow);

                                        _Dal.ExecuteNonQuery(comm);

                                        MyTools.CountIncrement(ref _TaskCurrentCount);

                                        aComm.ReportValue(_TaskCurrentCount, _TaskTotalCount);
                                    }
                                }
                            }
                        }, _ParentSelectColumns.ToArray());
                    }
                    catch (Exception e)
                    {
                        MyLog.Log.Print.Error(e);

                        // The failure flag stops the later chunks and forces the rollback.
                        _TaskResult = false;
                    }
                });

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // No platform is passed, so the default None check runs for Sogou rows.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList());
                    }
                }

                if (aComm.IsCancel || !_TaskResult)
                {
                    // A cancel or any failed chunk rolls back every inserted row.
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released on every exit.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 单位复制添加关键词
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="mGroup"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(DBKey aKey, MGroup mGroup, MQH360Keyword aData)
        {
            // Inserts the words held on one group into that group as new QH360 rows inside one
            // transaction. There is no task command here, so there are no cancel checks and no
            // progress reports.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                // GuidFactory is loaded before the loop draws a UUID per row.
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                // The total is the group's keyword count. The counter below is advanced but never
                // reported in this overload.
                int _TaskTotalCount = mGroup.Keywords.Count;

                int _TaskCurrentCount = 0;

                // The inner try turns a failure while reading or inserting into a false
                // _TaskResult, so the repeat check below still runs before the rollback.
                try
                {
                    List<SqlWhere> wheres = new List<SqlWhere>();

                    // The ID condition is built first and replaced by a UUID condition when the
                    // group is tagged Add, so exactly one condition goes into the query.
                    SqlWhere where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.ID, new List<long>() { mGroup.ID });

                    if (mGroup.Tag == ETagType.Add)
                        where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.UUID, new List<long>() { mGroup.UUID });

                    wheres.Add((where));

                    // One insert command is prepared and rebound per word below.
                    DbCommand comm = BKeyword._Dal.GetInsertCommand(_DBHelper.Conn);

                    // 查询父单位
                    BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                    {
                        if (_Reader != null)
                        {
                            while (_Reader.Read())
                            {
                                if (!_TaskResult) return;

                                // Every group row the query returns gets the full word list, so
                                // the rows added equal group rows found times
                                // mGroup.Keywords.Count.
                                foreach (string word in mGroup.Keywords)
                                {
                                    if (!_TaskResult) return;

                                    MQH360Keyword addRow = new MQH360Keyword();

                                    addRow.BaseCopy(aData);

                                    addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                    addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                    addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                    addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                    addRow.ID = 0;

                                    addRow.UUID = GuidFactory.GetGuid(aKey);

                                    addRow.Word = word;

                                    addRow.WordBak = addRow.Word;

                                    // Byte length under Encoding.Default: 'abc' gives 3.
                                    addRow.WordLength = Encoding.Default.GetByteCount(word);

                                    addRow.WordLengthBak = addRow.WordLength;

                                    // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                    UpdateRepeat(addRow);

                                    // The group is recorded so the repeat check after the loop
                                    // covers it.
                                    _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                    _Dal.SetParameter(comm, addRow);

                                    _Dal.ExecuteNonQuery(comm);

                                    MyTools.CountIncrement(ref _TaskCurrentCount);
                                }
                            }
                        }
                    }, _ParentSelectColumns);
                }
                catch (Exception e)
                {
                    MyLog.Log.Print.Error(e);

                    // The exception is logged and only the flag changes, so the commit decision
                    // below stays in one place.
                    _TaskResult = false;
                }

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // The QH360 platform check runs on the touched group before commit or
                        // rollback.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList(), EPlatformType.QH360);
                    }
                }

                // With no cancel path in this overload, only a failure leads to the rollback.
                if (!_TaskResult)
                {
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released on every exit.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 单位复制添加关键词
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="mGroup"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(DBKey aKey, MGroup mGroup, MBaiduKeyword aData)
        {
            // Single-group copy for Baidu rows: same flow as the QH360 overload, plus the
            // match-type aware Repeat and RepeatAll for each row.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                int _TaskTotalCount = mGroup.Keywords.Count;

                int _TaskCurrentCount = 0;

                try
                {
                    List<SqlWhere> wheres = new List<SqlWhere>();

                    // Lookup by ID unless the group is tagged Add, in which case it is by UUID.
                    SqlWhere where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.ID, new List<long>() { mGroup.ID });

                    if (mGroup.Tag == ETagType.Add)
                        where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.UUID, new List<long>() { mGroup.UUID });

                    wheres.Add((where));

                    // This insert command pairs with SetBaiduParameter.
                    DbCommand comm = BKeyword._Dal.GetBaiduInsertCommand(_DBHelper.Conn);

                    // 查询父单位
                    BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                    {
                        if (_Reader != null)
                        {
                            while (_Reader.Read())
                            {
                                if (!_TaskResult) return;

                                foreach (string word in mGroup.Keywords)
                                {
                                    if (!_TaskResult) return;

                                    MBaiduKeyword addRow = new MBaiduKeyword();

                                    addRow.BaseCopy(aData);

                                    addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                    addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                    addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                    addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                    addRow.ID = 0;

                                    addRow.UUID = GuidFactory.GetGuid(aKey);

                                    addRow.Word = word;

                                    addRow.WordBak = addRow.Word;

                                    // Byte length under Encoding.Default.
                                    addRow.WordLength = Encoding.Default.GetByteCount(word);

                                    addRow.WordLengthBak = addRow.WordLength;

                                    // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                    UpdateRepeat(addRow);

                                    long repeat, repeatAll;

                                    // The match-type overload decides the stored Repeat and also
                                    // sets RepeatAll, replacing the tag set by the line above.
                                    UpdateRepeat((EBaiduMatchType)addRow.MatchType, addRow.Word, out repeat, out repeatAll);

                                    addRow.Repeat = repeat;

                                    addRow.RepeatAll = repeatAll;

                                    // The group is recorded for the Baidu repeat check.
                                    _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                    _Dal.SetBaiduParameter(comm, addRow);

                                    _Dal.ExecuteNonQuery(comm);

                                    MyTools.CountIncrement(ref _TaskCurrentCount);
                                }
                            }
                        }
                    }, _ParentSelectColumns);
                }
                catch (Exception e)
                {
                    MyLog.Log.Print.Error(e);

                    // Only the flag changes, and the rollback follows below.
                    _TaskResult = false;
                }

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // Baidu rows use the Baidu platform check.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList(), EPlatformType.Baidu);
                    }
                }

                if (!_TaskResult)
                {
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released on every exit.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 单位复制添加关键词
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="mGroup"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(DBKey aKey, MGroup mGroup, MVelsalixKeyword aData)
        {
            // Single-group copy for Velsalix rows, with only the plain lower-cased repeat tag.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                int _TaskTotalCount = mGroup.Keywords.Count;

                int _TaskCurrentCount = 0;

                try
                {
                    List<SqlWhere> wheres = new List<SqlWhere>();

                    // Lookup by ID unless the group is tagged Add, in which case it is by UUID.
                    SqlWhere where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.ID, new List<long>() { mGroup.ID });

                    if (mGroup.Tag == ETagType.Add)
                        where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.UUID, new List<long>() { mGroup.UUID });

                    wheres.Add((where));

                    // This insert command pairs with SetVelsalixParameter.
                    DbCommand comm = BKeyword._Dal.GetVelsalixInsertCommand(_DBHelper.Conn);

                    // 查询父单位
                    BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                    {
                        if (_Reader != null)
                        {
                            while (_Reader.Read())
                            {
                                if (!_TaskResult) return;

                                foreach (string word in mGroup.Keywords)
                                {
                                    if (!_TaskResult) return;

                                    MVelsalixKeyword addRow = new MVelsalixKeyword();

                                    addRow.BaseCopy(aData);

                                    addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                    addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                    addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                    addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                    addRow.ID = 0;

                                    addRow.UUID = GuidFactory.GetGuid(aKey);

                                    addRow.Word = word;

                                    addRow.WordBak = addRow.Word;

                                    // Byte length under Encoding.Default.
                                    addRow.WordLength = Encoding.Default.GetByteCount(word);

                                    addRow.WordLengthBak = addRow.WordLength;

                                    // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                    UpdateRepeat(addRow);

                                    // The group is recorded for the repeat check.
                                    _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                    _Dal.SetVelsalixParameter(comm, addRow);

                                    _Dal.ExecuteNonQuery(comm);

                                    MyTools.CountIncrement(ref _TaskCurrentCount);
                                }
                            }
                        }
                    }, _ParentSelectColumns);
                }
                catch (Exception e)
                {
                    MyLog.Log.Print.Error(e);

                    // Only the flag changes, and the rollback follows below.
                    _TaskResult = false;
                }

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // The default None platform check runs for Velsalix rows.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList());
                    }
                }

                if (!_TaskResult)
                {
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released on every exit.
                _DBHelper.ReleaseWriter();
            }
        }

        /// <summary>
        /// 单位复制添加关键词
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="mGroup"></param>
        /// <param name="aData"></param>
        /// <returns></returns>
        public static bool Add(DBKey aKey, MGroup mGroup, MSogouKeyword aData)
        {
            // Single-group copy for Sogou rows, with only the plain lower-cased repeat tag.
            DBHelper _DBHelper = new DBHelper(aKey);

            // 开启事务
            _DBHelper.BeginTransaction();

            try
            {
                GuidFactory.Load(aKey);

                bool _TaskResult = true;

                SqlColumn[] _ParentSelectColumns = new[] { new SqlColumn() { ColumnName = DGroup._.UUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.ID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanUUID, TableName = JW_Group.TableName }, new SqlColumn() { ColumnName = DGroup._.PlanID, TableName = JW_Group.TableName } };

                // 被添加的UUID 用来判断是否需要查重验证
                ConcurrentDictionary<long, long> _ParentDic = new ConcurrentDictionary<long, long>();

                int _TaskTotalCount = mGroup.Keywords.Count;

                int _TaskCurrentCount = 0;

                try
                {
                    List<SqlWhere> wheres = new List<SqlWhere>();

                    // Lookup by ID unless the group is tagged Add, in which case it is by UUID.
                    SqlWhere where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.ID, new List<long>() { mGroup.ID });

                    if (mGroup.Tag == ETagType.Add)
                        where = BGroup.mDal.GetWhereContain(ESqlConnectionSign.And, DGroup._.UUID, new List<long>() { mGroup.UUID });

                    wheres.Add((where));

                    // This insert command pairs with SetSogouParameter.
                    DbCommand comm = BKeyword._Dal.GetSogouInsertCommand(_DBHelper.Conn);

                    // 查询父单位
                    BGroup.GetDataReader(_DBHelper.Conn, wheres, null, null, delegate (DbDataReader _Reader)
                    {
                        if (_Reader != null)
                        {
                            while (_Reader.Read())
                            {
                                if (!_TaskResult) return;

                                foreach (string word in mGroup.Keywords)
                                {
                                    if (!_TaskResult) return;

                                    MSogouKeyword addRow = new MSogouKeyword();

                                    addRow.BaseCopy(aData);

                                    addRow.GroupID = MyConvert.ToLong(_Reader[DGroup._.ID]);

                                    addRow.GroupUUID = MyConvert.ToLong(_Reader[DGroup._.UUID]);

                                    addRow.PlanID = MyConvert.ToLong(_Reader[DGroup._.PlanID]);

                                    addRow.PlanUUID = MyConvert.ToLong(_Reader[DGroup._.PlanUUID]);

                                    addRow.ID = 0;

                                    addRow.UUID = GuidFactory.GetGuid(aKey);

                                    addRow.Word = word;

                                    addRow.WordBak = addRow.Word;

                                    // Byte length under Encoding.Default.
                                    addRow.WordLength = Encoding.Default.GetByteCount(word);

                                    addRow.WordLengthBak = addRow.WordLength;

                                    // 更新关键词查重(此处如果进行大批量添加会影响性能)
                                    UpdateRepeat(addRow);

                                    // The group is recorded for the repeat check.
                                    _ParentDic[addRow.GroupUUID] = addRow.GroupUUID;

                                    _Dal.SetSogouParameter(comm, addRow);

                                    _Dal.ExecuteNonQuery(comm);

                                    MyTools.CountIncrement(ref _TaskCurrentCount);
                                }
                            }
                        }
                    }, _ParentSelectColumns);
                }
                catch (Exception e)
                {
                    MyLog.Log.Print.Error(e);

                    // Only the flag changes, and the rollback follows below.
                    _TaskResult = false;
                }

                // 检查关键词查重状态
                if (EditorConfig.IgnoreRepeatCheck == 0)
                {
                    if (_ParentDic.Count > 0)
                    {
                        // The default None platform check runs for Sogou rows.
                        RepeatValid(_DBHelper.Conn, _ParentDic.Keys.ToList());
                    }
                }

                if (!_TaskResult)
                {
                    _DBHelper.Rollback();

                    return false;
                }
                else
                {
                    // 提交事务
                    _DBHelper.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                _DBHelper.Rollback();

                MyLog.Log.Print.Error(e);

                return false;
            }
            finally
            {
                // The writer is released on every exit.
                _DBHelper.ReleaseWriter();
            }
        }

        #endregion

        #region 修改类

        #region 校验验证类

        #region 关键词查重验证

        /// <summary>
        /// 计算关键词查重标记
        /// </summary>
        /// <param name="matchType">匹配方式</param>
        /// <param name="word">关键词</param>
        /// <param name="repeat">查重标记</param>
        /// <param name="repeatAll">全匹配查重标记</param>
        public static void UpdateRepeat(EBaiduMatchType matchType, string word, out long repeat, out long repeatAll)
        {
            // These starting values are what the caller gets back when the word is null or empty,
            // or when the body throws before a tag is computed.
            repeat = 901631;
            repeatAll = 0;

            try
            {
                // An empty word leaves both outputs at their starting values.
                if (string.IsNullOrEmpty(word)) return;

                //去掉前后花括号
                string wordnew = word;

                // A word wrapped in braces has them trimmed before the plain tag. TrimStart and
                // TrimEnd drop every leading '{' and every trailing '}', so '{{shoe}}' becomes
                // 'shoe'.
                if (word.StartsWith("{") && word.EndsWith("}"))
                {
                    wordnew = wordnew.TrimStart('{');

                    wordnew = wordnew.TrimEnd('}');
                }

                // Unlike the model overloads, the word is not lower-cased here, so case variants
                // get different tags.
                repeat = MyTools.GetRepeatTag(wordnew);

                // The full-match tag starts again from the untouched word, not from the trimmed
                // one.
                wordnew = word;

                // Only for the group-core match type, and only when the word starts and ends with
                // a brace character with something in between, is one brace pair removed. Other
                // match types keep the braces in the full-match tag.
                if (matchType == EBaiduMatchType.Baidu_MathType_GroupCore && new Regex("^({|}).+({|})$").Match(wordnew).Success)
                {
                    int indexOfStart = wordnew.IndexOf('{');

                    int lastIndexOfEnd = wordnew.LastIndexOf('}');

                    // The last '}' is removed before the first '{', so the earlier index is still
                    // valid when it is used. '{{shoe}}' becomes '{shoe}', unlike the trim above.
                    wordnew = wordnew.Remove(lastIndexOfEnd, 1);

                    wordnew = wordnew.Remove(indexOfStart, 1);
                }

                // For a word without braces both tags come from the same string, so repeat and
                // repeatAll come out equal.
                repeatAll = MyTools.GetRepeatTag(wordnew);
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
            }
        }

        /// <summary>
        /// 校验重复
        /// </summary>
        /// <param name="aConn"></param>
        /// <param name="aParentUuids"></param>
        /// <param name="plat">指定平台验证</param>
        public static void RepeatValid(DbConnection aConn, List<long> aParentUuids, EPlatformType plat = EPlatformType.None)
        {
            // Runs the repeat-check statement once for each group UUID, with the chunks run one
            // after another on aConn.
            try
            {
                //忽略验证
                if (EditorConfig.IgnoreValidate == 1) return;
                
                //Pro参数异常
                if (aParentUuids == null || aParentUuids.Count == 0) return;

                // The chunks of groups run one at a time on the shared connection. A failure
                // is logged inside its chunk and is never passed to the caller, so the caller's
                // commit still goes ahead.
                Parallel.ForEach(TaskSplitHelper<long>.SplitCollectionsByPer(aParentUuids, EditorConfig.TaskCount), new ParallelOptions { MaxDegreeOfParallelism = 1 }, delegate (List<long> ParentUuidList)
                {
                    try
                    {
                        foreach (long ParentUuid in ParentUuidList)
                        {
                            // A new command is built for every group with plat passed through, so
                            // QH360 and Baidu callers get their own check and the others use None.
                            // The 0 argument is passed as given.
                            DbCommand comm = BKeyword._Dal.GetRepeatValidCommand(aConn, 0, plat);

                            // Only the group UUID is bound, so each execution covers the keywords
                            // of that one group.
                            _Dal.SetParameter(comm, DKeyword._.GroupUUID, ParentUuid);

                            _Dal.ExecuteNonQuery(comm);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure skips the remaining groups of this chunk, but the later chunks
                        // still run.
                        MyLog.Log.Print.Error(e);
                    }
                });
            }
            catch (Exception e)
            {
                // Exceptions from the setup are only logged, so the caller goes on to commit or
                // roll back regardless.
                MyLog.Log.Print.Error(e);
            }
        }

        #endregion

        #endregion

        #endregion

        #region 查询类

        #region 公共方法

        #region 返回游标

        /// <summary>
        /// 根据条件查询
        /// </summary>
        public static List<MQH360Keyword> GetList(DBKey aKey, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups, params SqlColumn[] aColumns)
        {
            // Like the connection overload, but the connection comes from a new DBHelper for aKey
            // instead of from the caller, and no transaction is begun here.
            try
            {
                List<MQH360Keyword> list = new List<MQH360Keyword>();

                DBHelper _DBHelper = new DBHelper(aKey);

                DbCommand comm = BKeyword._Dal.GetSelectCommand(_DBHelper.Conn, aWheres, aSorts, aGroups, aColumns);

                using (DbDataReader _Reader = _Dal.ExecuteReader(comm))
                {
                    if (_Reader != null)
                    {
                        while (_Reader.Read())
                        {
                            MQH360Keyword model = new MQH360Keyword();

                            // The mapping uses the same aColumns as the select, so each model
                            // holds only the queried fields.
                            ReaderToModel(_Reader, model, aColumns);

                            list.Add(model);
                        }
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                // null on failure and an empty list for no matches, the same as in the connection
                // overload.
                return null;
            }
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        public static List<string> GetWordList(DBKey aKey, List<SqlWhere> aWheres, List<SqlSort> aSorts, List<SqlGroup> aGroups)
        {
            // Reads only the Word column through the dedicated word-select command and returns the
            // words in reader order. null means the query failed.
            try
            {
                List<string> list = new List<string>();

                DBHelper _DBHelper = new DBHelper(aKey);

                DbCommand comm = _Dal.GetSelectWordCommand(_DBHelper.Conn, aWheres, aSorts, aGroups);

                using (DbDataReader _Reader = _Dal.ExecuteReader(comm))
                {
                    if (_Reader != null)
                    {
                        while (_Reader.Read())
                        {
                            // Convert.ToString turns a DBNull word into an empty string, so null
                            // words in the table show up as "".
                            list.Add(Convert.ToString(_Reader[DKeyword._.Word]));
                        }
                    }
                }

                return list;
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(e);
                return null;
            }
        }

        /// <summary>
        /// 关键词去重
        /// </summary>
        /// <returns></returns>
        public static List<string> DuplicateRemoval(DBKey dbkey, List<string> words)
        {
            // Removes from the input the words already stored, by asking the database which of
            // them exist. The query is grouped by Word, so each stored word comes back once.
            try
            {
                // The whole input array is the value of a single contain condition on Word, so one
                // query checks every word at once.
                List<string> inDbKeywords = GetWordList(dbkey, new List<SqlWhere>() { new SqlWhere() { ColumnName = DKeyword._.Word, Search = ESqlSearchSign.Contain, Value = words.ToArray() } }, null, new List<SqlGroup>() { new SqlGroup() { ColumnName = DKeyword._.Word } });

                // With no stored match, the input list itself is returned unchanged, duplicates
                // included. Otherwise Except builds a new list in first-seen order with input
                // duplicates dropped as well: [a, b, a, c] with b stored gives [a, c].
                if (inDbKeywords == null || inDbKeywords.Count <= 0)
                    return words;
                else
                    return words.Except(inDbKeywords).ToList();
            }
            catch (Exception e)
            {
                // Failure returns an empty list, the same result as when every word is already
                // stored, so callers cannot tell the two apart.
                MyLog.Log.Print.Error("关键词去重失败", e);

                return new List<string>();
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
