using Privonex.ExtensionKeyword.Editor.Dal.Base;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;
using Privonex.ExtensionKeyword.Editor.Dal.Interface;
using Privonex.ExtensionKeyword.Editor.Model;
using System.Data.Common;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    /// <summary>
    /// 搜狗关键词管理类
    /// </summary>
    public partial class DKeyword : DBasic, IKeyword, IBasic
    {
        /// <summary>
        /// Key 主键
        /// </summary>
        public static readonly string ISN_UUID = StringTable.Get(2476);

        /// <summary>
        /// Value 自编总序号 字段
        /// </summary>
        public static readonly string ISN_ID = StringTable.Get(2488);

        /// <summary>
        /// Value 计划UUID 字段
        /// </summary>
        public static readonly string ISN_PlanUUID = StringTable.Get(2532);

        /// <summary>
        /// Value 计划ID 字段
        /// </summary>
        public static readonly string ISN_PlanID = StringTable.Get(2552);

        /// <summary>
        /// Value 组UUID 字段
        /// </summary>
        public static readonly string ISN_GroupUUID = StringTable.Get(2588);

        /// <summary>
        /// Value 组ID 字段
        /// </summary>
        public static readonly string ISN_GroupID = StringTable.Get(2610);

        /// <summary>
        /// Value 冲突状态 字段
        /// </summary>
        public static readonly string ISN_ConflictsStatus = StringTable.Get(2628);

        /// <summary>
        /// Value 重复状态 字段
        /// </summary>
        public static readonly string ISN_RepeatStatus = StringTable.Get(2662);

        /// <summary>
        /// Value 在线状态 字段
        /// </summary>
        public static readonly string ISN_OnlineStatus = StringTable.Get(2690);

        /// <summary>
        /// Value 本地操作状态 字段
        /// </summary>
        public static readonly string ISN_LocalStatus = StringTable.Get(2718);

        /// <summary>
        /// Value 关键词标签 字段
        /// </summary>
        public static readonly string ISN_Tag = StringTable.Get(2744);

        /// <summary>
        /// Value 关键词标签备份 字段
        /// </summary>
        public static readonly string ISN_TagBak = StringTable.Get(2754);

        /// <summary>
        /// Value 关键词 字段
        /// </summary>
        public static readonly string ISN_Word = StringTable.Get(2770);

        /// <summary>
        /// Value 关键词备份 字段
        /// </summary>
        public static readonly string ISN_WordBak = StringTable.Get(2782);

        /// <summary>
        /// Value 关键词长度 字段
        /// </summary>
        public static readonly string ISN_WordLength = StringTable.Get(2800);

        /// <summary>
        /// Value 关键词长度备份 字段
        /// </summary>
        public static readonly string ISN_WordLengthBak = StringTable.Get(2824);

        /// <summary>
        /// Value 拼音 字段
        /// </summary>
        public static readonly string ISN_PinYin = StringTable.Get(2854);

        /// <summary>
        /// Value 拼音备份 字段
        /// </summary>
        public static readonly string ISN_PinYinBak = StringTable.Get(2870);

        /// <summary>
        /// Value 出价 字段
        /// </summary>
        public static readonly string ISN_Price = StringTable.Get(2892);

        /// <summary>
        /// Value 出价备份 字段
        /// </summary>
        public static readonly string ISN_PriceBak = StringTable.Get(2906);

        /// <summary>
        /// Value 访问地址 字段
        /// </summary>
        public static readonly string ISN_VisitUrl = StringTable.Get(2926);

        /// <summary>
        /// Value 访问地址备份 字段
        /// </summary>
        public static readonly string ISN_VisitUrlBak = StringTable.Get(2946);

        /// <summary>
        /// Value 移动端访问地址 字段
        /// </summary>
        public static readonly string ISN_MobileVisitUrl = StringTable.Get(2972);

        /// <summary>
        /// Value 移动端访问地址备份 字段
        /// </summary>
        public static readonly string ISN_MobileVisitUrlBak = StringTable.Get(3004);

        /// <summary>
        /// Value 匹配方式 字段
        /// </summary>
        public static readonly string ISN_MatchType = StringTable.Get(3042);

        /// <summary>
        /// Value 匹配方式备份 字段
        /// </summary>
        public static readonly string ISN_MatchTypeBak = StringTable.Get(3064);

        /// <summary>
        /// Value 是否重点关键词 字段
        /// </summary>
        public static readonly string ISN_Repeat = StringTable.Get(3092);

        /// <summary>
        /// Value 是否重点关键词备份 字段
        /// </summary>
        public static readonly string ISN_RepeatBak = StringTable.Get(3108);

        /// <summary>
        /// Value 是否暂停推广 字段
        /// </summary>
        public static readonly string ISN_Pause = StringTable.Get(3180);

        /// <summary>
        /// Value 是否暂停推广备份 字段
        /// </summary>
        public static readonly string ISN_PauseBak = StringTable.Get(3194);

        /// <summary>
        /// Value 匹配偏好 字段
        /// </summary>
        public static readonly string ISN_MatchPrefer = StringTable.Get(3214);

        /// <summary>
        /// Value 匹配偏好备份 字段
        /// </summary>
        public static readonly string ISN_MatchPreferBak = StringTable.Get(3240);

        /// <summary>
        /// Value 推广标签 字段
        /// </summary>
        public static readonly string ISN_Tabs = StringTable.Get(3272);

        /// <summary>
        /// Value 推广标签备份 字段
        /// </summary>
        public static readonly string ISN_TabsBak = StringTable.Get(3284);

        /// <summary>
        /// Value PC站质量度 字段
        /// </summary>
        public static readonly string ISN_PCQuality = StringTable.Get(3302);

        /// <summary>
        ///  Value PC站质量度备注 字段
        /// </summary>
        public static readonly string ISN_PCReason = StringTable.Get(3348);

        /// <summary>
        ///  Value 移动站质量度 字段
        /// </summary>
        public static readonly string ISN_MobileQuality = StringTable.Get(3386);

        /// <summary>
        /// Value 移动站质量度备注 字段
        /// </summary>
        public static readonly string ISN_MobileReason = StringTable.Get(3448);

        /// <summary>
        /// Value 是否反向添加 字段
        /// </summary>
        public static readonly string ISN_IsBackInsert = StringTable.Get(4026);

        /// <summary>
        /// Value 是否反向添加备份 字段
        /// </summary>
        public static readonly string ISN_IsBackInsertBak = StringTable.Get(4054);

        /// <summary>
        /// Value 反向添加原因 字段
        /// </summary>
        public static readonly string ISN_BackInsertReason = StringTable.Get(4088);

        /// <summary>
        /// Value 近7天数据同步 字段
        /// </summary>
        public static readonly string ISN_IsEntry = StringTable.Get(4124);

        /// <summary>
        /// Value 词状态修改时间 字段
        /// </summary>
        public static readonly string ISN_LastUpdateTime = StringTable.Get(3900);

        /// <summary>
        /// Value 移动排名 字段
        /// </summary>
        public static readonly string ISN_RankMobile = StringTable.Get(4142);

        /// <summary>
        /// Value PC端排名 字段
        /// </summary>
        public static readonly string ISN_RankPC = StringTable.Get(4166);

        /// <summary>
        /// Value 排名采集时间 字段
        /// </summary>
        public static readonly string ISN_RankTime = StringTable.Get(4182);

        /// <summary>
        /// Value 排名地区 字段
        /// </summary>
        public static readonly string ISN_RankRegion = StringTable.Get(4202);

        /// <summary>
        /// 新增时参数配置
        /// </summary>
        /// <param name="aComm">Sql语句对象</param>
        /// <param name="aData">关键词对象</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSogouParameter(DbCommand aComm, JW_Sogou_Keyword aData)
        {
            // aData must not be null: this first call dereferences it, so a null record throws
            // NullReferenceException before any parameter is set. Because the method is marked
            // NoInlining, it still shows as its own frame in a stack trace. Each line binds one
            // column: the name comes from a static field filled once from StringTable when the
            // type first loads, and the value comes from the record's SqlGet method.
            SetParameter(aComm, ISN_UUID, aData.SqlGetUUID());
            // The key and this self-numbered ID are bound first and separately. Leaving either one
            // out gives the command a placeholder with no value.
            SetParameter(aComm, ISN_ID, aData.SqlGetID());
            // The plan and group are each written as both a UUID and an ID. Both forms go into the
            // same row, so changing only one of a pair lets them disagree.
            SetParameter(aComm, ISN_PlanUUID, aData.SqlGetPlanUUID());
            SetParameter(aComm, ISN_PlanID, aData.SqlGetPlanID());
            SetParameter(aComm, ISN_GroupUUID, aData.SqlGetGroupUUID());
            SetParameter(aComm, ISN_GroupID, aData.SqlGetGroupID());
            // The four status fields are copied exactly as the record holds them. Nothing here
            // works out a new state from other fields.
            SetParameter(aComm, ISN_ConflictsStatus, aData.SqlGetConflictsStatus());
            SetParameter(aComm, ISN_RepeatStatus, aData.SqlGetRepeatStatus());
            SetParameter(aComm, ISN_OnlineStatus, aData.SqlGetOnlineStatus());
            SetParameter(aComm, ISN_LocalStatus, aData.SqlGetLocalStatus());
            SetParameter(aComm, ISN_Tag, aData.SqlGetTag());
            // From here most fields come in pairs, a value and then its Bak copy. Both are written
            // on every save, so a new field that has a backup needs two constants and two lines
            // here.
            SetParameter(aComm, ISN_TagBak, aData.SqlGetTagBak());
            SetParameter(aComm, ISN_Word, aData.SqlGetWord());
            SetParameter(aComm, ISN_WordBak, aData.SqlGetWordBak());
            // The word length is stored as its own column next to the word. It is not worked out
            // from the word at this point, so it is only as current as the record's value.
            SetParameter(aComm, ISN_WordLength, aData.SqlGetWordLength());
            SetParameter(aComm, ISN_WordLengthBak, aData.SqlGetWordLengthBak());
            SetParameter(aComm, ISN_PinYin, aData.SqlGetPinYin());
            SetParameter(aComm, ISN_PinYinBak, aData.SqlGetPinYinBak());
            // The bid is passed on in whatever form SqlGetPrice gives. This method does no
            // rounding or range check.
            SetParameter(aComm, ISN_Price, aData.SqlGetPrice());
            SetParameter(aComm, ISN_PriceBak, aData.SqlGetPriceBak());
            SetParameter(aComm, ISN_VisitUrl, aData.SqlGetVisitUrl());
            SetParameter(aComm, ISN_VisitUrlBak, aData.SqlGetVisitUrlBak());
            // The PC and mobile landing URLs are separate columns, and each has its own backup.
            SetParameter(aComm, ISN_MobileVisitUrl, aData.SqlGetMobileVisitUrl());
            SetParameter(aComm, ISN_MobileVisitUrlBak, aData.SqlGetMobileVisitUrlBak());
            SetParameter(aComm, ISN_MatchType, aData.SqlGetMatchType());
            SetParameter(aComm, ISN_MatchTypeBak, aData.SqlGetMatchTypeBak());
            // This field is named Repeat but is described as the key-keyword flag. It is a
            // different column from RepeatStatus above, so do not merge the two.
            SetParameter(aComm, ISN_Repeat, aData.SqlGetRepeat());
            SetParameter(aComm, ISN_RepeatBak, aData.SqlGetRepeatBak());
            SetParameter(aComm, ISN_Pause, aData.SqlGetPause());
            SetParameter(aComm, ISN_PauseBak, aData.SqlGetPauseBak());
            SetParameter(aComm, ISN_MatchPrefer, aData.SqlGetMatchPrefer());
            SetParameter(aComm, ISN_MatchPreferBak, aData.SqlGetMatchPreferBak());
            SetParameter(aComm, ISN_Tabs, aData.SqlGetTabs());
            SetParameter(aComm, ISN_TabsBak, aData.SqlGetTabsBak());
            // Each quality score has a reason field next to it but no backup. PC comes first, then
            // mobile.
            SetParameter(aComm, ISN_PCQuality, aData.SqlGetPCQuality());
            SetParameter(aComm, ISN_PCReason, aData.SqlGetPCReason());
            SetParameter(aComm, ISN_MobileQuality, aData.SqlGetMobileQuality());
            SetParameter(aComm, ISN_MobileReason, aData.SqlGetMobileReason());
            // The reverse-insert flag has a backup. Its reason field on the next line does not, so
            // only the flag can be compared with a saved copy.
            SetParameter(aComm, ISN_IsBackInsert, aData.SqlGetIsBackInsert());
            SetParameter(aComm, ISN_IsBackInsertBak, aData.SqlGetIsBackInsertBak());
            SetParameter(aComm, ISN_BackInsertReason, aData.SqlGetBackInsertReason());
            // The IsEntry field is described as the sync state for the last 7 days. It is copied
            // without change.
            SetParameter(aComm, ISN_IsEntry, aData.SqlGetIsEntry());
            // The last-update time is taken from the record. This method does not stamp the
            // current time, so the caller must set it before saving if it should change.
            SetParameter(aComm, ISN_LastUpdateTime, aData.SqlGetLastUpdateTime());
            // The ranking fields have no backups. Mobile rank, PC rank, collection time and region
            // are stored together, so all four come from the record's latest ranking values.
            SetParameter(aComm, ISN_RankMobile, aData.SqlGetRankMobile());
            SetParameter(aComm, ISN_RankPC, aData.SqlGetRankPC());
            SetParameter(aComm, ISN_RankTime, aData.SqlGetRankTime());
            // This is the last column. Any field added to the constants above also needs its own
            // SetParameter line here, or the saved row will not carry it.
            SetParameter(aComm, ISN_RankRegion, aData.SqlGetRankRegion());
        }
    }
}
