/*
 * Builds an SQL INSERT for the table named by JW_Velsalix_Keyword.TableName and returns it as an
 * unexecuted SQLite command on the caller's connection. The text names 39 columns, and each column
 * has a matching "@" placeholder in the same position. The command carries no parameters, so the
 * caller must add one value per placeholder before executing it. The caller also handles opening
 * the connection, setting any transaction and disposing of the command.
 */
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Data.SQLite;
using Privonex.ExtensionKeyword.Editor.Model;
using System.Data.Common;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    /// <summary>
    /// 扩展词数据访问
    /// </summary>
    public partial class DKeyword : DBasic, IKeyword
    {
        #region JW_Velsalix_Keyword

        /// <summary>
        /// NoInlining makes the JIT keep this as a real call rather than copying its body into
        /// callers.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbCommand GetVelsalixInsertCommand(DbConnection aConn)
        {
            // The column list and the VALUES list are built separately, so adding, removing or
            // reordering a column means editing both lists at the same position.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into " + JW_Velsalix_Keyword.TableName + "(");
            strSql.Append("ID");
            strSql.Append(",AccountID");
            strSql.Append(",GroupID");
            strSql.Append(",GroupName");
            strSql.Append(",PlanID");
            strSql.Append(",PlanName");
            strSql.Append(",SourceSite ");
            strSql.Append(",SourceCityId ");
            strSql.Append(",SourceCityName ");
            strSql.Append(",Source_SSite ");
            strSql.Append(",Source_SCityId ");
            strSql.Append(",Source_SCityName ");
            strSql.Append(",Source_CPlanID ");
            strSql.Append(",Source_CPlanName ");
            strSql.Append(",Source_CGroupID ");
            strSql.Append(",Source_CGroupName ");
            strSql.Append(",Source_KeywordID ");
            strSql.Append(",Source_ObjectVal ");
            strSql.Append(",Source_ObjectStatus ");
            strSql.Append(",Source_IsMobile ");
            strSql.Append(",Source_SubmitStatus ");
            strSql.Append(",Source_Status ");
            strSql.Append(",Status ");
            strSql.Append(",PauseStatus ");
            // SQLite accepts backticks as identifier quotes, so Keyword, Type and Remark are
            // quoted while the other columns are not.
            strSql.Append(",`Keyword` ");
            strSql.Append(",Mtime");
            strSql.Append(",`Type` ");
            strSql.Append(",Mobile ");
            strSql.Append(",By_Other ");
            strSql.Append(",AdgroupID ");
            strSql.Append(",MatchType ");
            strSql.Append(",KeywordBid ");
            strSql.Append(",PCUrl ");
            strSql.Append(",MobileUrl ");
            strSql.Append(",By_SourceId ");
            strSql.Append(",`Remark` ");
            strSql.Append(",IsUploadField ");
            strSql.Append(",IsReData ");
            strSql.Append(",Ctime");
            // The placeholder names match the column names, so a caller can derive each parameter
            // name by prefixing the column with "@". For example, column Source_KeywordID takes
            // parameter @Source_KeywordID.
            strSql.Append(") VALUES (");
            strSql.Append("@ID");
            strSql.Append(",@AccountID");
            strSql.Append(",@GroupID");
            strSql.Append(",@GroupName");
            strSql.Append(",@PlanID");
            strSql.Append(",@PlanName");
            strSql.Append(",@SourceSite ");
            strSql.Append(",@SourceCityId ");
            strSql.Append(",@SourceCityName ");
            strSql.Append(",@Source_SSite ");
            strSql.Append(",@Source_SCityId ");
            strSql.Append(",@Source_SCityName ");
            strSql.Append(",@Source_CPlanID ");
            strSql.Append(",@Source_CPlanName ");
            strSql.Append(",@Source_CGroupID ");
            strSql.Append(",@Source_CGroupName ");
            strSql.Append(",@Source_KeywordID ");
            strSql.Append(",@Source_ObjectVal ");
            strSql.Append(",@Source_ObjectStatus ");
            strSql.Append(",@Source_IsMobile ");
            strSql.Append(",@Source_SubmitStatus ");
            strSql.Append(",@Source_Status ");
            strSql.Append(",@Status ");
            strSql.Append(",@PauseStatus ");
            // Placeholders are written without backticks, so @Keyword, @Type and @Remark are plain
            // parameter names.
            strSql.Append(",@Keyword ");
            strSql.Append(",@Mtime");
            strSql.Append(",@Type ");
            strSql.Append(",@Mobile ");
            strSql.Append(",@By_Other ");
            strSql.Append(",@AdgroupID ");
            strSql.Append(",@MatchType ");
            strSql.Append(",@KeywordBid ");
            strSql.Append(",@PCUrl ");
            strSql.Append(",@MobileUrl ");
            strSql.Append(",@By_SourceId ");
            strSql.Append(",@Remark ");
            strSql.Append(",@IsUploadField ");
            strSql.Append(",@IsReData ");
            strSql.Append(",@Ctime");
            strSql.Append(")");
            // The command is typed as DbCommand but created as an SQLiteCommand, so the connection
            // passed in must be an SQLite connection for it to run.
            DbCommand aCmd = new SQLiteCommand();
            aCmd.Connection = aConn;
            aCmd.CommandText = strSql.ToString();
            // No parameters are attached here. Executing the command without the caller's 39
            // values would leave every placeholder unbound.
            return aCmd;
        }

        #endregion
    }
}
