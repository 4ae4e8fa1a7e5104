/*
 * Holds column-name string constants grouped into seven classes, three of which share most of
 * their keyword names. Every value spells its own field name exactly, so the text and the
 * identifier only stay in step while both are edited together. Most editable names come in pairs
 * with a twin ending in Bak, while status, quality, rank and report names stand alone. Because
 * these are const fields, C# copies each value into every referencing assembly at build time, so
 * changing a value means rebuilding those callers too.
 */
namespace Privonex.ExtensionKeyword.Editor.Model.ColumnName
{
    /// <summary>
    /// 搜狗关键词列设置
    /// </summary>
    public class CSogouKeyword
    {
        #region 常规属性
        /// <summary>
        /// These first ten names repeat, with the same strings, the first ten in CVelsalixKeyword,
        /// and CQH360Keyword has them too plus MobileOnlineStatus, so code that reads a row by
        /// UUID, PlanUUID or GroupUUID uses the same column text whichever of the three classes it
        /// names.
        /// </summary>
        public const string UUID = "UUID";
        public const string ID = "ID";
        public const string PlanUUID = "PlanUUID";
        public const string PlanID = "PlanID";
        public const string GroupUUID = "GroupUUID";
        public const string GroupID = "GroupID";
        public const string ConflictsStatus = "ConflictsStatus";
        public const string RepeatStatus = "RepeatStatus";
        public const string OnlineStatus = "OnlineStatus";
        public const string LocalStatus = "LocalStatus";
        #endregion
        #region 绑定属性
        /// <summary>
        /// In this region most editable names have a twin holding the same text plus the suffix
        /// Bak, for example Tag and TagBak; the quality, reason, IsEntry, CanShow and rank names
        /// have no twin, so code that builds a Bak name by appending the suffix gets a string not
        /// defined here for them.
        /// </summary>
        public const string Tag = "Tag";
        public const string TagBak = "TagBak";
        public const string Word = "Word";
        public const string WordBak = "WordBak";
        public const string WordLength = "WordLength";
        public const string WordLengthBak = "WordLengthBak";
        public const string PinYin = "PinYin";
        public const string PinYinBak = "PinYinBak";
        public const string Price = "Price";
        public const string PriceBak = "PriceBak";
        public const string VisitUrl = "VisitUrl";
        public const string VisitUrlBak = "VisitUrlBak";
        public const string MobileVisitUrl = "MobileVisitUrl";
        public const string MobileVisitUrlBak = "MobileVisitUrlBak";
        public const string MatchType = "MatchType";
        public const string MatchTypeBak = "MatchTypeBak";
        public const string Repeat = "Repeat";
        public const string RepeatBak = "RepeatBak";
        public const string Pause = "Pause";
        public const string PauseBak = "PauseBak";
        public const string MatchPrefer = "MatchPrefer";
        public const string MatchPreferBak = "MatchPreferBak";
        public const string Tabs = "Tabs";
        public const string TabsBak = "TabsBak";
        /// <summary>
        /// Quality and reason are split into PC and Mobile names here, whereas CVelsalixKeyword
        /// keeps a single Quality, Reason and Rank, so code shared between the two classes must
        /// pick the class before it can reference these names.
        /// </summary>
        public const string PCQuality = "PCQuality";
        public const string PCReason = "PCReason";
        public const string MobileQuality = "MobileQuality";
        public const string MobileReason = "MobileReason";
        /// <summary>
        /// IsBackInsert and IsGroupPrice carry Bak twins but BackInsertReason does not, so the
        /// reason name stands alone next to its paired flag.
        /// </summary>
        public const string IsBackInsert = "IsBackInsert";
        public const string IsBackInsertBak = "IsBackInsertBak";
        public const string BackInsertReason = "BackInsertReason";
        public const string IsEntry = "IsEntry";
        public const string IsGroupPrice = "IsGroupPrice";
        public const string IsGroupPriceBak = "IsGroupPriceBak";
        public const string CanShow = "CanShow";
        public const string CanShowReason = "CanShowReason";
        public const string LastUpdateTime = "LastUpdateTime";
        public const string RankMobile = "RankMobile";
        public const string RankPC = "RankPC";
        /// <summary>
        /// RankTime and RankRegion have no PC or Mobile split, unlike RankPC and RankMobile just
        /// above them.
        /// </summary>
        public const string RankTime = "RankTime";
        public const string RankRegion = "RankRegion";
        #endregion
    }
    /// <summary>
    /// 神马关键词列设置
    /// </summary>
    public class CVelsalixKeyword
    {
        #region 常规属性
        public const string UUID = "UUID";
        public const string ID = "ID";
        public const string PlanUUID = "PlanUUID";
        public const string PlanID = "PlanID";
        public const string GroupUUID = "GroupUUID";
        public const string GroupID = "GroupID";
        public const string ConflictsStatus = "ConflictsStatus";
        public const string RepeatStatus = "RepeatStatus";
        public const string OnlineStatus = "OnlineStatus";
        public const string LocalStatus = "LocalStatus";
        #endregion
        #region 绑定属性
        /// <summary>
        /// This class has no MobileVisitUrl, MatchPrefer or IsBackInsert names, so code written
        /// against CSogouKeyword that references them will not compile if it is switched to this
        /// class.
        /// </summary>
        public const string Tag = "Tag";
        public const string TagBak = "TagBak";
        public const string Word = "Word";
        public const string WordBak = "WordBak";
        public const string WordLength = "WordLength";
        public const string WordLengthBak = "WordLengthBak";
        public const string PinYin = "PinYin";
        public const string PinYinBak = "PinYinBak";
        public const string Repeat = "Repeat";
        public const string RepeatBak = "RepeatBak";
        public const string Price = "Price";
        public const string PriceBak = "PriceBak";
        public const string VisitUrl = "VisitUrl";
        public const string VisitUrlBak = "VisitUrlBak";
        public const string MatchType = "MatchType";
        public const string MatchTypeBak = "MatchTypeBak";
        public const string Pause = "Pause";
        public const string PauseBak = "PauseBak";
        public const string Quality = "Quality";
        public const string Reason = "Reason";
        public const string LastUpdateTime = "LastUpdateTime";
        public const string Rank = "Rank";
        public const string RankTime = "RankTime";
        public const string RankRegion = "RankRegion";
        /// <summary>
        /// Tab and Tabs are separate strings here, while CSogouKeyword defines only Tabs and gives
        /// it a TabsBak twin that this class lacks.
        /// </summary>
        public const string Tab = "Tab";
        public const string Tabs = "Tabs";
        #endregion
    }
    /// <summary>
    /// 360关键词列设置
    /// </summary>
    public class CQH360Keyword
    {
        #region 常规属性
        public const string UUID = "UUID";
        public const string ID = "ID";
        public const string PlanUUID = "PlanUUID";
        public const string PlanID = "PlanID";
        public const string GroupUUID = "GroupUUID";
        public const string GroupID = "GroupID";
        public const string ConflictsStatus = "ConflictsStatus";
        public const string RepeatStatus = "RepeatStatus";
        public const string OnlineStatus = "OnlineStatus";
        /// <summary>
        /// MobileOnlineStatus appears in no other class and sits alongside OnlineStatus in the
        /// first region rather than replacing it.
        /// </summary>
        public const string MobileOnlineStatus = "MobileOnlineStatus";
        public const string LocalStatus = "LocalStatus";
        #endregion
        #region 绑定属性
        public const string Tag = "Tag";
        public const string TagBak = "TagBak";
        public const string Pause = "Pause";
        public const string PauseBak = "PauseBak";
        public const string Repeat = "Repeat";
        public const string RepeatBak = "RepeatBak";
        public const string Word = "Word";
        public const string WordBak = "WordBak";
        public const string WordLength = "WordLength";
        public const string WordLengthBak = "WordLengthBak";
        public const string PinYin = "PinYin";
        public const string PinYinBak = "PinYinBak";
        public const string Price = "Price";
        public const string PriceBak = "PriceBak";
        public const string VisitUrl = "VisitUrl";
        public const string VisitUrlBak = "VisitUrlBak";
        public const string MatchType = "MatchType";
        public const string MatchTypeBak = "MatchTypeBak";
        public const string MobileVisitUrl = "MobileVisitUrl";
        public const string MobileVisitUrlBak = "MobileVisitUrlBak";
        public const string Quality = "Quality";
        public const string MobileQuality = "MobileQuality";
        /// <summary>
        /// The lowest-price and left-price names, like Quality and MobileQuality, have no Bak
        /// twins, unlike Price, VisitUrl and MatchType above them.
        /// </summary>
        public const string PCLowestPrice = "PCLowestPrice";
        public const string MobileLowestPrice = "MobileLowestPrice";
        public const string LeftLowestPrice = "LeftLowestPrice";
        public const string LastUpdateTime = "LastUpdateTime";
        public const string RankMobile = "RankMobile";
        public const string RankPC = "RankPC";
        public const string PCLeftThreePrice = "PCLeftThreePrice";
        public const string PCLeftPrice = "PCLeftPrice";
        public const string RankTime = "RankTime";
        public const string RankRegion = "RankRegion";
        /// <summary>
        /// Tab and Tabs are both defined here without Bak partners, the same as in CVelsalixKeyword.
        /// </summary>
        public const string Tab = "Tab";
        public const string Tabs = "Tabs";
        #endregion
    }
    /// <summary>
    /// 关键词报告列设置
    /// </summary>
    public class CKeywordRpt
    {
        /// <summary>
        /// ID is the only identifier name here, and there are no UUID or Bak names; AvgPosition and
        /// MobileAvgPosition are what set this class apart from CPlanRpt, whose other names match
        /// these exactly.
        /// </summary>
        public const string ID = "ID";
        public const string Click = "Click";
        public const string Cost = "Cost";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string ReportDate = "ReportDate";
        public const string DeviceType = "DeviceType";
        public const string AvgPosition = "AvgPosition";
        public const string MobileAvgPosition = "MobileAvgPosition";
        public const string LastUpdateTime = "LastUpdateTime";
    }
    /// <summary>
    /// 推广计划列设置
    /// </summary>
    public class CPlan
    {
        /// <summary>
        /// UUID, ID and the four status names match those in the keyword classes, while ChildStatus
        /// appears in no other class.
        /// </summary>
        public const string UUID = "UUID";
        public const string ID = "ID";
        public const string LocalStatus = "LocalStatus";
        public const string OnlineStatus = "OnlineStatus";
        public const string RepeatStatus = "RepeatStatus";
        public const string ConflictsStatus = "ConflictsStatus";
        public const string ChildStatus = "ChildStatus";
        public const string Tag = "Tag";
        public const string TagBak = "TagBak";
        public const string Name = "Name";
        public const string NameBak = "NameBak";
        public const string PinYin = "PinYin";
        public const string PinYinBak = "PinYinBak";
        public const string Budget = "Budget";
        public const string BudgetBak = "BudgetBak";
        public const string Regions = "Regions";
        public const string RegionsBak = "RegionsBak";
        public const string SearchIntention = "SearchIntention";
        public const string SearchIntentionBak = "SearchIntentionBak";
        public const string Precise = "Precise";
        public const string PreciseBak = "PreciseBak";
        public const string Schedule = "Schedule";
        public const string ScheduleBak = "ScheduleBak";
        public const string StartDate = "StartDate";
        public const string StartDateBak = "StartDateBak";
        public const string EndDate = "EndDate";
        public const string EndDateBak = "EndDateBak";
        public const string ExtendAdType = "ExtendAdType";
        public const string ExtendAdTypeBak = "ExtendAdTypeBak";
        public const string Repeat = "Repeat";
        public const string RepeatBak = "RepeatBak";
        public const string Pause = "Pause";
        public const string PauseBak = "PauseBak";
        public const string PriceRatio = "PriceRatio";
        public const string PriceRatioBak = "PriceRatioBak";
        /// <summary>
        /// Negative and ExactNegative each have a Bak twin, while NegativeCount and
        /// ExactNegativeCount stand alone without one.
        /// </summary>
        public const string Negative = "Negative";
        public const string NegativeBak = "NegativeBak";
        public const string ExactNegative = "ExactNegative";
        public const string ExactNegativeBak = "ExactNegativeBak";
        public const string NegativeCount = "NegativeCount";
        public const string ExactNegativeCount = "ExactNegativeCount";
        /// <summary>
        /// DeviceType has a Bak twin here, unlike the DeviceType names in CKeywordRpt and CPlanRpt,
        /// although all three hold the same text.
        /// </summary>
        public const string DeviceType = "DeviceType";
        public const string DeviceTypeBak = "DeviceTypeBak";
        public const string LastUpdateTime = "LastUpdateTime";
    }
    /// <summary>
    /// 推广计划报告列设置
    /// </summary>
    public class CPlanRpt
    {
        public const string ID = "ID";
        public const string Click = "Click";
        public const string Cost = "Cost";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string ReportDate = "ReportDate";
        public const string DeviceType = "DeviceType";
        /// <summary>
        /// LastUpdateTime appears with identical text in all six other classes; only CUUID lacks
        /// it.
        /// </summary>
        public const string LastUpdateTime = "LastUpdateTime";
    }

    /// <summary>
    /// Holds UUID alone, with the same text as the UUID fields of CSogouKeyword, CVelsalixKeyword,
    /// CQH360Keyword and CPlan, so code that needs only that column can refer here without naming
    /// one of those classes.
    /// </summary>
    public class CUUID
    {
        public const string UUID = "UUID";
    }
}
