/*
 * Builds, without running, a SQLite INSERT ... SELECT that duplicates the keyword rows whose SUUID
 * matches a given value back into the same keyword table, placed under a plan and group chosen by
 * the caller. The column list and the select list are appended in parallel, so the Nth select
 * expression fills the Nth column. Copied rows keep their keyword text, bids, URLs, scores and
 * timestamps, while identity, placement, status and add-time fields come from named parameters.
 * The returned command already carries its connection, text and parameters; executing and
 * disposing it is left to the caller.
 */
using Privonex.ExtensionKeyword.Editor.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using System.Data.Common;
using System.Runtime.CompilerServices;
namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public partial class DKeyword : DBasic, IKeyword, IBasic
    {
        /// <summary>
        /// aSUUID picks the source rows, aUUID becomes the copy's UUID, and the plan and group
        /// pairs set where the copy belongs; aConn is only attached to the command, not opened
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbCommand GetCopyCommand(DbConnection aConn, long aSUUID, long aPlanUUID, long aPlanID, long aGroupUUID, long aGroupID, long aUUID)
        {
            var cmd_str = new StringBuilder();
            List<SQLiteParameter> ListParam = new List<SQLiteParameter>();
            {
                // The target column list has 45 entries, and INSERT ... SELECT matches them to the
                // 45 select expressions below by position, so adding or moving a column means
                // editing both lists in the same order.
                cmd_str.Append("INSERT INTO " + JW_QH360_Keyword.TableName + " (");
                cmd_str.Append("UUID");
                cmd_str.Append(",ID");
                cmd_str.Append(",PlanUUID");
                cmd_str.Append(",PlanID");
                cmd_str.Append(",GroupUUID");
                cmd_str.Append(",GroupID");
                cmd_str.Append(",OriginalID");
                cmd_str.Append(",OriginalPlanID");
                cmd_str.Append(",OnlineStatus");
                cmd_str.Append(",MobileOnlineStatus");
                cmd_str.Append(",Keyword");
                cmd_str.Append(",isDelete");
                cmd_str.Append(",SmartSplit");
                cmd_str.Append(",Pause");
                cmd_str.Append(",OriginalPause");
                cmd_str.Append(",Status");
                cmd_str.Append(",OriginalStatus");
                cmd_str.Append(",PCBid");
                cmd_str.Append(",OriginalPCBid");
                cmd_str.Append(",MobilePrice");
                cmd_str.Append(",OriginalMobilePrice");
                cmd_str.Append(",PhraseType");
                cmd_str.Append(",OriginalPhraseType");
                cmd_str.Append(",PCFinalUrl");
                cmd_str.Append(",OriginalPCFinalUrl");
                cmd_str.Append(",PCMobileFinalUrl");
                cmd_str.Append(",OriginalPCMobileFinalUrl");
                cmd_str.Append(",MobileDisplayUrl");
                cmd_str.Append(",OriginalMobileDisplayUrl");
                cmd_str.Append(",PCDisplayUrl");
                cmd_str.Append(",OriginalPCDisplayUrl");
                cmd_str.Append(",KeywordType");
                cmd_str.Append(",DeleteTime");
                cmd_str.Append(",UpdateTime");
                cmd_str.Append(",UploadStatus");
                cmd_str.Append(",UploadTime");
                cmd_str.Append(",AddTime");
                cmd_str.Append(",ErrorCode");
                cmd_str.Append(",ErrorMessage");
                cmd_str.Append(",QualityScore");
                cmd_str.Append(",MobileQualityScore");
                cmd_str.Append(",ReferenceUUID");
                cmd_str.Append(",ReferenceType");
                cmd_str.Append(",SortIndex");
                cmd_str.Append(",SUUID) ");
                cmd_str.Append("select ");
                // Names prefixed with @ are bound parameters, while bare names read the matching
                // column of the source row.
                cmd_str.Append("@UUID");
                cmd_str.Append(",@ID");
                cmd_str.Append(",@PlanUUID");
                cmd_str.Append(",@PlanID");
                cmd_str.Append(",@GroupUUID");
                cmd_str.Append(",@GroupID");
                cmd_str.Append(",@OriginalID");
                cmd_str.Append(",@OriginalPlanID");
                cmd_str.Append(",@OnlineStatus");
                cmd_str.Append(",@MobileOnlineStatus");
                cmd_str.Append(",Keyword");
                cmd_str.Append(",@isDelete");
                cmd_str.Append(",@SmartSplit");
                // Each current value is selected twice. For example, a source row with Pause 1
                // yields both Pause 1 and OriginalPause 1 in the copy, so the copy's Original
                // columns start equal to its current values.
                cmd_str.Append(",Pause");
                cmd_str.Append(",Pause");
                cmd_str.Append(",Status");
                cmd_str.Append(",Status");
                cmd_str.Append(",PCBid");
                cmd_str.Append(",PCBid");
                cmd_str.Append(",MobilePrice");
                cmd_str.Append(",MobilePrice");
                cmd_str.Append(",PhraseType");
                cmd_str.Append(",PhraseType");
                cmd_str.Append(",PCFinalUrl");
                cmd_str.Append(",PCFinalUrl");
                cmd_str.Append(",PCMobileFinalUrl");
                cmd_str.Append(",PCMobileFinalUrl");
                cmd_str.Append(",MobileDisplayUrl");
                cmd_str.Append(",MobileDisplayUrl");
                cmd_str.Append(",PCDisplayUrl");
                cmd_str.Append(",PCDisplayUrl");
                // Keyword type, timestamps, upload state, error details, quality scores, reference
                // fields and sort order are carried over unchanged from the source row.
                cmd_str.Append(",KeywordType");
                cmd_str.Append(",DeleteTime");
                cmd_str.Append(",UpdateTime");
                cmd_str.Append(",UploadStatus");
                cmd_str.Append(",UploadTime");
                // Only AddTime is stamped with the copy time; UpdateTime, DeleteTime and
                // UploadTime keep the source values.
                cmd_str.Append(",@AddTime");
                cmd_str.Append(",ErrorCode");
                cmd_str.Append(",ErrorMessage");
                cmd_str.Append(",QualityScore");
                cmd_str.Append(",MobileQualityScore");
                cmd_str.Append(",ReferenceUUID");
                cmd_str.Append(",ReferenceType");
                cmd_str.Append(",SortIndex");
                // SUUID is copied as well, so the new row keeps the same SUUID as its source.
                cmd_str.Append(",SUUID ");
                // aSUUID is written into the text as a decimal number rather than bound as a
                // parameter. If it matches no row, the statement runs but inserts nothing.
                cmd_str.Append("FROM " + JW_QH360_Keyword.TableName + " WHERE " + JW_QH360_Keyword.TableName + ".SUUID = " + aSUUID.ToString());
                cmd_str.Append(";");
                // Parameters are matched by name, so their order here does not have to follow the
                // column list.
                ListParam.Add(new SQLiteParameter { ParameterName = "UUID", Value = aUUID });
                // ID, OriginalID and OriginalPlanID start at zero for the copy, whatever the
                // source row held.
                ListParam.Add(new SQLiteParameter { ParameterName = "ID", Value = 0L });
                ListParam.Add(new SQLiteParameter { ParameterName = "PlanUUID", Value = aPlanUUID });
                ListParam.Add(new SQLiteParameter { ParameterName = "PlanID", Value = aPlanID });
                ListParam.Add(new SQLiteParameter { ParameterName = "GroupUUID", Value = aGroupUUID });
                ListParam.Add(new SQLiteParameter { ParameterName = "GroupID", Value = aGroupID });
                ListParam.Add(new SQLiteParameter { ParameterName = "OriginalPlanID", Value = 0 });
                ListParam.Add(new SQLiteParameter { ParameterName = "OriginalID", Value = 0 });
                // Both online statuses are set to fixed values rather than copied. isDelete is set
                // to 0 even when the source row has it set, and SmartSplit is set to 1.
                ListParam.Add(new SQLiteParameter { ParameterName = "OnlineStatus", Value = EQH360OnlineStatus.Keyword_Effective });
                ListParam.Add(new SQLiteParameter { ParameterName = "MobileOnlineStatus", Value = EQH360OnlineStatus.KeywordMobile_Pass });
                ListParam.Add(new SQLiteParameter { ParameterName = "isDelete", Value = 0 });
                ListParam.Add(new SQLiteParameter { ParameterName = "SmartSplit", Value = 1 });
                ListParam.Add(new SQLiteParameter { ParameterName = "AddTime", Value = Pro.Common.MyTools.CurrentDateTime });
            };
            // The command is built as a SQLiteCommand but returned as a DbCommand. No transaction
            // is assigned here.
            DbCommand dr = new SQLiteCommand();
            dr.Connection = aConn;
            dr.CommandText = cmd_str.ToString();
            dr.Parameters.AddRange(ListParam.ToArray());
            return dr;
        }
    }
}
