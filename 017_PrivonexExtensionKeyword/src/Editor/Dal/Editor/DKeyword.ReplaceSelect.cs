/*
 * Builds SQLite commands for the keyword table without running them: a REPLACE INTO upsert and two
 * SELECT DISTINCT queries. The upsert text is fixed, with one named placeholder per column and no
 * parameters attached, so the caller must add a value for each placeholder before executing. The
 * two queries pass the same StringBuilder and parameter list to the SqlSearch helpers for the
 * where, sort and group parts, and then attach every collected parameter to the command. The
 * caller supplies the connection and owns the returned command.
 */
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Model;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public partial class DKeyword : DBasic , IKeyword
    {
        #region GetReplaceCommand
        // 指定 this Instance 中处理包含下列 IL 的方法主体; 否则，便将它内嵌。
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetReplaceCommand(DbConnection aConn)
        {
            StringBuilder sb = new StringBuilder();
            // In SQLite, REPLACE INTO removes any row that conflicts on a unique or primary key
            // and inserts the new one, so one command serves as both insert and update.
            sb.Append("REPLACE INTO " + JW_QH360_Keyword.TableName + " (");
            sb.Append("ID,"); sb.Append("AccountInfoId,"); sb.Append("AdgroupId,"); sb.Append("ArriveCount,"); sb.Append("CampaignId,"); sb.Append("CarrierArea,"); sb.Append("CarrierProvince,"); sb.Append("Comment,"); sb.Append("CostAverageClickPrice,"); sb.Append("Cpc,"); sb.Append("CustomerIntent,"); sb.Append("DateTodayAm,"); sb.Append("DateTodayPm,"); sb.Append("DateYesterday,"); sb.Append("DeviceDesc,"); sb.Append("OCPX,"); sb.Append("ExpectedClickRatePosition1,"); sb.Append("GenerateType,"); sb.Append("Id,"); sb.Append("KeywordId,"); sb.Append("KeywordWord,"); sb.Append("MobileSiteUrl,"); sb.Append("OriginalMobileSiteUrl,"); sb.Append("OriginalPcSiteUrl,"); sb.Append("PcSiteUrl,"); sb.Append("RefPcKeywordId,"); sb.Append("RegionId,"); sb.Append("SPECIAL_MEMBER_PROG,"); sb.Append("SPECIAL_TAG_PROG,"); sb.Append("ServicePoint,"); sb.Append("Source,"); sb.Append("State,"); sb.Append("TimeToMarketPageplus,"); sb.Append("UpdateTime,"); sb.Append("QueryTime,"); sb.Append("UpdateState,"); sb.Append("AccountName,"); sb.Append("AdgroupName,"); sb.Append("PromotionName,"); sb.Append("ConsultWords"); sb.Append(") ");
            sb.Append("VALUES (");
            // Placeholders follow the column list one for one, 40 in all, so adding or removing a
            // column means editing both lists in the same position.
            sb.Append("@ID,"); sb.Append("@AccountInfoId,"); sb.Append("@AdgroupId,"); sb.Append("@ArriveCount,"); sb.Append("@CampaignId,"); sb.Append("@CarrierArea,"); sb.Append("@CarrierProvince,"); sb.Append("@Comment,"); sb.Append("@CostAverageClickPrice,"); sb.Append("@Cpc,"); sb.Append("@CustomerIntent,"); sb.Append("@DateTodayAm,"); sb.Append("@DateTodayPm,"); sb.Append("@DateYesterday,"); sb.Append("@DeviceDesc,"); sb.Append("@OCPX,"); sb.Append("@ExpectedClickRatePosition1,"); sb.Append("@GenerateType,"); sb.Append("@Id,"); sb.Append("@KeywordId,"); sb.Append("@KeywordWord,"); sb.Append("@MobileSiteUrl,"); sb.Append("@OriginalMobileSiteUrl,"); sb.Append("@OriginalPcSiteUrl,"); sb.Append("@PcSiteUrl,"); sb.Append("@RefPcKeywordId,"); sb.Append("@RegionId,"); sb.Append("@SPECIAL_MEMBER_PROG,"); sb.Append("@SPECIAL_TAG_PROG,"); sb.Append("@ServicePoint,"); sb.Append("@Source,"); sb.Append("@State,"); sb.Append("@TimeToMarketPageplus,"); sb.Append("@UpdateTime,"); sb.Append("@QueryTime,"); sb.Append("@UpdateState,"); sb.Append("@AccountName,"); sb.Append("@AdgroupName,"); sb.Append("@PromotionName,"); sb.Append("@ConsultWords"); sb.Append(");");
            // No parameters are added here, so executing this command before the caller binds all
            // 40 values will not insert the intended row.
            DbCommand cmd = new SQLiteCommand();
            cmd.Connection = aConn;
            cmd.CommandText = sb.ToString();
            return cmd;
        }
        #endregion
        #region GetSelectCommand
        // 指定 this Instance 中处理包含下列 IL 的方法主体; 否则，便将它内嵌。
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetSelectCommand(DbConnection aConn, List<SqlWhere> aWhere , List<SqlSort> aSorts , List<SqlGroup> aGroups , params SqlColumn[] aColumns)
        {
            StringBuilder sb = new StringBuilder();
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            sb.Append("SELECT DISTINCT ");
            // A null or empty column array selects every column of the keyword table.
            if (aColumns == null || aColumns.Length == 0)
            {
                sb.Append(JW_QH360_Keyword.TableName + ".* ");
            }
            else
            {
                foreach (SqlColumn col in aColumns)
                {
                    // A column without a table name is written bare; otherwise it is qualified as
                    // table.column.
                    if (string.IsNullOrEmpty(col.TableName))
                    {
                        sb.Append(col.ColumnName + ",");
                    }
                    else
                    {
                        sb.Append(col.TableName + "." + col.ColumnName + ",");
                    }
                }
                // Each column is written with a trailing comma, so the last one is dropped. For
                // example, columns a and b give "a,b," and then "a,b". The loop runs at least once
                // here, so a comma always exists to remove.
                sb.Remove(sb.Length - 1, 1);
            }
            // The space after the table name separates it from whatever the helper calls append
            // next.
            sb.Append(" FROM " + JW_QH360_Keyword.TableName + " ");
            // The helper receives the builder and the parameter list, so any parameters it
            // collects are attached to the command further down.
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(sb, aWhere, ps);
            Sqlite.Parsing.SqlSearch.SqlSortString(sb, aSorts);
            Sqlite.Parsing.SqlSearch.SqlGroupString(sb, aGroups);
            // The statement is terminated only after all clauses have been appended.
            sb.Append(";");
            DbCommand cmd = new SQLiteCommand();
            cmd.Connection = aConn;
            cmd.CommandText = sb.ToString();
            // Parameters are attached after the text is complete, because only then does the list
            // hold everything the helpers collected.
            cmd.Parameters.AddRange(ps.ToArray());
            return cmd;
        }
        #endregion
        #region GetSelectWordCommand
        // 指定 this Instance 中处理包含下列 IL 的方法主体; 否则，便将它内嵌。
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetSelectWordCommand(DbConnection aConn, List<SqlWhere> aWhere, List<SqlSort> aSorts, List<SqlGroup> aGroups)
        {
            StringBuilder sb = new StringBuilder();
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            // The column list is fixed, so DISTINCT collapses rows that share the keyword text and
            // these eight other fields, whatever their other columns hold.
            sb.Append("SELECT DISTINCT KeywordWord,DateYesterday,DateTodayAm,DateTodayPm,Source,CarrierArea,CarrierProvince,DeviceDesc,OCPX FROM " + JW_QH360_Keyword.TableName + " ");
            Sqlite.Parsing.SqlSearch.JointSqlWhereString(sb, aWhere, ps);
            Sqlite.Parsing.SqlSearch.SqlSortString(sb, aSorts);
            Sqlite.Parsing.SqlSearch.SqlGroupString(sb, aGroups);
            sb.Append(";");
            DbCommand cmd = new SQLiteCommand();
            cmd.Connection = aConn;
            cmd.CommandText = sb.ToString();
            // Same parameter handling as the general select: whatever the helpers added to the
            // list is bound here.
            cmd.Parameters.AddRange(ps.ToArray());
            return cmd;
        }
        #endregion
    }

}
