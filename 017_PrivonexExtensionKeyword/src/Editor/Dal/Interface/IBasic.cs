/*
 * Declares the shared execution layer that the table interfaces inherit. SQL text or a prepared
 * DbCommand can be run as a non-query, a scalar, a reader, a DataTable or a DataSet. It also binds
 * named parameters and builds where, sort, group and column parts for any table. Each text
 * overload takes the connection explicitly.
 */
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Privonex.ExtensionKeyword.Editor.Dal.Interface
{
    /// <summary>
    /// 本接口暴露连接传入的方法主要用于功能过程需要对大量的数据执行插入、查询、更新等工作。
    /// 为了获得效率，这一系列操作应在同一个连接上执行，这时我们需要使用暴露连接传入的方法。
    /// </summary>
    public interface IBasic
    {
        /// <summary>
        /// Each run method comes in two forms: SQL text with params parameters on aConn, or a
        /// prebuilt DbCommand.
        /// </summary>
        int ExecuteNonQuery(DbConnection aConn, string aSqlText, params DbParameter[] aParameters);

        int ExecuteNonQuery(DbCommand aComm);

        object ExecuteScalar(DbConnection aConn, string aSqlText, params DbParameter[] aParameters);

        object ExecuteScalar(DbCommand aComm);

        DbDataReader ExecuteReader(DbConnection aConn, string aSqlText, params DbParameter[] aParameters);

        /// <summary>
        /// The caller owns the returned DbDataReader and should dispose it.
        /// </summary>
        DbDataReader ExecuteReader(DbCommand aComm);

        DataTable GetDataTable(DbConnection aConn,
            string aSqlText, params DbParameter[] aParameters);

        DataTable GetDataTable(DbCommand aComm);

        DataSet GetDataSet(DbConnection aConn,
            string aSqlText, params DbParameter[] aParameters);

        DataSet GetDataSet(DbCommand aComm);

        void SetParameter(DbCommand aComm, string aName, object aValue);

        /// <summary>
        /// Unlike the table-specific factories, these take the table name; aValueIsColumn and aTag
        /// are optional, so plain conditions need only table, column, signs and value.
        /// </summary>
        SqlWhere GetWhere(string aTableName, string aColumnName, ESqlConnectionSign aConnectionSign,
            ESqlSearchSign aSearchSign, object aValue, bool aValueIsColumn = false, string aTag = "");

        SqlSort GetSort(string aTableName, string aColumnName,
            ESqlOrder aOrder);

        SqlGroup GetGroup(string aTableName, string aColumnName);

        SqlColumn GetColumn(string aTableName, string aColumnName);

        /// <summary>
        /// Builds a command from raw SQL and a parameter list, for queries that no other builder
        /// covers.
        /// </summary>
        DbCommand GetCustomCommand(DbConnection aConn, string aSqlText,
            List<DbParameter> aParameters);
    }
}
