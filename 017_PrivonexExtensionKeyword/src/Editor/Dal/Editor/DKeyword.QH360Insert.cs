/*
 * Builds an unexecuted SQLite INSERT command for the keyword table named by
 * JW_QH360_Keyword.TableName, as one partial piece of DKeyword. A fixed list of 64 column names is
 * written first, then 64 placeholders in the same order, so the Nth column takes the Nth named
 * parameter. The command carries only text and the caller's connection. Before executing, the
 * caller must add a parameter for every @ name and make sure the connection is open.
 */
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Model;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public partial class DKeyword : DBasic, IKeyword, IBasic
    {
        /// <summary>
        /// The JIT is told never to inline this method, so it keeps its own stack frame when it is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public System.Data.Common.DbCommand GetInsertCommand(System.Data.Common.DbConnection aConn)
        {
            // A single builder gathers the column list and the values list into one statement
            // string. With a table named T, the result reads "insert into
            // T(AdgroupId,...,Comethesfird)values (@AdgroupId,...,@Comethesfird)".
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The table name is joined straight onto the opening parenthesis, so it is used
            // exactly as JW_QH360_Keyword.TableName returns it, with no quoting added here.
            builder.Append("insert into " + JW_QH360_Keyword.TableName + "(");
            // Every column except the last ends with a comma, and only the final entry closes the
            // list. When adding or removing a column, keep that shape and make the same change in
            // the placeholder list below, or the column count will not match the values count.
            builder.Append("AdgroupId,");
            builder.Append("AdpcTargetUrl,");
            builder.Append("AdpcTargetUrl_NoMonitor,");
            builder.Append("AdunitId,");
            builder.Append("Bid,");
            builder.Append("CampaignId,");
            builder.Append("Cid1,");
            builder.Append("Cid2,");
            builder.Append("Class1,");
            builder.Append("Class1Id,");
            builder.Append("Class2Id,");
            builder.Append("CreativeWork,");
            builder.Append("FirstKeywordId,");
            builder.Append("FirstPutInName,");
            builder.Append("GroupName,");
            builder.Append("IdeaId,");
            builder.Append("InfoId,");
            builder.Append("IsDynamicKeyword,");
            builder.Append("IsMain,");
            builder.Append("IsOpen,");
            builder.Append("IsReview,");
            builder.Append("Keyword,");
            builder.Append("KeywordMatchtype,");
            builder.Append("KeywordPrice,");
            builder.Append("KeywordWorkType,");
            builder.Append("KeywordWorkTime,");
            builder.Append("ManualBid,");
            builder.Append("ManualClick,");
            builder.Append("ManualPrice,");
            builder.Append("ManualPriceWorkTime,");
            builder.Append("MobileDstUrl,");
            builder.Append("MobileDstUrl_Nomonitor,");
            builder.Append("MobilePause,");
            builder.Append("MobilePrice,");
            builder.Append("MobileStatus,");
            builder.Append("NewIdeaId,");
            builder.Append("OldKeywordMatchtype,");
            builder.Append("OptimizeStatus_M,");
            builder.Append("Pause,");
            builder.Append("PauseBySys,");
            builder.Append("Price,");
            builder.Append("Quality,");
            builder.Append("ReviewFailedReason,");
            builder.Append("Source,");
            builder.Append("Status,");
            builder.Append("Stopword,");
            builder.Append("Tag,");
            builder.Append("W3_OptimizeMode,");
            builder.Append("W3_OptimizeStatus,");
            builder.Append("WirelessBid,");
            builder.Append("WirelessManualBid,");
            builder.Append("WirelessManualPrice,");
            builder.Append("WirelessManualPriceWorkTime,");
            builder.Append("WirelessOptimizeStatus,");
            builder.Append("WirelessPlusType,");
            builder.Append("WirelessPrice,");
            builder.Append("WirelessQuality,");
            builder.Append("WirelessStatus,");
            builder.Append("W3_Plan,");
            builder.Append("W3_Price,");
            builder.Append("W3_OptimizeAdvice,");
            builder.Append("W3_IgnoreAdvice,");
            builder.Append("SearchW3Info,");
            // The last column closes the list with no trailing comma. Nothing separates the
            // parenthesis from the values keyword, and SQL still reads the text as two separate
            // tokens.
            builder.Append("Comethesfird)");
            // The VALUES clause lists the placeholders in the same order as the columns. A
            // placeholder in the wrong position would send its value to the wrong column, with no
            // error if the types are compatible.
            builder.Append("values (");
            // Each placeholder name is the column name with an @ prefix, so the parameters the
            // caller adds must use exactly these names.
            builder.Append("@AdgroupId,");
            builder.Append("@AdpcTargetUrl,");
            builder.Append("@AdpcTargetUrl_NoMonitor,");
            builder.Append("@AdunitId,");
            builder.Append("@Bid,");
            builder.Append("@CampaignId,");
            builder.Append("@Cid1,");
            builder.Append("@Cid2,");
            builder.Append("@Class1,");
            builder.Append("@Class1Id,");
            builder.Append("@Class2Id,");
            builder.Append("@CreativeWork,");
            builder.Append("@FirstKeywordId,");
            builder.Append("@FirstPutInName,");
            builder.Append("@GroupName,");
            builder.Append("@IdeaId,");
            builder.Append("@InfoId,");
            builder.Append("@IsDynamicKeyword,");
            builder.Append("@IsMain,");
            builder.Append("@IsOpen,");
            builder.Append("@IsReview,");
            builder.Append("@Keyword,");
            builder.Append("@KeywordMatchtype,");
            builder.Append("@KeywordPrice,");
            builder.Append("@KeywordWorkType,");
            builder.Append("@KeywordWorkTime,");
            builder.Append("@ManualBid,");
            builder.Append("@ManualClick,");
            builder.Append("@ManualPrice,");
            builder.Append("@ManualPriceWorkTime,");
            builder.Append("@MobileDstUrl,");
            builder.Append("@MobileDstUrl_Nomonitor,");
            builder.Append("@MobilePause,");
            builder.Append("@MobilePrice,");
            builder.Append("@MobileStatus,");
            builder.Append("@NewIdeaId,");
            builder.Append("@OldKeywordMatchtype,");
            builder.Append("@OptimizeStatus_M,");
            builder.Append("@Pause,");
            builder.Append("@PauseBySys,");
            builder.Append("@Price,");
            builder.Append("@Quality,");
            builder.Append("@ReviewFailedReason,");
            builder.Append("@Source,");
            builder.Append("@Status,");
            builder.Append("@Stopword,");
            builder.Append("@Tag,");
            builder.Append("@W3_OptimizeMode,");
            builder.Append("@W3_OptimizeStatus,");
            builder.Append("@WirelessBid,");
            builder.Append("@WirelessManualBid,");
            builder.Append("@WirelessManualPrice,");
            builder.Append("@WirelessManualPriceWorkTime,");
            builder.Append("@WirelessOptimizeStatus,");
            builder.Append("@WirelessPlusType,");
            builder.Append("@WirelessPrice,");
            builder.Append("@WirelessQuality,");
            builder.Append("@WirelessStatus,");
            builder.Append("@W3_Plan,");
            builder.Append("@W3_Price,");
            builder.Append("@W3_OptimizeAdvice,");
            builder.Append("@W3_IgnoreAdvice,");
            builder.Append("@SearchW3Info,");
            // The last placeholder closes the statement. The text has no terminating semicolon,
            // and none is needed for a single command.
            builder.Append("@Comethesfird)");

            // A concrete SQLiteCommand is created but returned as a DbCommand, so callers only see
            // the provider-neutral API. The command is handed over to the caller, who must dispose
            // of it.
            System.Data.Common.DbCommand cmd = new System.Data.SQLite.SQLiteCommand();
            // The connection is only attached here. It is not opened, checked or owned by this
            // method.
            cmd.Connection = aConn;
            // The finished text is set once, and the Parameters collection is left empty for the
            // caller to fill.
            cmd.CommandText = builder.ToString();

            // Nothing has run against the database at this point. Executing the command before
            // each @ parameter has a value will fail at execution time.
            return cmd;
        }
    }
}
