/*
 * Builds SQLite commands against the JW_QH360_Keyword table without running them: a two-statement
 * query that finds repeated keyword rows, and delete commands driven either by a list of SqlWhere
 * conditions or by a single id. Each method returns the command bound to the caller's connection,
 * so executing and disposing it is left to the caller.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using System.Runtime.CompilerServices;
using Privonex.MainSDK.V2;
using Privonex.ExtensionKeyword.Sqlite.Model;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Enum;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public partial class DKeyword : DBasic, IKeyword{
        /// <summary>
        /// Set once per instance and used as the id column name in every select and comparison
        /// built by GetRepeatValidCommand.
        /// </summary>
        private readonly string kuuid = EncodedStrings.Decode("/KIoKTA=");

        /// <summary>
        /// 验证重复录入
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetRepeatValidCommand(DbConnection aConn, long aParentUUID,EPlatformType plat)
        {
            // Read only by the non-Baidu branch, so wherever it is used it holds 901631.
            var jxhashtag = plat == EPlatformType.Baidu ? 60304 : 901631;
            // AppendLine puts each select on its own line, so the command text carries two
            // statements.
            StringBuilder sb = new StringBuilder();
            if (plat == EPlatformType.Baidu) {
                // Returns rows with a non-zero id in group 901631 whose Keyword, Keyword_Match and
                // ActionUrl combination occurs more than once.
                sb.AppendLine("select a." + kuuid + " from " + JW_QH360_Keyword.TableName + " a where a." + kuuid + " <>" + 0 + " and a.Group_id ==" + 901631 + " group by a.Keyword, a.Keyword_Match, a.ActionUrl having count(*)>1");
                // Self-joins rows under the same Fk_parent_id and keeps a row that shares group
                // and ad group with a partner, or matches a partner's keyword, ad group and match
                // type where the partner has ExactMatch 1 and the keyword also appears among
                // Keyword_Match 2 rows.
                sb.AppendLine("select a."+kuuid+" from "+ JW_QH360_Keyword.TableName + " a inner join " + JW_QH360_Keyword.TableName + " b on a.Fk_parent_id=b.Fk_parent_id inner join " + JW_QH360_Keyword.TableName + " c on c."+kuuid+" =="+0+ " where (a.Group_id=b.Group_id and a.Fk_AdGroup_Id==b.Fk_AdGroup_Id) or (a.Keyword in (select Keyword from " + JW_QH360_Keyword.TableName + " where " + kuuid + " <>" + 0 + " and Keyword_Match ==" + 2 + ") and a.Keyword = b.Keyword and a.Fk_AdGroup_Id =  b.Fk_AdGroup_Id and a.Keyword_Match=b.Keyword_Match and b.ExactMatch = 1)");
            }
            else{
                sb.AppendLine("select a." + kuuid + " from " + JW_QH360_Keyword.TableName + " a where a." + kuuid + " <>" + 0 + " and a.Group_id ==" + jxhashtag + " group by a.Keyword, a.Keyword_Match, a.ActionUrl having count(*)>1");
                // Keeps rows whose keyword also appears, with a non-zero id and Keyword_Match 2,
                // in the same ad group.
                sb.AppendLine("select a." + kuuid + " from " + JW_QH360_Keyword.TableName + " a where a.Group_id ==" + jxhashtag + " and a." + kuuid + " <>" + 0 + " and a.Keyword in (select b.Keyword from " + JW_QH360_Keyword.TableName + " b where b.Fk_AdGroup_Id=a.Fk_AdGroup_Id and b." + kuuid + " <>" + 0 + " and b.Keyword_Match ==" + 2 + " and a.Keyword=b.Keyword)");
            }
            List<DbParameter> paramList = new List<DbParameter>();
            // The parent id travels as a bound parameter rather than in the text.
            paramList.Add(new SQLiteParameter() { ParameterName = EncodedStrings.Decode("sY/AoKabtL2Zmg=="), Value = aParentUUID });
            // The inherited GetCustomCommand turns the text and parameter list into the returned
            // command.
            return GetCustomCommand(aConn, sb.ToString(),paramList);
        }

        /// <summary>
        /// 获取一个按条件删除对象命令
        /// </summary>
        /// <param name="aConn">连接</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, List<SqlWhere> aWhere)
        {
            StringBuilder strText = new StringBuilder();
            // The trailing space separates the table name from the conditions appended next.
            strText.Append(EncodedStrings.Decode("n52d2YH22IyG1NjI7t31lrWZ8J/sgLrc3tbj95vxyqmZpba3/93l0qTnxpnI/YC7n8jZ5ZrG9Jndj5fv7IPb04XZ9wmm+6SezanE24zwpabdkZLJ26KfpQ==") + JW_QH360_Keyword.TableName + " ");
            List<SQLiteParameter> param = new List<SQLiteParameter>();
            // Appends the conditions from aWhere to strText and collects their values into param,
            // so text and parameters stay in step.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(strText, aWhere, param);
            // This suffix must follow the conditions.
            strText.Append(EncodedStrings.Decode("quCNpaK7u6A="));
            // Bound to the caller's connection but not executed here.
            DbCommand oCmd = new SQLiteCommand();
            oCmd.Connection = aConn;
            oCmd.CommandText = strText.ToString();
            oCmd.Parameters.AddRange(param.ToArray());
            return oCmd;
        }

        /// <summary>
        /// 获取一个按条件删除对象命令
        /// </summary>
        /// <param name="aConn">连接</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteCommand(DbConnection aConn, long aUuid)
        {
            StringBuilder strText = new StringBuilder();
            // Same prefix as the list overload, so both overloads target the same table.
            strText.Append(EncodedStrings.Decode("n52d2YH22IyG1NjI7t31lrWZ8J/sgLrc3tbj95vxyqmZpba3/93l0qTnxpnI/YC7n8jZ5ZrG9Jndj5fv7IPb04XZ9wmm+6SezanE24zwpabdkZLJ26KfpQ==") + JW_QH360_Keyword.TableName + " ");
            List<SQLiteParameter> param = new List<SQLiteParameter>();
            // A single fixed condition replaces the SqlWhere list, filled by the parameter added
            // below.
            strText.Append(EncodedStrings.Decode("tYfGpon55oeZ3g=="));
            strText.Append(EncodedStrings.Decode("quCNpaK7u6A="));
            // Binds aUuid as the value of that condition.
            param.Add(new SQLiteParameter { ParameterName = EncodedStrings.Decode("sZCAkp6hu7Wijw=="), Value = aUuid });
            DbCommand oCmd = new SQLiteCommand();
            oCmd.Connection = aConn;
            oCmd.CommandText = strText.ToString();
            oCmd.Parameters.AddRange(param.ToArray());
            return oCmd;
        }
    }
}
