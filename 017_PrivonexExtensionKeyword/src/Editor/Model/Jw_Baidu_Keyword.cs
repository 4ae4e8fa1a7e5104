/*
 * Holds one keyword record for an editor: its own identity, the plan and group it sits under,
 * editable values that mostly come in current and Bak pairs, and read-only quality, reliability
 * and bid-guide figures. Each value lives in a private backing field. A property exposes it and
 * its setter raises PropertyChanged for data binding. For most fields, a SqlSet method converts a
 * raw database object and writes the field without any notification, and a SqlGet method returns
 * it in storage form. Copy pulls values from another instance through the property setters, and
 * TableName and Primarykey name the table and its key column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Privonex.ExtensionKeyword.Editor.Enum;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// 百度推广-关键词管理
    /// </summary>
    public class JW_Baidu_Keyword : INotifyPropertyChanged
    {
        #region  定义字段属性

        /// <summary>
        /// Backing field for UUID, the one column listed in Primarykey. The UUID property writes it
        /// and notifies listeners, while SqlSetUUID writes it silently.
        /// </summary>
        private long v_UUID;
        /// <summary>
        /// ID is held apart from UUID. The class never derives one from the other, so each must be
        /// set on its own.
        /// </summary>
        private long v_ID;

        /// <summary>
        /// The plan and group pairs below store only numbers that point at the owning plan and
        /// group. Nothing here checks that they match an existing plan or group.
        /// </summary>
        private long v_PlanUUID;
        private long v_PlanID;

        private long v_GroupUUID;
        private long v_GroupID;

        /// <summary>
        /// ConflictsStatus and RepeatStatus are plain ints rather than enums. They start at 0
        /// because the constructor leaves them alone, and SqlSet converts them with
        /// Convert.ToInt32.
        /// </summary>
        private int v_ConflictsStatus;
        private int v_RepeatStatus;
        /// <summary>
        /// Stored as an enum here, but SqlGetOnlineStatus hands it out as a short.
        /// SqlSetOnlineStatus expects a boxed short.
        /// </summary>
        private  EBaiduOnlineStatus v_OnlineStatus;
        private  string v_LocalStatus;
        /// <summary>
        /// Many editable values have a Bak twin, such as Tag and TagBak or Word and WordBak. This
        /// class only stores, copies and converts both sides of each pair. It never compares them
        /// or restores one from the other.
        /// </summary>
        private ETagType v_Tag;
        private ETagType v_TagBak;
        private string v_Word;
        private string v_WordBak;
        /// <summary>
        /// WordLength is a stored number, not computed from Word. Changing Word leaves WordLength
        /// untouched until someone sets it too.
        /// </summary>
        private long v_WordLength;
        private long v_WordLengthBak;
        private string v_PinYin;
        private string v_PinYinBak;
        private double v_Price;
        private double v_PriceBak;
        private string v_VisitUrl;
        private string v_VisitUrlBak;
        private string v_MobileVisitUrl;
        private string v_MobileVisitUrlBak;
        /// <summary>
        /// MatchType is held as an int. SqlSetMatchType unboxes it as an int, and SqlGetMatchType
        /// narrows it to a short.
        /// </summary>
        private int v_MatchType;
        private int v_MatchTypeBak;
        private long v_Repeat;
        private long v_RepeatBak;
        /// <summary>
        /// RepeatAll and RepeatAllBak are reachable only through their properties. The class has no
        /// SqlSet or SqlGet pair for them.
        /// </summary>
        private long v_RepeatAll;
        private long v_RepeatAllBak;
        private EPause v_Pause;
        private EPause v_PauseBak;
        private EKeywordMatchPrefer v_MatchPrefer;
        private EKeywordMatchPrefer v_MatchPreferBak;
        private string v_Tabs;
        private string v_TabsBak;
        /// <summary>
        /// The PC and mobile quality figures have no Bak twin. Their properties accept any long or
        /// short, so the 0-7 range in the remarks below is not enforced here.
        /// </summary>
        private long v_PCQuality;
        private short v_PCReliable;
        private short v_PCReason;
        /// <summary>
        /// PCScale and MobileScale are kept as opaque strings. This class never parses them.
        /// </summary>
        private string v_PCScale;
        private long v_MobileQuality;
        private short v_MobileReliable;
        private short v_MobileReason;
        private string v_MobileScale;
        /// <summary>
        /// The three price-guide fields are doubles with no Bak twin. They start at 0 and change
        /// only through their setters, SqlSet methods or Copy.
        /// </summary>
        private double v_LeftPriceGuide;
        private double v_Left3PriceGuide;
        private double v_MobilePriceGuide;
        private long v_PCEstimatedClickRate;
        private long v_PCBusinessRelationship;
        private long v_PCLandPageExperience;
        private long v_MobileEstimatedClickRate;
        private long v_MobileBusinessRelationship;
        private long v_MobileLandPageExperience;
        /// <summary>
        /// LastUpdateTime is set once by the constructor. After that it changes only when assigned,
        /// and other property setters never refresh it.
        /// </summary>
        private DateTime v_LastUpdateTime;
        private string v_MiniProgramUrl;
        private string v_MiniProgramUrlBak;

        #endregion

        /// <summary>
        /// Fills in defaults so a fresh record has no null strings. Numeric fields stay at 0, and
        /// Tag, Pause and MatchPrefer stay at whatever enum value has the number 0.
        /// </summary>
        public JW_Baidu_Keyword()
        {
            #region  初始化默认值属性

            // OnlineStatus is the only enum given an explicit starting value.
            this.v_OnlineStatus = EBaiduOnlineStatus.None;
            // Every string field starts empty instead of null, so reading Word.Length or similar
            // on a new instance does not throw. A setter or SqlSet method can still put null back.
            this.v_LocalStatus = String.Empty;
            this.v_Word = String.Empty;
            this.v_WordBak = String.Empty;
            this.v_PinYin = String.Empty;
            this.v_PinYinBak = String.Empty;
            this.v_VisitUrl = String.Empty;
            this.v_VisitUrlBak = String.Empty;
            this.v_MobileVisitUrl = String.Empty;
            this.v_MobileVisitUrlBak = String.Empty;
            this.v_Tabs = String.Empty;
            this.v_TabsBak = String.Empty;
            this.v_PCScale = String.Empty;
            this.v_MobileScale = String.Empty;
            // DateTime.Now is local time taken at construction. Two records built a moment apart
            // get different stamps, and SqlSetLastUpdateTime or Copy replaces this value.
            this.v_LastUpdateTime = DateTime.Now;
            this.v_MiniProgramUrl = String.Empty;
            this.v_MiniProgramUrlBak = String.Empty;

            #endregion
        }

        #region  定义属性

        /// <summary>
        /// UUID标示
        /// </summary>
		public virtual long UUID
		{
			 // Each property getter returns its backing field directly, with no conversion or lazy
			 // load.
			 get { return v_UUID; }
           // Each setter stores the value and then raises PropertyChanged, even when the new value
           // equals the old one. Assigning the same UUID twice therefore fires two events.
           set
           {
                v_UUID = value;
                // The property name is passed as a literal string. Renaming a property without
                // changing this text would notify bindings under the old name.
                NotifyPropertyChanged("UUID");
			}
		}
        /// <summary>
        /// 用户添加KeywordID
        /// </summary>
		public virtual long ID
		{
			 get { return v_ID; }
           set
           {
                v_ID = value;
                NotifyPropertyChanged("ID");
			}
		}
        /// <summary>
        /// 用户计划UUID标示
        /// </summary>
		public virtual long PlanUUID
		{
			 get { return v_PlanUUID; }
           set
           {
                // No setter in this class checks ranges or relations, so PlanUUID may be set to 0
                // or to a negative value.
                v_PlanUUID = value;
                NotifyPropertyChanged("PlanUUID");
			}
		}
        /// <summary>
        /// 用户计划ID
        /// </summary>
		public virtual long PlanID
		{
			 get { return v_PlanID; }
           set
           {
                v_PlanID = value;
                NotifyPropertyChanged("PlanID");
			}
		}
        /// <summary>
        /// 用户单元UUID标示
        /// </summary>
		public virtual long GroupUUID
		{
			 get { return v_GroupUUID; }
           set
           {
                v_GroupUUID = value;
                NotifyPropertyChanged("GroupUUID");
			}
		}
        /// <summary>
        /// 用户单元ID
        /// </summary>
		public virtual long GroupID
		{
			 get { return v_GroupID; }
           set
           {
                v_GroupID = value;
                NotifyPropertyChanged("GroupID");
			}
		}
        /// <summary>
        /// 冲突状态
        /// </summary>
        /// <remarks>
        /// 145-冲突且未解决
        /// </remarks>
		public virtual int ConflictsStatus
		{
			 get { return v_ConflictsStatus; }
           set
           {
                v_ConflictsStatus = value;
                NotifyPropertyChanged("ConflictsStatus");
			}
		}
        /// <summary>
        /// 重复状态
        /// </summary>
        /// <remarks>
        /// 145-重复且未解决
        /// </remarks>
		public virtual int RepeatStatus
		{
			 get { return v_RepeatStatus; }
           set
           {
                v_RepeatStatus = value;
                NotifyPropertyChanged("RepeatStatus");
			}
		}
        /// <summary>
        /// 在线状态
        /// </summary>
		public virtual EBaiduOnlineStatus OnlineStatus
		{
			 get { return v_OnlineStatus; }
           set
           {
                v_OnlineStatus = value;
                NotifyPropertyChanged("OnlineStatus");
			}
		}
        /// <summary>
        /// 本地状态
        /// </summary>
		public virtual string LocalStatus
		{
			 get { return v_LocalStatus; }
           set
           {
                // LocalStatus accepts any string, including null, and nothing here restricts it to
                // a fixed set of values.
                v_LocalStatus = value;
                NotifyPropertyChanged("LocalStatus");
			}
		}
        /// <summary>
        /// 标签
        /// </summary>
		public virtual ETagType Tag
		{
			 get { return v_Tag; }
           set
           {
                v_Tag = value;
                NotifyPropertyChanged("Tag");
			}
		}
        /// <summary>
        /// 标签BAK
        /// </summary>
		public virtual ETagType TagBak
		{
			 get { return v_TagBak; }
           set
           {
                v_TagBak = value;
                NotifyPropertyChanged("TagBak");
			}
		}
        /// <summary>
        /// 关键词
        /// </summary>
		public virtual string Word
		{
			 get { return v_Word; }
           set
           {
                // Setting Word changes neither WordLength nor PinYin. Callers that rely on those
                // staying in step must set them as well.
                v_Word = value;
                NotifyPropertyChanged("Word");
			}
		}
        /// <summary>
        /// 关键词BAK
        /// </summary>
		public virtual string WordBak
		{
			 get { return v_WordBak; }
           set
           {
                v_WordBak = value;
                NotifyPropertyChanged("WordBak");
			}
		}
        /// <summary>
        /// 关键词长度
        /// </summary>
		public virtual long WordLength
		{
			 get { return v_WordLength; }
           set
           {
                v_WordLength = value;
                NotifyPropertyChanged("WordLength");
			}
		}
        /// <summary>
        /// 关键词长度BAK
        /// </summary>
		public virtual long WordLengthBak
		{
			 get { return v_WordLengthBak; }
           set
           {
                v_WordLengthBak = value;
                NotifyPropertyChanged("WordLengthBak");
			}
		}
        /// <summary>
        /// 拼音缩写
        /// </summary>
		public virtual string PinYin
		{
			 get { return v_PinYin; }
           set
           {
                v_PinYin = value;
                NotifyPropertyChanged("PinYin");
			}
		}
        /// <summary>
        /// 拼音缩写
        /// </summary>
		public virtual string PinYinBak
		{
			 get { return v_PinYinBak; }
           set
           {
                v_PinYinBak = value;
                NotifyPropertyChanged("PinYinBak");
			}
		}
        /// <summary>
        /// 关键词出价
        /// </summary>
		public virtual double Price
		{
			 get { return v_Price; }
           set
           {
                // Price is a double, so a bid like 0.1 is stored as the nearest binary value. Any
                // rounding for display or storage happens outside this class.
                v_Price = value;
                NotifyPropertyChanged("Price");
			}
		}
        /// <summary>
        /// 关键词出价BAK
        /// </summary>
		public virtual double PriceBak
		{
			 get { return v_PriceBak; }
           set
           {
                v_PriceBak = value;
                NotifyPropertyChanged("PriceBak");
			}
		}
        /// <summary>
        /// PC访问URL
        /// </summary>
		public virtual string VisitUrl
		{
			 get { return v_VisitUrl; }
           set
           {
                v_VisitUrl = value;
                NotifyPropertyChanged("VisitUrl");
			}
		}
        /// <summary>
        /// PC访问URLBAK
        /// </summary>
		public virtual string VisitUrlBak
		{
			 get { return v_VisitUrlBak; }
           set
           {
                v_VisitUrlBak = value;
                NotifyPropertyChanged("VisitUrlBak");
			}
		}
        /// <summary>
        /// 移动访问URL
        /// </summary>
		public virtual string MobileVisitUrl
		{
			 get { return v_MobileVisitUrl; }
           set
           {
                v_MobileVisitUrl = value;
                NotifyPropertyChanged("MobileVisitUrl");
			}
		}
        /// <summary>
        /// 移动访问URLBAK
        /// </summary>
		public virtual string MobileVisitUrlBak
		{
			 get { return v_MobileVisitUrlBak; }
           set
           {
                v_MobileVisitUrlBak = value;
                NotifyPropertyChanged("MobileVisitUrlBak");
			}
		}
        /// <summary>
        /// 百度关键词匹配方式
        /// </summary>
		public virtual int MatchType
		{
			 get { return v_MatchType; }
           set
           {
                // Any int may be stored here. Later, SqlGetMatchType narrows it with an unchecked
                // cast to short.
                v_MatchType = value;
                NotifyPropertyChanged("MatchType");
			}
		}
        /// <summary>
        /// 百度关键词匹配方式BAK
        /// </summary>
		public virtual int MatchTypeBak
		{
			 get { return v_MatchTypeBak; }
           set
           {
                v_MatchTypeBak = value;
                NotifyPropertyChanged("MatchTypeBak");
			}
		}
        /// <summary>
        /// 关键词重复数
        /// </summary>
		public virtual long Repeat
		{
			 get { return v_Repeat; }
           set
           {
                // Repeat is written as given. Nothing here compares it with RepeatStatus.
                v_Repeat = value;
                NotifyPropertyChanged("Repeat");
			}
		}
        /// <summary>
        /// 关键词重复数BAK
        /// </summary>
		public virtual long RepeatBak
		{
			 get { return v_RepeatBak; }
           set
           {
                v_RepeatBak = value;
                NotifyPropertyChanged("RepeatBak");
			}
		}
        /// <summary>
        /// 关键词重复数ALL
        /// </summary>
		public virtual long RepeatAll
		{
			 get { return v_RepeatAll; }
           set
           {
                v_RepeatAll = value;
                NotifyPropertyChanged("RepeatAll");
			}
		}
        /// <summary>
        /// 关键词重复数ALLBAK
        /// </summary>
		public virtual long RepeatAllBak
		{
			 get { return v_RepeatAllBak; }
           set
           {
                v_RepeatAllBak = value;
                NotifyPropertyChanged("RepeatAllBak");
			}
		}
        /// <summary>
        /// 是否暂停
        /// </summary>
        /// <remarks>
        /// 1-未暂停  2-暂停  3-暂停 无搜索量
        /// </remarks>
		public virtual EPause Pause
		{
			 get { return v_Pause; }
           set
           {
                // The enum value is stored as is, and the setter does not check that it is one of
                // the values listed in the remarks.
                v_Pause = value;
                NotifyPropertyChanged("Pause");
			}
		}
        /// <summary>
        /// 是否暂停BAK
        /// </summary>
        /// <remarks>
        /// 1-未暂停  2-暂停  3-暂停 无搜索量
        /// </remarks>
		public virtual EPause PauseBak
		{
			 get { return v_PauseBak; }
           set
           {
                v_PauseBak = value;
                NotifyPropertyChanged("PauseBak");
			}
		}
        /// <summary>
        /// 精确匹配类型
        /// </summary>
        /// <remarks>
        /// 0:仅有变体 1-仅有原词 2-两者兼有
        /// </remarks>
		public virtual EKeywordMatchPrefer MatchPrefer
		{
			 get { return v_MatchPrefer; }
           set
           {
                v_MatchPrefer = value;
                NotifyPropertyChanged("MatchPrefer");
			}
		}
        /// <summary>
        /// 精确匹配类型Bak
        /// </summary>
        /// <remarks>
        /// 0:仅有变体 1-仅有原词 2-两者兼有
        /// </remarks>
		public virtual EKeywordMatchPrefer MatchPreferBak
		{
			 get { return v_MatchPreferBak; }
           set
           {
                v_MatchPreferBak = value;
                NotifyPropertyChanged("MatchPreferBak");
			}
		}
        /// <summary>
        /// 关键词所有页签标题，用英文逗号隔开
        /// </summary>
		public virtual string Tabs
		{
			 get { return v_Tabs; }
           set
           {
                // Tabs holds the whole comma-separated list as one string. The class never splits
                // or trims it, so adding or removing a tab means rewriting the string.
                v_Tabs = value;
                NotifyPropertyChanged("Tabs");
			}
		}
        /// <summary>
        /// 关键词所有页签标题，用英文逗号隔开Bak
        /// </summary>
		public virtual string TabsBak
		{
			 get { return v_TabsBak; }
           set
           {
                v_TabsBak = value;
                NotifyPropertyChanged("TabsBak");
			}
		}
        /// <summary>
        /// PC质量度
        /// </summary>
        /// <remarks>
        /// 0-7
        /// </remarks>
		public virtual long PCQuality
		{
			 get { return v_PCQuality; }
           set
           {
                // The 0-7 range in the remarks is not checked. A value of 9 is stored and
                // announced like any other.
                v_PCQuality = value;
                NotifyPropertyChanged("PCQuality");
			}
		}
        /// <summary>
        /// 创意可靠性
        /// </summary>
        /// <remarks>
        /// 1-优 2-良 3-中 4-较低
        /// </remarks>
		public virtual short PCReliable
		{
			 get { return v_PCReliable; }
           set
           {
                v_PCReliable = value;
                NotifyPropertyChanged("PCReliable");
			}
		}
        /// <summary>
        /// 建议
        /// </summary>
		public virtual short PCReason
		{
			 get { return v_PCReason; }
           set
           {
                v_PCReason = value;
                NotifyPropertyChanged("PCReason");
			}
		}
        /// <summary>
        /// PC市场平均出价范围
        /// </summary>
        /// <remarks>
        /// 第1位~第2位 最高~最低；第3位~第4位 最高；第5位~第6位 最低!1-2表示最高30，最低1.5|2-2最高到1.2|2-0最高到1.2|0-0无建议|3-1最高建议小于1.5|3-2最高建议小于1.2
        /// </remarks>
		public virtual string PCScale
		{
			 get { return v_PCScale; }
           set
           {
                v_PCScale = value;
                NotifyPropertyChanged("PCScale");
			}
		}
        /// <summary>
        /// Mobile质量度
        /// </summary>
        /// <remarks>
        /// 0-7
        /// </remarks>
		public virtual long MobileQuality
		{
			 get { return v_MobileQuality; }
           set
           {
                v_MobileQuality = value;
                NotifyPropertyChanged("MobileQuality");
			}
		}
        /// <summary>
        /// 创意可靠性
        /// </summary>
        /// <remarks>
        /// 1-优 2-良 3-中 4-较低
        /// </remarks>
		public virtual short MobileReliable
		{
			 get { return v_MobileReliable; }
           set
           {
                v_MobileReliable = value;
                NotifyPropertyChanged("MobileReliable");
			}
		}
        /// <summary>
        /// 建议
        /// </summary>
		public virtual short MobileReason
		{
			 get { return v_MobileReason; }
           set
           {
                v_MobileReason = value;
                NotifyPropertyChanged("MobileReason");
			}
		}
        /// <summary>
        /// Mobile市场平均出价范围
        /// </summary>
        /// <remarks>
        /// 第1位~第2位 最高~最低；第3位~第4位 最高；第5位~第6位 最低!1-2表示最高30，最低1.5|2-2最高到1.2|2-0最高到1.2|0-0无建议|3-1最高建议小于1.5|3-2最高建议小于1.2
        /// </remarks>
		public virtual string MobileScale
		{
			 get { return v_MobileScale; }
           set
           {
                v_MobileScale = value;
                NotifyPropertyChanged("MobileScale");
			}
		}
        /// <summary>
        /// 预计左侧第一位
        /// </summary>
		public virtual double LeftPriceGuide
		{
			 get { return v_LeftPriceGuide; }
           set
           {
                v_LeftPriceGuide = value;
                NotifyPropertyChanged("LeftPriceGuide");
			}
		}
        /// <summary>
        /// 预计左侧前三位
        /// </summary>
		public virtual double Left3PriceGuide
		{
			 get { return v_Left3PriceGuide; }
           set
           {
                v_Left3PriceGuide = value;
                NotifyPropertyChanged("Left3PriceGuide");
			}
		}
        /// <summary>
        /// 预计首页
        /// </summary>
		public virtual double MobilePriceGuide
		{
			 get { return v_MobilePriceGuide; }
           set
           {
                v_MobilePriceGuide = value;
                NotifyPropertyChanged("MobilePriceGuide");
			}
		}
        /// <summary>
        /// PC预估点击率
        /// </summary>
        /// <remarks>
        /// 0-7
        /// </remarks>
		public virtual long PCEstimatedClickRate
		{
			 get { return v_PCEstimatedClickRate; }
           set
           {
                v_PCEstimatedClickRate = value;
                NotifyPropertyChanged("PCEstimatedClickRate");
			}
		}
        /// <summary>
        /// PC推广相关性
        /// </summary>
		public virtual long PCBusinessRelationship
		{
			 get { return v_PCBusinessRelationship; }
           set
           {
                v_PCBusinessRelationship = value;
                NotifyPropertyChanged("PCBusinessRelationship");
			}
		}
        /// <summary>
        /// PC落地页体验
        /// </summary>
		public virtual long PCLandPageExperience
		{
			 get { return v_PCLandPageExperience; }
           set
           {
                v_PCLandPageExperience = value;
                NotifyPropertyChanged("PCLandPageExperience");
			}
		}
        /// <summary>
        /// Mobile预估点击率
        /// </summary>
        /// <remarks>
        /// 0-7
        /// </remarks>
		public virtual long MobileEstimatedClickRate
		{
			 get { return v_MobileEstimatedClickRate; }
           set
           {
                v_MobileEstimatedClickRate = value;
                NotifyPropertyChanged("MobileEstimatedClickRate");
			}
		}
        /// <summary>
        /// Mobile推广相关性
        /// </summary>
		public virtual long MobileBusinessRelationship
		{
			 get { return v_MobileBusinessRelationship; }
           set
           {
                v_MobileBusinessRelationship = value;
                NotifyPropertyChanged("MobileBusinessRelationship");
			}
		}
        /// <summary>
        /// Mobile落地页体验
        /// </summary>
		public virtual long MobileLandPageExperience
		{
			 get { return v_MobileLandPageExperience; }
           set
           {
                v_MobileLandPageExperience = value;
                NotifyPropertyChanged("MobileLandPageExperience");
			}
		}
        /// <summary>
        /// 属性最后更新时间
        /// </summary>
		public virtual DateTime LastUpdateTime
		{
			 get { return v_LastUpdateTime; }
           set
           {
                // Like every other setter, this one notifies, and assigning a value does not touch
                // any other field.
                v_LastUpdateTime = value;
                NotifyPropertyChanged("LastUpdateTime");
			}
		}
        /// <summary>
        /// 小程序推广访问URL
        /// </summary>
		public virtual string MiniProgramUrl
		{
			 get { return v_MiniProgramUrl; }
           set
           {
                v_MiniProgramUrl = value;
                NotifyPropertyChanged("MiniProgramUrl");
			}
		}
        /// <summary>
        /// 小程序推广访问URLBak
        /// </summary>
		public virtual string MiniProgramUrlBak
		{
			 get { return v_MiniProgramUrlBak; }
           set
           {
                v_MiniProgramUrlBak = value;
                NotifyPropertyChanged("MiniProgramUrlBak");
			}
		}

        #endregion

        /// <summary>
        /// 表名
        /// </summary>
        public static readonly string TableName = "JW_Baidu_Keyword";
        /// <summary>
        /// 表主键
        /// </summary>
        public static readonly List<string> Primarykey = new List<string>
        {
            "UUID"
        };

        #region 通知属性变化
        /// <summary>
        /// Listeners attach here, typically a binding layer. The event carries only the property
        /// name, not the old or new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every property setter and, through them, Copy call this method. It is public, so outside
        /// code can also raise an event for a named property without changing it.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            // With no subscriber the event field is null, and the method returns without doing
            // anything.
            if (PropertyChanged != null)
            {
                // The sender is this record, and the argument holds the string the caller passed,
                // with no check that a property of that name exists.
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// 数据复制
        /// </summary>
        /// <param name="aSource">数据源</param>
        public virtual void Copy(JW_Baidu_Keyword aSource)
        {
            // A null source makes Copy do nothing and leaves this record unchanged, without
            // throwing.
            if (aSource != null)
            {
                // Values go through the public setters, not the fields. Each assignment raises its
                // own PropertyChanged, so a bound view sees one event per copied value. UUID is
                // copied as well, so afterwards this record carries the source's key.
                this.UUID = aSource.UUID;

                this.ID = aSource.ID;

                this.PlanUUID = aSource.PlanUUID;

                this.PlanID = aSource.PlanID;

                this.GroupUUID = aSource.GroupUUID;

                this.GroupID = aSource.GroupID;

                this.ConflictsStatus = aSource.ConflictsStatus;

                this.RepeatStatus = aSource.RepeatStatus;

                this.OnlineStatus = aSource.OnlineStatus;

                this.LocalStatus = aSource.LocalStatus;

                this.Tag = aSource.Tag;

                this.TagBak = aSource.TagBak;

                // Strings are assigned by reference. Because .NET strings are immutable, later
                // changes to the source's Word replace its reference and do not alter this record.
                this.Word = aSource.Word;

                this.WordBak = aSource.WordBak;

                this.WordLength = aSource.WordLength;

                this.WordLengthBak = aSource.WordLengthBak;

                this.PinYin = aSource.PinYin;

                this.PinYinBak = aSource.PinYinBak;

                this.Price = aSource.Price;

                this.PriceBak = aSource.PriceBak;

                this.VisitUrl = aSource.VisitUrl;

                this.VisitUrlBak = aSource.VisitUrlBak;

                this.MobileVisitUrl = aSource.MobileVisitUrl;

                this.MobileVisitUrlBak = aSource.MobileVisitUrlBak;

                this.MatchType = aSource.MatchType;

                this.MatchTypeBak = aSource.MatchTypeBak;

                this.Repeat = aSource.Repeat;

                this.RepeatBak = aSource.RepeatBak;

                // Enum values copy as plain values, so the two records stay independent after the
                // call.
                this.Pause = aSource.Pause;

                this.PauseBak = aSource.PauseBak;

                this.MatchPrefer = aSource.MatchPrefer;

                this.MatchPreferBak = aSource.MatchPreferBak;

                this.Tabs = aSource.Tabs;

                this.TabsBak = aSource.TabsBak;

                this.PCQuality = aSource.PCQuality;

                this.PCReliable = aSource.PCReliable;

                this.PCReason = aSource.PCReason;

                this.PCScale = aSource.PCScale;

                this.MobileQuality = aSource.MobileQuality;

                this.MobileReliable = aSource.MobileReliable;

                this.MobileReason = aSource.MobileReason;

                this.MobileScale = aSource.MobileScale;

                this.LeftPriceGuide = aSource.LeftPriceGuide;

                this.Left3PriceGuide = aSource.Left3PriceGuide;

                this.MobilePriceGuide = aSource.MobilePriceGuide;

                this.PCEstimatedClickRate = aSource.PCEstimatedClickRate;

                this.PCBusinessRelationship = aSource.PCBusinessRelationship;

                this.PCLandPageExperience = aSource.PCLandPageExperience;

                this.MobileEstimatedClickRate = aSource.MobileEstimatedClickRate;

                this.MobileBusinessRelationship = aSource.MobileBusinessRelationship;

                this.MobileLandPageExperience = aSource.MobileLandPageExperience;

                // The source's timestamp is copied as is. Copy does not stamp the current time.
                this.LastUpdateTime = aSource.LastUpdateTime;

                this.MiniProgramUrl = aSource.MiniProgramUrl;

                this.MiniProgramUrlBak = aSource.MiniProgramUrlBak;
            }
        }

        /// <summary>
        /// 数据库UUID标示赋值
        /// </summary>
        /// <param name="value">UUID标示赋值</param>
        public virtual void SqlSetUUID(object value)
		{
			// The SqlSet methods write straight to the backing field and raise no PropertyChanged.
			// Convert.ToInt64 turns null into 0, parses strings with the current culture, rounds
			// doubles to the nearest even number (2.5 gives 2), and throws on DBNull.
			v_UUID = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库用户添加KeywordID赋值
        /// </summary>
        /// <param name="value">用户添加KeywordID赋值</param>
        public virtual void SqlSetID(object value)
		{
			v_ID = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库用户计划UUID标示赋值
        /// </summary>
        /// <param name="value">用户计划UUID标示赋值</param>
        public virtual void SqlSetPlanUUID(object value)
		{
			v_PlanUUID = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库用户计划ID赋值
        /// </summary>
        /// <param name="value">用户计划ID赋值</param>
        public virtual void SqlSetPlanID(object value)
		{
			v_PlanID = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库用户单元UUID标示赋值
        /// </summary>
        /// <param name="value">用户单元UUID标示赋值</param>
        public virtual void SqlSetGroupUUID(object value)
		{
			v_GroupUUID = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库用户单元ID赋值
        /// </summary>
        /// <param name="value">用户单元ID赋值</param>
        public virtual void SqlSetGroupID(object value)
		{
			v_GroupID = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库冲突状态赋值
        /// </summary>
        /// <param name="value">冲突状态赋值</param>
        public virtual void SqlSetConflictsStatus(object value)
		{
			// Convert.ToInt32 behaves like the Int64 case but throws OverflowException when the
			// value does not fit in an int, for example a boxed long of 3000000000.
			v_ConflictsStatus = Convert.ToInt32(value);
		}

        /// <summary>
        /// 数据库重复状态赋值
        /// </summary>
        /// <param name="value">重复状态赋值</param>
        public virtual void SqlSetRepeatStatus(object value)
		{
			v_RepeatStatus = Convert.ToInt32(value);
		}

        /// <summary>
        /// 数据库在线状态赋值
        /// </summary>
        /// <param name="value">在线状态赋值</param>
        public virtual void SqlSetOnlineStatus(object value)
		{
			// This is an unboxing cast, so the object must be a boxed short. A boxed int or long
			// of the same number throws InvalidCastException, and null throws
			// NullReferenceException.
			v_OnlineStatus = (EBaiduOnlineStatus)(short)value;
		}

        /// <summary>
        /// 数据库本地状态赋值
        /// </summary>
        /// <param name="value">本地状态赋值</param>
        public virtual void SqlSetLocalStatus(object value)
		{
			// Convert.ToString returns an empty string for null, and DBNull also comes out empty.
			// Numbers are formatted with the current culture.
			v_LocalStatus = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库标签赋值
        /// </summary>
        /// <param name="value">标签赋值</param>
        public virtual void SqlSetTag(object value)
		{
			// Tag and TagBak follow the same rule as OnlineStatus and accept only a boxed short.
			v_Tag = (ETagType)(short)value;
		}

        /// <summary>
        /// 数据库标签BAK赋值
        /// </summary>
        /// <param name="value">标签BAK赋值</param>
        public virtual void SqlSetTagBak(object value)
		{
			v_TagBak = (ETagType)(short)value;
		}

        /// <summary>
        /// 数据库关键词赋值
        /// </summary>
        /// <param name="value">关键词赋值</param>
        public virtual void SqlSetWord(object value)
		{
			v_Word = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库关键词BAK赋值
        /// </summary>
        /// <param name="value">关键词BAK赋值</param>
        public virtual void SqlSetWordBak(object value)
		{
			v_WordBak = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库关键词长度赋值
        /// </summary>
        /// <param name="value">关键词长度赋值</param>
        public virtual void SqlSetWordLength(object value)
		{
			// The stored length is taken from the database value as given and is not checked
			// against the stored Word.
			v_WordLength = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库关键词长度BAK赋值
        /// </summary>
        /// <param name="value">关键词长度BAK赋值</param>
        public virtual void SqlSetWordLengthBak(object value)
		{
			v_WordLengthBak = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库拼音缩写赋值
        /// </summary>
        /// <param name="value">拼音缩写赋值</param>
        public virtual void SqlSetPinYin(object value)
		{
			v_PinYin = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库拼音缩写赋值
        /// </summary>
        /// <param name="value">拼音缩写赋值</param>
        public virtual void SqlSetPinYinBak(object value)
		{
			v_PinYinBak = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库关键词出价赋值
        /// </summary>
        /// <param name="value">关键词出价赋值</param>
        public virtual void SqlSetPrice(object value)
		{
			v_Price = Convert.ToDouble(value);
		}

        /// <summary>
        /// 数据库关键词出价BAK赋值
        /// </summary>
        /// <param name="value">关键词出价BAK赋值</param>
        public virtual void SqlSetPriceBak(object value)
		{
			v_PriceBak = Convert.ToDouble(value);
		}

        /// <summary>
        /// 数据库PC访问URL赋值
        /// </summary>
        /// <param name="value">PC访问URL赋值</param>
        public virtual void SqlSetVisitUrl(object value)
		{
			v_VisitUrl = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库PC访问URLBAK赋值
        /// </summary>
        /// <param name="value">PC访问URLBAK赋值</param>
        public virtual void SqlSetVisitUrlBak(object value)
		{
			v_VisitUrlBak = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库移动访问URL赋值
        /// </summary>
        /// <param name="value">移动访问URL赋值</param>
        public virtual void SqlSetMobileVisitUrl(object value)
		{
			v_MobileVisitUrl = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库移动访问URLBAK赋值
        /// </summary>
        /// <param name="value">移动访问URLBAK赋值</param>
        public virtual void SqlSetMobileVisitUrlBak(object value)
		{
			v_MobileVisitUrlBak = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库百度关键词匹配方式赋值
        /// </summary>
        /// <param name="value">百度关键词匹配方式赋值</param>
        public virtual void SqlSetMatchType(object value)
		{
			// A direct unboxing cast, so only a boxed int is accepted. A boxed short, long or
			// decimal throws InvalidCastException.
			v_MatchType = (int)value;
		}

        /// <summary>
        /// 数据库百度关键词匹配方式BAK赋值
        /// </summary>
        /// <param name="value">百度关键词匹配方式BAK赋值</param>
        public virtual void SqlSetMatchTypeBak(object value)
		{
			v_MatchTypeBak = (int)value;
		}

        /// <summary>
        /// 数据库关键词重复数赋值
        /// </summary>
        /// <param name="value">关键词重复数赋值</param>
        public virtual void SqlSetRepeat(object value)
		{
			v_Repeat = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库关键词重复数BAK赋值
        /// </summary>
        /// <param name="value">关键词重复数BAK赋值</param>
        public virtual void SqlSetRepeatBak(object value)
		{
			v_RepeatBak = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库是否暂停赋值
        /// </summary>
        /// <param name="value">是否暂停赋值</param>
        public virtual void SqlSetPause(object value)
		{
			// Pause and PauseBak need a boxed short, the same form that SqlGetPause returns.
			v_Pause = (EPause)(short)value;
		}

        /// <summary>
        /// 数据库是否暂停BAK赋值
        /// </summary>
        /// <param name="value">是否暂停BAK赋值</param>
        public virtual void SqlSetPauseBak(object value)
		{
			v_PauseBak = (EPause)(short)value;
		}

        /// <summary>
        /// 数据库精确匹配类型赋值
        /// </summary>
        /// <param name="value">精确匹配类型赋值</param>
        public virtual void SqlSetMatchPrefer(object value)
		{
			// MatchPrefer also needs a boxed short on the way in, even though SqlGetMatchPrefer
			// hands back the enum itself.
			v_MatchPrefer = (EKeywordMatchPrefer)(short)value;
		}

        /// <summary>
        /// 数据库精确匹配类型Bak赋值
        /// </summary>
        /// <param name="value">精确匹配类型Bak赋值</param>
        public virtual void SqlSetMatchPreferBak(object value)
		{
			v_MatchPreferBak = (EKeywordMatchPrefer)(short)value;
		}

        /// <summary>
        /// 数据库关键词所有页签标题，用英文逗号隔开赋值
        /// </summary>
        /// <param name="value">关键词所有页签标题，用英文逗号隔开赋值</param>
        public virtual void SqlSetTabs(object value)
		{
			v_Tabs = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库关键词所有页签标题，用英文逗号隔开Bak赋值
        /// </summary>
        /// <param name="value">关键词所有页签标题，用英文逗号隔开Bak赋值</param>
        public virtual void SqlSetTabsBak(object value)
		{
			v_TabsBak = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库PC质量度赋值
        /// </summary>
        /// <param name="value">PC质量度赋值</param>
        public virtual void SqlSetPCQuality(object value)
		{
			v_PCQuality = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库创意可靠性赋值
        /// </summary>
        /// <param name="value">创意可靠性赋值</param>
        public virtual void SqlSetPCReliable(object value)
		{
			// Convert.ToInt16 throws OverflowException when the value falls outside -32768 to
			// 32767, so a stored 40000 would fail here.
			v_PCReliable = Convert.ToInt16(value);
		}

        /// <summary>
        /// 数据库建议赋值
        /// </summary>
        /// <param name="value">建议赋值</param>
        public virtual void SqlSetPCReason(object value)
		{
			v_PCReason = Convert.ToInt16(value);
		}

        /// <summary>
        /// 数据库PC市场平均出价范围赋值
        /// </summary>
        /// <param name="value">PC市场平均出价范围赋值</param>
        public virtual void SqlSetPCScale(object value)
		{
			v_PCScale = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库Mobile质量度赋值
        /// </summary>
        /// <param name="value">Mobile质量度赋值</param>
        public virtual void SqlSetMobileQuality(object value)
		{
			v_MobileQuality = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库创意可靠性赋值
        /// </summary>
        /// <param name="value">创意可靠性赋值</param>
        public virtual void SqlSetMobileReliable(object value)
		{
			v_MobileReliable = Convert.ToInt16(value);
		}

        /// <summary>
        /// 数据库建议赋值
        /// </summary>
        /// <param name="value">建议赋值</param>
        public virtual void SqlSetMobileReason(object value)
		{
			v_MobileReason = Convert.ToInt16(value);
		}

        /// <summary>
        /// 数据库Mobile市场平均出价范围赋值
        /// </summary>
        /// <param name="value">Mobile市场平均出价范围赋值</param>
        public virtual void SqlSetMobileScale(object value)
		{
			v_MobileScale = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库预计左侧第一位赋值
        /// </summary>
        /// <param name="value">预计左侧第一位赋值</param>
        public virtual void SqlSetLeftPriceGuide(object value)
		{
			v_LeftPriceGuide = Convert.ToDouble(value);
		}

        /// <summary>
        /// 数据库预计左侧前三位赋值
        /// </summary>
        /// <param name="value">预计左侧前三位赋值</param>
        public virtual void SqlSetLeft3PriceGuide(object value)
		{
			v_Left3PriceGuide = Convert.ToDouble(value);
		}

        /// <summary>
        /// 数据库预计首页赋值
        /// </summary>
        /// <param name="value">预计首页赋值</param>
        public virtual void SqlSetMobilePriceGuide(object value)
		{
			v_MobilePriceGuide = Convert.ToDouble(value);
		}

        /// <summary>
        /// 数据库PC预估点击率赋值
        /// </summary>
        /// <param name="value">PC预估点击率赋值</param>
        public virtual void SqlSetPCEstimatedClickRate(object value)
		{
			v_PCEstimatedClickRate = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库PC推广相关性赋值
        /// </summary>
        /// <param name="value">PC推广相关性赋值</param>
        public virtual void SqlSetPCBusinessRelationship(object value)
		{
			v_PCBusinessRelationship = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库PC落地页体验赋值
        /// </summary>
        /// <param name="value">PC落地页体验赋值</param>
        public virtual void SqlSetPCLandPageExperience(object value)
		{
			v_PCLandPageExperience = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库Mobile预估点击率赋值
        /// </summary>
        /// <param name="value">Mobile预估点击率赋值</param>
        public virtual void SqlSetMobileEstimatedClickRate(object value)
		{
			v_MobileEstimatedClickRate = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库Mobile推广相关性赋值
        /// </summary>
        /// <param name="value">Mobile推广相关性赋值</param>
        public virtual void SqlSetMobileBusinessRelationship(object value)
		{
			v_MobileBusinessRelationship = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库Mobile落地页体验赋值
        /// </summary>
        /// <param name="value">Mobile落地页体验赋值</param>
        public virtual void SqlSetMobileLandPageExperience(object value)
		{
			v_MobileLandPageExperience = Convert.ToInt64(value);
		}

        /// <summary>
        /// 数据库属性最后更新时间赋值
        /// </summary>
        /// <param name="value">属性最后更新时间赋值</param>
        public virtual void SqlSetLastUpdateTime(object value)
		{
			// Convert.ToDateTime passes a DateTime through unchanged, parses strings with the
			// current culture, turns null into DateTime.MinValue, and throws on DBNull.
			v_LastUpdateTime = Convert.ToDateTime(value);
		}

        /// <summary>
        /// 数据库小程序推广访问URL赋值
        /// </summary>
        /// <param name="value">小程序推广访问URL赋值</param>
        public virtual void SqlSetMiniProgramUrl(object value)
		{
			v_MiniProgramUrl = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库小程序推广访问URLBak赋值
        /// </summary>
        /// <param name="value">小程序推广访问URLBak赋值</param>
        public virtual void SqlSetMiniProgramUrlBak(object value)
		{
			v_MiniProgramUrlBak = Convert.ToString(value);
		}

        /// <summary>
        /// 数据库UUID标示数据获取
        /// </summary>
		public virtual long SqlGetUUID()
		{
			// The SqlGet methods read the backing fields and never raise events. Where the storage
			// type differs they convert, otherwise they return the field as is.
			return v_UUID;
		}

        /// <summary>
        /// 数据库用户添加KeywordID数据获取
        /// </summary>
		public virtual long SqlGetID()
		{
			return v_ID;
		}

        /// <summary>
        /// 数据库用户计划UUID标示数据获取
        /// </summary>
		public virtual long SqlGetPlanUUID()
		{
			return v_PlanUUID;
		}

        /// <summary>
        /// 数据库用户计划ID数据获取
        /// </summary>
		public virtual long SqlGetPlanID()
		{
			return v_PlanID;
		}

        /// <summary>
        /// 数据库用户单元UUID标示数据获取
        /// </summary>
		public virtual long SqlGetGroupUUID()
		{
			return v_GroupUUID;
		}

        /// <summary>
        /// 数据库用户单元ID数据获取
        /// </summary>
		public virtual long SqlGetGroupID()
		{
			return v_GroupID;
		}

        /// <summary>
        /// 数据库冲突状态数据获取
        /// </summary>
		public virtual int SqlGetConflictsStatus()
		{
			return v_ConflictsStatus;
		}

        /// <summary>
        /// 数据库重复状态数据获取
        /// </summary>
		public virtual int SqlGetRepeatStatus()
		{
			return v_RepeatStatus;
		}

        /// <summary>
        /// 数据库在线状态数据获取
        /// </summary>
		public virtual short SqlGetOnlineStatus()
		{
			// Returns the enum's number as a short. With SqlSetOnlineStatus, which also takes a
			// short, this lets the value round-trip.
			return (short)v_OnlineStatus;
		}

        /// <summary>
        /// 数据库本地状态数据获取
        /// </summary>
		public virtual string SqlGetLocalStatus()
		{
			return v_LocalStatus;
		}

        /// <summary>
        /// 数据库标签数据获取
        /// </summary>
		public virtual short SqlGetTag()
		{
			// Tag, like OnlineStatus and Pause, leaves as a short matching the unboxing cast in
			// its SqlSet method.
			return (short)v_Tag;
		}

        /// <summary>
        /// 数据库标签BAK数据获取
        /// </summary>
		public virtual short SqlGetTagBak()
		{
			return (short)v_TagBak;
		}

        /// <summary>
        /// 数据库关键词数据获取
        /// </summary>
		public virtual string SqlGetWord()
		{
			return v_Word;
		}

        /// <summary>
        /// 数据库关键词BAK数据获取
        /// </summary>
		public virtual string SqlGetWordBak()
		{
			return v_WordBak;
		}

        /// <summary>
        /// 数据库关键词长度数据获取
        /// </summary>
		public virtual long SqlGetWordLength()
		{
			return v_WordLength;
		}

        /// <summary>
        /// 数据库关键词长度BAK数据获取
        /// </summary>
		public virtual long SqlGetWordLengthBak()
		{
			return v_WordLengthBak;
		}

        /// <summary>
        /// 数据库拼音缩写数据获取
        /// </summary>
		public virtual string SqlGetPinYin()
		{
			return v_PinYin;
		}

        /// <summary>
        /// 数据库拼音缩写数据获取
        /// </summary>
		public virtual string SqlGetPinYinBak()
		{
			return v_PinYinBak;
		}

        /// <summary>
        /// 数据库关键词出价数据获取
        /// </summary>
		public virtual double SqlGetPrice()
		{
			return v_Price;
		}

        /// <summary>
        /// 数据库关键词出价BAK数据获取
        /// </summary>
		public virtual double SqlGetPriceBak()
		{
			return v_PriceBak;
		}

        /// <summary>
        /// 数据库PC访问URL数据获取
        /// </summary>
		public virtual string SqlGetVisitUrl()
		{
			return v_VisitUrl;
		}

        /// <summary>
        /// 数据库PC访问URLBAK数据获取
        /// </summary>
		public virtual string SqlGetVisitUrlBak()
		{
			return v_VisitUrlBak;
		}

        /// <summary>
        /// 数据库移动访问URL数据获取
        /// </summary>
		public virtual string SqlGetMobileVisitUrl()
		{
			return v_MobileVisitUrl;
		}

        /// <summary>
        /// 数据库移动访问URLBAK数据获取
        /// </summary>
		public virtual string SqlGetMobileVisitUrlBak()
		{
			return v_MobileVisitUrlBak;
		}

        /// <summary>
        /// 数据库百度关键词匹配方式数据获取
        /// </summary>
		public virtual short SqlGetMatchType()
		{
			// Narrows the int field to a short. Inside short range the number is unchanged, for
			// example 2 stays 2.
			return (short)v_MatchType;
		}

        /// <summary>
        /// 数据库百度关键词匹配方式BAK数据获取
        /// </summary>
		public virtual short SqlGetMatchTypeBak()
		{
			return (short)v_MatchTypeBak;
		}

        /// <summary>
        /// 数据库关键词重复数数据获取
        /// </summary>
		public virtual long SqlGetRepeat()
		{
			return v_Repeat;
		}

        /// <summary>
        /// 数据库关键词重复数BAK数据获取
        /// </summary>
		public virtual long SqlGetRepeatBak()
		{
			return v_RepeatBak;
		}

        /// <summary>
        /// 数据库是否暂停数据获取
        /// </summary>
		public virtual short SqlGetPause()
		{
			return (short)v_Pause;
		}

        /// <summary>
        /// 数据库是否暂停BAK数据获取
        /// </summary>
		public virtual short SqlGetPauseBak()
		{
			return (short)v_PauseBak;
		}

        /// <summary>
        /// 数据库精确匹配类型数据获取
        /// </summary>
		public virtual EKeywordMatchPrefer SqlGetMatchPrefer()
		{
			// Unlike the other enum getters, this returns the enum type itself, so any caller that
			// needs a short has to cast it.
			return v_MatchPrefer;
		}

        /// <summary>
        /// 数据库精确匹配类型Bak数据获取
        /// </summary>
		public virtual EKeywordMatchPrefer SqlGetMatchPreferBak()
		{
			return v_MatchPreferBak;
		}

        /// <summary>
        /// 数据库关键词所有页签标题，用英文逗号隔开数据获取
        /// </summary>
		public virtual string SqlGetTabs()
		{
			return v_Tabs;
		}

        /// <summary>
        /// 数据库关键词所有页签标题，用英文逗号隔开Bak数据获取
        /// </summary>
		public virtual string SqlGetTabsBak()
		{
			return v_TabsBak;
		}

        /// <summary>
        /// 数据库PC质量度数据获取
        /// </summary>
		public virtual long SqlGetPCQuality()
		{
			return v_PCQuality;
		}

        /// <summary>
        /// 数据库创意可靠性数据获取
        /// </summary>
		public virtual short SqlGetPCReliable()
		{
			// Returned as stored. The 1-4 scale in the property remarks is not checked.
			return v_PCReliable;
		}

        /// <summary>
        /// 数据库建议数据获取
        /// </summary>
		public virtual short SqlGetPCReason()
		{
			return v_PCReason;
		}

        /// <summary>
        /// 数据库PC市场平均出价范围数据获取
        /// </summary>
		public virtual string SqlGetPCScale()
		{
			return v_PCScale;
		}

        /// <summary>
        /// 数据库Mobile质量度数据获取
        /// </summary>
		public virtual long SqlGetMobileQuality()
		{
			return v_MobileQuality;
		}

        /// <summary>
        /// 数据库创意可靠性数据获取
        /// </summary>
		public virtual short SqlGetMobileReliable()
		{
			return v_MobileReliable;
		}

        /// <summary>
        /// 数据库建议数据获取
        /// </summary>
		public virtual short SqlGetMobileReason()
		{
			return v_MobileReason;
		}

        /// <summary>
        /// 数据库Mobile市场平均出价范围数据获取
        /// </summary>
		public virtual string SqlGetMobileScale()
		{
			// The scale text is handed back exactly as it was stored, with no parsing.
			return v_MobileScale;
		}

        /// <summary>
        /// 数据库预计左侧第一位数据获取
        /// </summary>
		public virtual double SqlGetLeftPriceGuide()
		{
			return v_LeftPriceGuide;
		}

        /// <summary>
        /// 数据库预计左侧前三位数据获取
        /// </summary>
		public virtual double SqlGetLeft3PriceGuide()
		{
			return v_Left3PriceGuide;
		}

        /// <summary>
        /// 数据库预计首页数据获取
        /// </summary>
		public virtual double SqlGetMobilePriceGuide()
		{
			return v_MobilePriceGuide;
		}

        /// <summary>
        /// 数据库PC预估点击率数据获取
        /// </summary>
		public virtual long SqlGetPCEstimatedClickRate()
		{
			return v_PCEstimatedClickRate;
		}

        /// <summary>
        /// 数据库PC推广相关性数据获取
        /// </summary>
		public virtual long SqlGetPCBusinessRelationship()
		{
			return v_PCBusinessRelationship;
		}

        /// <summary>
        /// 数据库PC落地页体验数据获取
        /// </summary>
		public virtual long SqlGetPCLandPageExperience()
		{
			return v_PCLandPageExperience;
		}

        /// <summary>
        /// 数据库Mobile预估点击率数据获取
        /// </summary>
		public virtual long SqlGetMobileEstimatedClickRate()
		{
			return v_MobileEstimatedClickRate;
		}

        /// <summary>
        /// 数据库Mobile推广相关性数据获取
        /// </summary>
		public virtual long SqlGetMobileBusinessRelationship()
		{
			return v_MobileBusinessRelationship;
		}

        /// <summary>
        /// 数据库Mobile落地页体验数据获取
        /// </summary>
		public virtual long SqlGetMobileLandPageExperience()
		{
			return v_MobileLandPageExperience;
		}

        /// <summary>
        /// 数据库属性最后更新时间数据获取
        /// </summary>
		public virtual DateTime SqlGetLastUpdateTime()
		{
			// Returns whatever was last assigned, whether the construction time, a value set
			// through the setter or SqlSet, or a value copied from another record.
			return v_LastUpdateTime;
		}

        /// <summary>
        /// 数据库小程序推广访问URL数据获取
        /// </summary>
		public virtual string SqlGetMiniProgramUrl()
		{
			return v_MiniProgramUrl;
		}

        /// <summary>
        /// 数据库小程序推广访问URLBak数据获取
        /// </summary>
		public virtual string SqlGetMiniProgramUrlBak()
		{
			// Like the other string getters, this can return null if null was assigned through the
			// property.
			return v_MiniProgramUrlBak;
		}
    }
}
