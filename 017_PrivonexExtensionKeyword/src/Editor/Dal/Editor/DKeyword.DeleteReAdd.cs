/*
 * Builds, without running, a SQLite command that copies one existing keyword row into a new row
 * under a given plan and group. The INSERT ... SELECT reads the source row by its UUID and keeps
 * most columns as they are. It swaps in new identity, parent and status values from bound
 * parameters, and fills several paired columns from a single source column. The caller supplies a
 * connection that must be a SQLite connection, and must execute and dispose the returned command.
 */
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Model;
using Pro.Common;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    /// <summary>关键词数据访问对象</summary>
    public partial class DKeyword : DBasic, IKeyword
    {
        /// <summary>获取删除复用命令</summary>
        /// <param name="aConn">数据库链接</param>
        /// <param name="aSUUID">SU</param>
        /// <param name="aPlanUUID">计划UUID</param>
        /// <param name="aPlanID">计划ID</param>
        /// <param name="aGroupUUID">单元UUID</param>
        /// <param name="aGroupID">单元ID</param>
        /// <param name="aUUID">关键词UUID</param>
        /// <returns>删除复用命令</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetDeleteReAddCommand(DbConnection aConn, long aSUUID, long aPlanUUID, long aPlanID, long aGroupUUID, long aGroupID, long aUUID)
        {
            #region SQL语句

            // The column list and the select list are appended in lockstep, so each select item
            // must sit at the same position as its target column; adding or moving a column means
            // editing both lists the same way.
            var sb = new StringBuilder();
            var ls = new List<SQLiteParameter>();

            sb.Append("Insert Into [" + JW_QH360_Keyword.TableName + "] (");
            sb.Append("UUID" + ",");
            sb.Append("ID" + ",");
            sb.Append("PlanUUID" + ",");
            sb.Append("PlanID" + ",");
            sb.Append("GroupUUID" + ",");
            sb.Append("GroupID" + ",");
            sb.Append("ad_from_type" + ",");
            sb.Append("group_name" + ",");
            sb.Append("winfo" + ",");
            sb.Append("match_type" + ",");
            sb.Append("alibaba_code" + ",");
            sb.Append("status" + ",");
            sb.Append("pause" + ",");
            sb.Append("word" + ",");
            sb.Append("origin_word" + ",");
            sb.Append("max_price" + ",");
            sb.Append("suggest_price" + ",");
            sb.Append("max_mobile_price" + ",");
            sb.Append("mobile_suggest_price" + ",");
            sb.Append("news_price" + ",");
            sb.Append("news_suggest_price" + ",");
            sb.Append("domain_price" + ",");
            sb.Append("domain_suggest_price" + ",");
            sb.Append("domain_news_price" + ",");
            sb.Append("domain_news_suggest_price" + ",");
            sb.Append("destination_url" + ",");
            sb.Append("viewer_url" + ",");
            sb.Append("mobile_url" + ",");
            sb.Append("viewer_mobile_url" + ",");
            sb.Append("creative_picture" + ",");
            sb.Append("creative_mobile_picture" + ",");
            sb.Append("join_time" + ",");
            sb.Append("phone_page" + ",");
            sb.Append("creative_height" + ",");
            sb.Append("status_desc" + ",");
            sb.Append("page_group_channel" + ",");
            sb.Append("CreateTime" + ",");
            sb.Append("page_group_scene" + ",");
            sb.Append("page_group_subject" + ",");
            sb.Append("page_group_quality" + ",");
            sb.Append("UserId" + ",");
            sb.Append("DefineKey" + ",");
            sb.Append("UpdateTime" + ",");
            sb.Append("Remark" + ",");
            sb.Append("IsDeleted");
            // SELECT is used instead of VALUES so unchanged fields come straight from the source
            // row; if no row matches, the statement inserts nothing rather than failing.
            sb.Append(") Select ");
            sb.Append("@UUID" + ",");
            sb.Append("@ID" + ",");
            sb.Append("@PlanUUID" + ",");
            sb.Append("@PlanID" + ",");
            sb.Append("@GroupUUID" + ",");
            sb.Append("@GroupID" + ",");
            sb.Append("ad_from_type" + ",");
            sb.Append("group_name" + ",");
            sb.Append("winfo" + ",");
            sb.Append("match_type" + ",");
            sb.Append("alibaba_code" + ",");
            sb.Append("@status" + ",");
            sb.Append("@pause" + ",");
            // The source word fills both word and origin_word, so the copy treats its current word
            // as its original one.
            sb.Append("word" + ",");
            sb.Append("word" + ",");
            // From here each value is copied into two columns: for example, max_price fills both
            // max_price and suggest_price. Likewise destination_url fills destination_url and
            // viewer_url, and creative_picture fills creative_mobile_picture too.
            sb.Append("max_price" + ",");
            sb.Append("max_price" + ",");
            sb.Append("max_mobile_price" + ",");
            sb.Append("max_mobile_price" + ",");
            sb.Append("news_price" + ",");
            sb.Append("news_price" + ",");
            sb.Append("domain_price" + ",");
            sb.Append("domain_price" + ",");
            sb.Append("domain_news_price" + ",");
            sb.Append("domain_news_price" + ",");
            sb.Append("destination_url" + ",");
            sb.Append("destination_url" + ",");
            sb.Append("mobile_url" + ",");
            sb.Append("mobile_url" + ",");
            sb.Append("creative_picture" + ",");
            sb.Append("creative_picture" + ",");
            sb.Append("join_time" + ",");
            sb.Append("phone_page" + ",");
            sb.Append("creative_height" + ",");
            sb.Append("status_desc" + ",");
            sb.Append("page_group_channel" + ",");
            // CreateTime is the only timestamp replaced; UpdateTime is carried over unchanged from
            // the source row.
            sb.Append("@CreateTime" + ",");
            sb.Append("page_group_scene" + ",");
            sb.Append("page_group_subject" + ",");
            sb.Append("page_group_quality" + ",");
            sb.Append("UserId" + ",");
            sb.Append("DefineKey" + ",");
            sb.Append("UpdateTime" + ",");
            sb.Append("Remark" + ",");
            sb.Append("IsDeleted");
            // aSUUID is a long, so ToString yields a bare numeric literal in the WHERE clause
            // rather than a bound parameter.
            sb.Append(" From [" + JW_QH360_Keyword.TableName + "] Where [" + JW_QH360_Keyword.TableName + "].UUID = " + aSUUID.ToString());
            // Because of this condition, a source UUID of 0 never matches, and the command then
            // inserts no row.
            sb.Append(" And UUID <> 0;");

            // The new row takes the caller's UUID and parent plan and group identifiers, while ID
            // is reset to 0L.
            ls.Add(new SQLiteParameter { ParameterName = "UUID", Value = aUUID });
            ls.Add(new SQLiteParameter { ParameterName = "ID", Value = 0L });
            ls.Add(new SQLiteParameter { ParameterName = "PlanUUID", Value = aPlanUUID });
            ls.Add(new SQLiteParameter { ParameterName = "PlanID", Value = aPlanID });
            ls.Add(new SQLiteParameter { ParameterName = "GroupUUID", Value = aGroupUUID });
            ls.Add(new SQLiteParameter { ParameterName = "GroupID", Value = aGroupID });
            // status and pause are both set to 1 whatever the source row held.
            ls.Add(new SQLiteParameter { ParameterName = "status", Value = 1 });
            ls.Add(new SQLiteParameter { ParameterName = "pause", Value = 1 });
            ls.Add(new SQLiteParameter { ParameterName = "CreateTime", Value = MyTools.CurrentDateTime });

            var comm = new SQLiteCommand();
            // This cast throws InvalidCastException if aConn is not a SQLiteConnection.
            comm.Connection = (SQLiteConnection)aConn;
            comm.CommandText = sb.ToString();
            comm.Parameters.AddRange(ls.ToArray());

            // The command is returned unexecuted, with its text and all nine parameters attached.
            return comm;

            #endregion
        }
    }
}
