/*
 * Fills a database command's parameters from a keyword model, one parameter per requested column
 * name, and fixes in the constructor which table the object works on. The caller passes the
 * command, the model and the column names. Each listed name is routed to the model's matching
 * SqlGet accessor, and that value is handed, under the same name, to the three-argument
 * SetParameter overload. Names the switch does not list add nothing, so the caller's list decides
 * which parameters the command receives.
 */
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    /// <summary>
    /// 关键词数据访问类
    /// </summary>
    public partial class DKeyword : DBasic, IKeyword
    {
        /// <summary>
        /// 调用此构造函数设置表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DKeyword()
        {
            // Sets the mTable field, which is not declared in this file, from the model's static
            // TableName member at construction, so every instance has its table name before any
            // other call.
            this.mTable = JW_QH360_Keyword.TableName;
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="aComm">sql语句执行者</param>
        /// <param name="aModel">关键词模型</param>
        /// <param name="aColumns">要操作的列</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm, JW_QH360_Keyword aModel, params string[] aColumns)
        {
            // Parameters are set in the order the names appear in aColumns, not in switch order.
            // An empty array sets none. An explicitly passed null array makes the foreach throw
            // NullReferenceException. A name listed twice is handled twice, so the overload is
            // called again for that column.
            foreach (string aCol in aColumns)
            {
                // String switch cases match by exact, case-sensitive ordinal comparison, so "word"
                // or " Word" match nothing. With no default branch, unknown or null names are
                // skipped silently, without an error, and the command simply lacks that parameter.
                switch (aCol)
                {
                    #region 将模型表赋给执行者对象
                    // Each case passes the column name itself as the parameter name. For example,
                    // SetParameter(cmd, model, "Word", "Price") makes two calls, first with
                    // ("Word", model.SqlGetWord()) and then with ("Price", model.SqlGetPrice()).
                    case "UUID":
                        SetParameter(aComm, "UUID", aModel.SqlGetUUID());
                        break;
                    case "ID":
                        SetParameter(aComm, "ID", aModel.SqlGetID());
                        break;
                    case "PlanUUID":
                        SetParameter(aComm, "PlanUUID", aModel.SqlGetPlanUUID());
                        break;
                    case "PlanID":
                        SetParameter(aComm, "PlanID", aModel.SqlGetPlanID());
                        break;
                    case "GroupUUID":
                        SetParameter(aComm, "GroupUUID", aModel.SqlGetGroupUUID());
                        break;
                    case "GroupID":
                        SetParameter(aComm, "GroupID", aModel.SqlGetGroupID());
                        break;
                    case "ConflictsStatus":
                        SetParameter(aComm, "ConflictsStatus", aModel.SqlGetConflictsStatus());
                        break;
                    case "RepeatStatus":
                        SetParameter(aComm, "RepeatStatus", aModel.SqlGetRepeatStatus());
                        break;
                    case "OnlineStatus":
                        SetParameter(aComm, "OnlineStatus", aModel.SqlGetOnlineStatus());
                        break;
                    case "MobileOnlineStatus":
                        SetParameter(aComm, "MobileOnlineStatus", aModel.SqlGetMobileOnlineStatus());
                        break;
                    case "LocalStatus":
                        SetParameter(aComm, "LocalStatus", aModel.SqlGetLocalStatus());
                        break;
                    case "Tag":
                        SetParameter(aComm, "Tag", aModel.SqlGetTag());
                        break;
                    // Every "Bak" column has its own case and accessor, so requesting "Tag" does
                    // not also bind "TagBak". Callers that need both must list both names.
                    case "TagBak":
                        SetParameter(aComm, "TagBak", aModel.SqlGetTagBak());
                        break;
                    case "Pause":
                        SetParameter(aComm, "Pause", aModel.SqlGetPause());
                        break;
                    case "PauseBak":
                        SetParameter(aComm, "PauseBak", aModel.SqlGetPauseBak());
                        break;
                    case "Repeat":
                        SetParameter(aComm, "Repeat", aModel.SqlGetRepeat());
                        break;
                    case "RepeatBak":
                        SetParameter(aComm, "RepeatBak", aModel.SqlGetRepeatBak());
                        break;
                    case "Word":
                        SetParameter(aComm, "Word", aModel.SqlGetWord());
                        break;
                    case "WordBak":
                        SetParameter(aComm, "WordBak", aModel.SqlGetWordBak());
                        break;
                    // WordLength is read from its own accessor rather than derived here from Word,
                    // so the two values are bound independently.
                    case "WordLength":
                        SetParameter(aComm, "WordLength", aModel.SqlGetWordLength());
                        break;
                    case "WordLengthBak":
                        SetParameter(aComm, "WordLengthBak", aModel.SqlGetWordLengthBak());
                        break;
                    case "PinYin":
                        SetParameter(aComm, "PinYin", aModel.SqlGetPinYin());
                        break;
                    case "PinYinBak":
                        SetParameter(aComm, "PinYinBak", aModel.SqlGetPinYinBak());
                        break;
                    case "Price":
                        SetParameter(aComm, "Price", aModel.SqlGetPrice());
                        break;
                    case "PriceBak":
                        SetParameter(aComm, "PriceBak", aModel.SqlGetPriceBak());
                        break;
                    case "VisitUrl":
                        SetParameter(aComm, "VisitUrl", aModel.SqlGetVisitUrl());
                        break;
                    case "VisitUrlBak":
                        SetParameter(aComm, "VisitUrlBak", aModel.SqlGetVisitUrlBak());
                        break;
                    case "MatchType":
                        SetParameter(aComm, "MatchType", aModel.SqlGetMatchType());
                        break;
                    case "MatchTypeBak":
                        SetParameter(aComm, "MatchTypeBak", aModel.SqlGetMatchTypeBak());
                        break;
                    // Mobile and PC variants are separate names and separate accessors;
                    // "MobileVisitUrl" binds only the mobile value, never "VisitUrl" as well.
                    case "MobileVisitUrl":
                        SetParameter(aComm, "MobileVisitUrl", aModel.SqlGetMobileVisitUrl());
                        break;
                    case "MobileVisitUrlBak":
                        SetParameter(aComm, "MobileVisitUrlBak", aModel.SqlGetMobileVisitUrlBak());
                        break;
                    case "Quality":
                        SetParameter(aComm, "Quality", aModel.SqlGetQuality());
                        break;
                    case "MobileQuality":
                        SetParameter(aComm, "MobileQuality", aModel.SqlGetMobileQuality());
                        break;
                    case "PCLowestPrice":
                        SetParameter(aComm, "PCLowestPrice", aModel.SqlGetPCLowestPrice());
                        break;
                    case "MobileLowestPrice":
                        SetParameter(aComm, "MobileLowestPrice", aModel.SqlGetMobileLowestPrice());
                        break;
                    case "LeftLowestPrice":
                        SetParameter(aComm, "LeftLowestPrice", aModel.SqlGetLeftLowestPrice());
                        break;
                    // LastUpdateTime is bound only when it is named; nothing here fills it
                    // automatically when other columns are set.
                    case "LastUpdateTime":
                        SetParameter(aComm, "LastUpdateTime", aModel.SqlGetLastUpdateTime());
                        break;
                    case "RankMobile":
                        SetParameter(aComm, "RankMobile", aModel.SqlGetRankMobile());
                        break;
                    case "RankPC":
                        SetParameter(aComm, "RankPC", aModel.SqlGetRankPC());
                        break;
                    case "PCLeftThreePrice":
                        SetParameter(aComm, "PCLeftThreePrice", aModel.SqlGetPCLeftThreePrice());
                        break;
                    case "PCLeftPrice":
                        SetParameter(aComm, "PCLeftPrice", aModel.SqlGetPCLeftPrice());
                        break;
                    case "RankTime":
                        SetParameter(aComm, "RankTime", aModel.SqlGetRankTime());
                        break;
                    case "RankRegion":
                        SetParameter(aComm, "RankRegion", aModel.SqlGetRankRegion());
                        break;
                    case "Tab":
                        SetParameter(aComm, "Tab", aModel.SqlGetTab());
                        break;
                    // "Tab" and "Tabs" are distinct cases because matching is whole-string. A new
                    // table column also needs a new case here, or its name falls through silently.
                    case "Tabs":
                        SetParameter(aComm, "Tabs", aModel.SqlGetTabs());
                        break;
                        #endregion
                }
            }
        }
    
        /// <summary>
        /// 列名
        /// </summary>
        public class _ : Privonex.ExtensionKeyword.Editor.Model.ColumnName.CQH360Keyword { }
    }
}
