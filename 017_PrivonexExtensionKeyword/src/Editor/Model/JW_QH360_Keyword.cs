/*
 * Holds one keyword row of the table named in TableName, with every column exposed as a property
 * whose setter stores the value and then raises PropertyChanged so bound views can refresh. The
 * SqlSet and SqlGet methods form a second route to the same backing fields: they convert from and
 * to boxed or plain values and raise no events, and enum columns cross that route as short. Copy
 * pulls all 45 values from another instance through the notifying setters. Many columns come in
 * pairs with a Bak twin, and nothing in this class keeps a pair in step. The static constructor
 * fixes the table name and the key list before the type is first used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Privonex.ExtensionKeyword.Editor.Enum;

namespace Privonex.ExtensionKeyword.Editor.Model
{

    /// <summary>
    /// 360关键词
    /// </summary>
    public class JW_QH360_Keyword : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the 45 properties below. The property setters write these fields and
        /// raise PropertyChanged. The SqlSet methods write them directly and raise nothing, so a
        /// value loaded that way does not reach a bound view until something raises the event.
        /// </summary>
        private long m_Field_auto_generate_UUID;
        private long m_Field_auto_generate_ID;
        private long m_Field_auto_generate_PlanUUID;
        private long m_Field_auto_generate_PlanID;
        private long m_Field_auto_generate_GroupUUID;
        private long m_Field_auto_generate_GroupID;
        private int m_Field_auto_generate_ConflictsStatus;
        private int m_Field_auto_generate_RepeatStatus;
        /// <summary>
        /// Enum-typed fields are kept as enums in memory. The Sql methods move them as short,
        /// unboxing on the way in and casting on the way out.
        /// </summary>
        private EQH360OnlineStatus m_Field_auto_generate_OnlineStatus;
        private EQH360OnlineStatus m_Field_auto_generate_MobileOnlineStatus;
        private string m_Field_auto_generate_LocalStatus;
        /// <summary>
        /// Tag, TagBak, Pause and PauseBak have no line in the instance constructor, so a new
        /// object holds the zero value of each enum type for these four.
        /// </summary>
        private ETagType m_Field_auto_generate_Tag;
        /// <summary>
        /// Each Bak field is an independent copy slot. Only its own setter, its own SqlSet method
        /// and Copy ever change it; setting the main value never touches its Bak twin.
        /// </summary>
        private ETagType m_Field_auto_generate_TagBak;
        private EPause m_Field_auto_generate_Pause;
        private EPause m_Field_auto_generate_PauseBak;
        private long m_Field_auto_generate_Repeat;
        private long m_Field_auto_generate_RepeatBak;
        private string m_Field_auto_generate_Word;
        private string m_Field_auto_generate_WordBak;
        /// <summary>
        /// WordLength is a stored number, not derived from Word. Assigning Word leaves WordLength
        /// unchanged, so the two agree only if the caller sets both.
        /// </summary>
        private long m_Field_auto_generate_WordLength;
        private long m_Field_auto_generate_WordLengthBak;
        private string m_Field_auto_generate_PinYin;
        private string m_Field_auto_generate_PinYinBak;
        private double m_Field_auto_generate_Price;
        private double m_Field_auto_generate_PriceBak;
        private string m_Field_auto_generate_VisitUrl;
        private string m_Field_auto_generate_VisitUrlBak;
        /// <summary>
        /// MatchType is stored as int, but SqlGetMatchType hands it back narrowed to short, and
        /// SqlSetMatchType accepts only a boxed int.
        /// </summary>
        private int m_Field_auto_generate_MatchType;
        private int m_Field_auto_generate_MatchTypeBak;
        private string m_Field_auto_generate_MobileVisitUrl;
        private string m_Field_auto_generate_MobileVisitUrlBak;
        private int m_Field_auto_generate_Quality;
        private int m_Field_auto_generate_MobileQuality;
        private double m_Field_auto_generate_PCLowestPrice;
        private double m_Field_auto_generate_MobileLowestPrice;
        private double m_Field_auto_generate_LeftLowestPrice;
        /// <summary>
        /// Starts as the local clock time at construction, so two fresh instances rarely hold equal
        /// values here.
        /// </summary>
        private DateTime m_Field_auto_generate_LastUpdateTime;
        private string m_Field_auto_generate_RankMobile;
        private string m_Field_auto_generate_RankPC;
        private double m_Field_auto_generate_PCLeftThreePrice;
        private double m_Field_auto_generate_PCLeftPrice;
        /// <summary>
        /// RankTime is a plain long kept apart from the DateTime LastUpdateTime. No conversion
        /// between the two exists in this class.
        /// </summary>
        private long m_Field_auto_generate_RankTime;
        private string m_Field_auto_generate_RankRegion;
        /// <summary>
        /// Tab holds a single number, while Tabs is a free string. Neither is derived from the
        /// other here.
        /// </summary>
        private long m_Field_auto_generate_Tab;
        private string m_Field_auto_generate_Tabs;

        /// <summary>
        /// UUID
        /// </summary>
        public virtual long UUID
        {
            // UUID is the only column listed in Primarykey, so it is the value that identifies a
            // row in TableName.
            get => m_Field_auto_generate_UUID;
            set
            {
                // The field is written before the event is raised, so any handler that reads UUID
                // during the event sees the new value. There is no equality check: assigning the
                // current value again still fires the event.
                m_Field_auto_generate_UUID = value;
                // The string passed must match the property name exactly. A misspelled name would
                // leave listeners bound to UUID without a refresh.
                NotifyPropertyChanged("UUID");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public virtual long ID
        {
            get => m_Field_auto_generate_ID;
            set
            {
                m_Field_auto_generate_ID = value;
                NotifyPropertyChanged("ID");
            }
        }
        /// <summary>
        /// 计划UUID
        /// </summary>
        public virtual long PlanUUID
        {
            get => m_Field_auto_generate_PlanUUID;
            set
            {
                // The setter accepts any long without checking that a plan with this number
                // exists; the same holds for the other ID and UUID setters.
                m_Field_auto_generate_PlanUUID = value;
                NotifyPropertyChanged("PlanUUID");
            }
        }
        /// <summary>
        /// 计划ID
        /// </summary>
        public virtual long PlanID
        {
            get => m_Field_auto_generate_PlanID;
            set
            {
                m_Field_auto_generate_PlanID = value;
                NotifyPropertyChanged("PlanID");
            }
        }
        /// <summary>
        /// 分组UUID
        /// </summary>
        public virtual long GroupUUID
        {
            get => m_Field_auto_generate_GroupUUID;
            set
            {
                m_Field_auto_generate_GroupUUID = value;
                NotifyPropertyChanged("GroupUUID");
            }
        }
        /// <summary>
        /// 分组ID
        /// </summary>
        public virtual long GroupID
        {
            get => m_Field_auto_generate_GroupID;
            set
            {
                m_Field_auto_generate_GroupID = value;
                NotifyPropertyChanged("GroupID");
            }
        }
        /// <summary>
        /// 冲突状态
        /// </summary>
        public virtual int ConflictsStatus
        {
            get => m_Field_auto_generate_ConflictsStatus;
            set
            {
                // Any int is stored as given. No range check or enum mapping is applied to the
                // conflict or repeat status codes.
                m_Field_auto_generate_ConflictsStatus = value;
                NotifyPropertyChanged("ConflictsStatus");
            }
        }
        /// <summary>
        /// 重复状态：本次添加新词匹配时记录的状态
        /// </summary>
        public virtual int RepeatStatus
        {
            get => m_Field_auto_generate_RepeatStatus;
            set
            {
                m_Field_auto_generate_RepeatStatus = value;
                NotifyPropertyChanged("RepeatStatus");
            }
        }
        /// <summary>
        /// PC端在线状态
        /// </summary>
        public virtual EQH360OnlineStatus OnlineStatus
        {
            get => m_Field_auto_generate_OnlineStatus;
            set
            {
                // Any EQH360OnlineStatus value is stored, including numeric values that have no
                // named member, since C# enums do not validate on assignment.
                m_Field_auto_generate_OnlineStatus = value;
                NotifyPropertyChanged("OnlineStatus");
            }
        }
        /// <summary>
        /// 移动端在线状态
        /// </summary>
        public virtual EQH360OnlineStatus MobileOnlineStatus
        {
            get => m_Field_auto_generate_MobileOnlineStatus;
            set
            {
                m_Field_auto_generate_MobileOnlineStatus = value;
                NotifyPropertyChanged("MobileOnlineStatus");
            }
        }
        /// <summary>
        /// 本地状态
        /// </summary>
        public virtual string LocalStatus
        {
            get => m_Field_auto_generate_LocalStatus;
            set
            {
                // Null can be stored through this setter, even though the constructor and
                // SqlSetLocalStatus never leave the field null.
                m_Field_auto_generate_LocalStatus = value;
                NotifyPropertyChanged("LocalStatus");
            }
        }
        /// <summary>
        /// 标记
        /// </summary>
        public virtual ETagType Tag
        {
            get => m_Field_auto_generate_Tag;
            set
            {
                // The setter changes only Tag. TagBak keeps its earlier value until it is assigned
                // on its own.
                m_Field_auto_generate_Tag = value;
                NotifyPropertyChanged("Tag");
            }
        }
        /// <summary>
        /// 标记(备份)
        /// </summary>
        public virtual ETagType TagBak
        {
            get => m_Field_auto_generate_TagBak;
            set
            {
                m_Field_auto_generate_TagBak = value;
                NotifyPropertyChanged("TagBak");
            }
        }
        /// <summary>
        /// 暂停
        /// </summary>
        public virtual EPause Pause
        {
            get => m_Field_auto_generate_Pause;
            set
            {
                // Pause and PauseBak are independent. Pausing through this setter leaves the
                // backup state as it was.
                m_Field_auto_generate_Pause = value;
                NotifyPropertyChanged("Pause");
            }
        }
        /// <summary>
        /// 暂停(备份)
        /// </summary>
        public virtual EPause PauseBak
        {
            get => m_Field_auto_generate_PauseBak;
            set
            {
                m_Field_auto_generate_PauseBak = value;
                NotifyPropertyChanged("PauseBak");
            }
        }
        /// <summary>
        /// 重点
        /// </summary>
        public virtual long Repeat
        {
            get => m_Field_auto_generate_Repeat;
            set
            {
                // A long is stored without any range rule. Repeat and RepeatBak follow the same
                // pattern as the other Bak pairs.
                m_Field_auto_generate_Repeat = value;
                NotifyPropertyChanged("Repeat");
            }
        }
        /// <summary>
        /// 重点(备份)
        /// </summary>
        public virtual long RepeatBak
        {
            get => m_Field_auto_generate_RepeatBak;
            set
            {
                m_Field_auto_generate_RepeatBak = value;
                NotifyPropertyChanged("RepeatBak");
            }
        }
        /// <summary>
        /// 关键词
        /// </summary>
        public virtual string Word
        {
            get => m_Field_auto_generate_Word;
            set
            {
                // Assigning Word changes neither WordLength nor WordBak, and it raises only the
                // "Word" event.
                m_Field_auto_generate_Word = value;
                NotifyPropertyChanged("Word");
            }
        }
        /// <summary>
        /// 关键词(备份)
        /// </summary>
        public virtual string WordBak
        {
            get => m_Field_auto_generate_WordBak;
            set
            {
                m_Field_auto_generate_WordBak = value;
                NotifyPropertyChanged("WordBak");
            }
        }
        /// <summary>
        /// 关键词长度
        /// </summary>
        public virtual long WordLength
        {
            get => m_Field_auto_generate_WordLength;
            set
            {
                // Any long is kept, including values that do not match the current Word length,
                // for example 10 while Word is empty.
                m_Field_auto_generate_WordLength = value;
                NotifyPropertyChanged("WordLength");
            }
        }
        /// <summary>
        /// 关键词长度(备份)
        /// </summary>
        public virtual long WordLengthBak
        {
            get => m_Field_auto_generate_WordLengthBak;
            set
            {
                m_Field_auto_generate_WordLengthBak = value;
                NotifyPropertyChanged("WordLengthBak");
            }
        }
        /// <summary>
        /// 拼音
        /// </summary>
        public virtual string PinYin
        {
            get => m_Field_auto_generate_PinYin;
            set
            {
                // PinYin is stored as given. No conversion from Word happens in this class.
                m_Field_auto_generate_PinYin = value;
                NotifyPropertyChanged("PinYin");
            }
        }
        /// <summary>
        /// 拼音(备份)
        /// </summary>
        public virtual string PinYinBak
        {
            get => m_Field_auto_generate_PinYinBak;
            set
            {
                m_Field_auto_generate_PinYinBak = value;
                NotifyPropertyChanged("PinYinBak");
            }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public virtual double Price
        {
            get => m_Field_auto_generate_Price;
            set
            {
                // The double is stored unrounded. A value such as 0.1 + 0.2 keeps its binary form
                // 0.30000000000000004.
                m_Field_auto_generate_Price = value;
                NotifyPropertyChanged("Price");
            }
        }
        /// <summary>
        /// 价格(备份)
        /// </summary>
        public virtual double PriceBak
        {
            get => m_Field_auto_generate_PriceBak;
            set
            {
                m_Field_auto_generate_PriceBak = value;
                NotifyPropertyChanged("PriceBak");
            }
        }
        /// <summary>
        /// PC访问地址
        /// </summary>
        public virtual string VisitUrl
        {
            get => m_Field_auto_generate_VisitUrl;
            set
            {
                // The string is not parsed or checked, so an empty or malformed address is kept as
                // is.
                m_Field_auto_generate_VisitUrl = value;
                NotifyPropertyChanged("VisitUrl");
            }
        }
        /// <summary>
        /// PC访问地址(备份)
        /// </summary>
        public virtual string VisitUrlBak
        {
            get => m_Field_auto_generate_VisitUrlBak;
            set
            {
                m_Field_auto_generate_VisitUrlBak = value;
                NotifyPropertyChanged("VisitUrlBak");
            }
        }
        /// <summary>
        /// 匹配方式
        /// </summary>
        public virtual int MatchType
        {
            get => m_Field_auto_generate_MatchType;
            set
            {
                // Any int is stored here. Only SqlGetMatchType narrows it, so a value above 32767
                // survives in the property but not through that getter.
                m_Field_auto_generate_MatchType = value;
                NotifyPropertyChanged("MatchType");
            }
        }
        /// <summary>
        /// 匹配方式
        /// </summary>
        public virtual int MatchTypeBak
        {
            get => m_Field_auto_generate_MatchTypeBak;
            set
            {
                // MatchTypeBak has the same int storage and the same short narrowing in
                // SqlGetMatchTypeBak as MatchType.
                m_Field_auto_generate_MatchTypeBak = value;
                NotifyPropertyChanged("MatchTypeBak");
            }
        }
        /// <summary>
        /// 移动端访问地址
        /// </summary>
        public virtual string MobileVisitUrl
        {
            get => m_Field_auto_generate_MobileVisitUrl;
            set
            {
                m_Field_auto_generate_MobileVisitUrl = value;
                NotifyPropertyChanged("MobileVisitUrl");
            }
        }
        /// <summary>
        /// 移动端访问地址(备份)
        /// </summary>
        public virtual string MobileVisitUrlBak
        {
            get => m_Field_auto_generate_MobileVisitUrlBak;
            set
            {
                m_Field_auto_generate_MobileVisitUrlBak = value;
                NotifyPropertyChanged("MobileVisitUrlBak");
            }
        }
        /// <summary>
        /// 质量度
        /// </summary>
        public virtual int Quality
        {
            get => m_Field_auto_generate_Quality;
            set
            {
                // Quality is stored as given. SqlSetQuality can also produce it by rounding a
                // non-integer input.
                m_Field_auto_generate_Quality = value;
                NotifyPropertyChanged("Quality");
            }
        }
        /// <summary>
        /// 移动端质量度
        /// </summary>
        public virtual int MobileQuality
        {
            get => m_Field_auto_generate_MobileQuality;
            set
            {
                m_Field_auto_generate_MobileQuality = value;
                NotifyPropertyChanged("MobileQuality");
            }
        }
        /// <summary>
        /// PC端排名最低价
        /// </summary>
        public virtual double PCLowestPrice
        {
            get => m_Field_auto_generate_PCLowestPrice;
            set
            {
                // The lowest prices for PC, mobile and the left-side slots are three separate
                // doubles. No ordering between them is enforced.
                m_Field_auto_generate_PCLowestPrice = value;
                NotifyPropertyChanged("PCLowestPrice");
            }
        }
        /// <summary>
        /// 移动端排名最低价
        /// </summary>
        public virtual double MobileLowestPrice
        {
            get => m_Field_auto_generate_MobileLowestPrice;
            set
            {
                m_Field_auto_generate_MobileLowestPrice = value;
                NotifyPropertyChanged("MobileLowestPrice");
            }
        }
        /// <summary>
        /// 四五线最低价
        /// </summary>
        public virtual double LeftLowestPrice
        {
            get => m_Field_auto_generate_LeftLowestPrice;
            set
            {
                m_Field_auto_generate_LeftLowestPrice = value;
                NotifyPropertyChanged("LeftLowestPrice");
            }
        }
        /// <summary>
        /// 最近更新时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get => m_Field_auto_generate_LastUpdateTime;
            set
            {
                // The setter does not stamp the current time itself. The caller supplies the
                // value, and Copy carries the source's value over unchanged.
                m_Field_auto_generate_LastUpdateTime = value;
                NotifyPropertyChanged("LastUpdateTime");
            }
        }
        /// <summary>
        /// 移动端排名
        /// </summary>
        public virtual string RankMobile
        {
            get => m_Field_auto_generate_RankMobile;
            set
            {
                // Ranks are stored as strings, so no numeric comparison or parsing happens in this
                // class.
                m_Field_auto_generate_RankMobile = value;
                NotifyPropertyChanged("RankMobile");
            }
        }
        /// <summary>
        /// PC端排名
        /// </summary>
        public virtual string RankPC
        {
            get => m_Field_auto_generate_RankPC;
            set
            {
                m_Field_auto_generate_RankPC = value;
                NotifyPropertyChanged("RankPC");
            }
        }
        /// <summary>
        /// PC端左三条的价格
        /// </summary>
        public virtual double PCLeftThreePrice
        {
            get => m_Field_auto_generate_PCLeftThreePrice;
            set
            {
                // Stored as given. PCLeftThreePrice and PCLeftPrice are not derived from each
                // other or from Price.
                m_Field_auto_generate_PCLeftThreePrice = value;
                NotifyPropertyChanged("PCLeftThreePrice");
            }
        }
        /// <summary>
        /// PC端左一条的价格
        /// </summary>
        public virtual double PCLeftPrice
        {
            get => m_Field_auto_generate_PCLeftPrice;
            set
            {
                m_Field_auto_generate_PCLeftPrice = value;
                NotifyPropertyChanged("PCLeftPrice");
            }
        }
        /// <summary>
        /// 排名更新时间
        /// </summary>
        public virtual long RankTime
        {
            get => m_Field_auto_generate_RankTime;
            set
            {
                // Stored as given. The class does not compare RankTime with LastUpdateTime.
                m_Field_auto_generate_RankTime = value;
                NotifyPropertyChanged("RankTime");
            }
        }
        /// <summary>
        /// 排名地区
        /// </summary>
        public virtual string RankRegion
        {
            get => m_Field_auto_generate_RankRegion;
            set
            {
                m_Field_auto_generate_RankRegion = value;
                NotifyPropertyChanged("RankRegion");
            }
        }
        /// <summary>
        /// 数据来自哪一个标签页
        /// </summary>
        public virtual long Tab
        {
            get => m_Field_auto_generate_Tab;
            set
            {
                // Assigning Tab does not update Tabs, and assigning Tabs does not update Tab.
                m_Field_auto_generate_Tab = value;
                NotifyPropertyChanged("Tab");
            }
        }
        /// <summary>
        /// 数据来源于哪几个标签页
        /// </summary>
        public virtual string Tabs
        {
            get => m_Field_auto_generate_Tabs;
            set
            {
                // Tabs is the last property Copy assigns, so a listener on "Tabs" during Copy sees
                // every other value already copied.
                m_Field_auto_generate_Tabs = value;
                NotifyPropertyChanged("Tabs");
            }
        }

        /// <summary>
        /// A field-like event. It is null while nothing is subscribed, which is why
        /// NotifyPropertyChanged checks it first.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// NoInlining tells the JIT never to inline this method. Every other method in the class
        /// carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NotifyPropertyChanged(string info)
        {
            // Without this check, raising the event with no subscribers would throw
            // NullReferenceException, since the delegate field is null.
            if (PropertyChanged != null)
            {
                // The sender is always this instance, and the event args carry the name exactly as
                // the caller passed it.
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Copy raises a PropertyChanged event for each value it copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Copy(JW_QH360_Keyword aSource)
        {
            // A null source is ignored silently and the target keeps all its values, so callers
            // cannot tell a skipped copy from a copy of equal values.
            if (aSource != null)
            {
                // Every value goes through the public virtual setter, so each of the 45
                // assignments raises its own event, even when source and target already agree. An
                // override in a derived class runs here too. Listeners see the object half-copied:
                // when the "UUID" event fires, Word and Price still hold the target's old values.
                UUID = aSource.UUID;
                ID = aSource.ID;
                PlanUUID = aSource.PlanUUID;
                PlanID = aSource.PlanID;
                GroupUUID = aSource.GroupUUID;
                GroupID = aSource.GroupID;
                ConflictsStatus = aSource.ConflictsStatus;
                RepeatStatus = aSource.RepeatStatus;
                OnlineStatus = aSource.OnlineStatus;
                MobileOnlineStatus = aSource.MobileOnlineStatus;
                LocalStatus = aSource.LocalStatus;
                Tag = aSource.Tag;
                TagBak = aSource.TagBak;
                Pause = aSource.Pause;
                PauseBak = aSource.PauseBak;
                Repeat = aSource.Repeat;
                RepeatBak = aSource.RepeatBak;
                // Word and WordLength are copied on separate lines. A handler on "Word" therefore
                // sees the source's Word next to the target's old WordLength.
                Word = aSource.Word;
                WordBak = aSource.WordBak;
                WordLength = aSource.WordLength;
                WordLengthBak = aSource.WordLengthBak;
                PinYin = aSource.PinYin;
                PinYinBak = aSource.PinYinBak;
                Price = aSource.Price;
                PriceBak = aSource.PriceBak;
                VisitUrl = aSource.VisitUrl;
                VisitUrlBak = aSource.VisitUrlBak;
                MatchType = aSource.MatchType;
                MatchTypeBak = aSource.MatchTypeBak;
                MobileVisitUrl = aSource.MobileVisitUrl;
                MobileVisitUrlBak = aSource.MobileVisitUrlBak;
                Quality = aSource.Quality;
                MobileQuality = aSource.MobileQuality;
                PCLowestPrice = aSource.PCLowestPrice;
                MobileLowestPrice = aSource.MobileLowestPrice;
                LeftLowestPrice = aSource.LeftLowestPrice;
                // The source's timestamp is carried over, so a copied object keeps the source's
                // LastUpdateTime rather than the time of the copy.
                LastUpdateTime = aSource.LastUpdateTime;
                RankMobile = aSource.RankMobile;
                RankPC = aSource.RankPC;
                PCLeftThreePrice = aSource.PCLeftThreePrice;
                PCLeftPrice = aSource.PCLeftPrice;
                RankTime = aSource.RankTime;
                RankRegion = aSource.RankRegion;
                Tab = aSource.Tab;
                Tabs = aSource.Tabs;
            }
        }
        /// <summary>
        /// Writes the field directly without PropertyChanged. Convert.ToInt64 accepts any
        /// IConvertible: a boxed int 5 or the string "5" both give 5L, and null gives 0.
        /// DBNull.Value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetUUID(object value)
        {
            m_Field_auto_generate_UUID = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetID(object value)
        {
            m_Field_auto_generate_ID = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPlanUUID(object value)
        {
            m_Field_auto_generate_PlanUUID = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPlanID(object value)
        {
            m_Field_auto_generate_PlanID = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetGroupUUID(object value)
        {
            m_Field_auto_generate_GroupUUID = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetGroupID(object value)
        {
            m_Field_auto_generate_GroupID = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetConflictsStatus(object value)
        {
            // Convert.ToInt32 throws OverflowException when a long is outside the int range, for
            // example 3000000000L. A double is rounded to even, so 2.5 becomes 2.
            m_Field_auto_generate_ConflictsStatus = Convert.ToInt32(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRepeatStatus(object value)
        {
            m_Field_auto_generate_RepeatStatus = Convert.ToInt32(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetOnlineStatus(object value)
        {
            // This is an unboxing cast, not a conversion, so the object must be a boxed short
            // exactly. A boxed int 1 throws InvalidCastException, and null throws
            // NullReferenceException. Any short is accepted as the enum value, including numbers
            // with no named member.
            m_Field_auto_generate_OnlineStatus = (EQH360OnlineStatus)(short)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileOnlineStatus(object value)
        {
            m_Field_auto_generate_MobileOnlineStatus = (EQH360OnlineStatus)(short)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetLocalStatus(object value)
        {
            // Convert.ToString on a null object returns string.Empty, so this path never leaves
            // LocalStatus null. Numbers are formatted with the current culture.
            m_Field_auto_generate_LocalStatus = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTag(object value)
        {
            // Same unboxing rule as SqlSetOnlineStatus: only a boxed short is accepted. The value
            // round-trips with SqlGetTag, which returns a short.
            m_Field_auto_generate_Tag = (ETagType)(short)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTagBak(object value)
        {
            m_Field_auto_generate_TagBak = (ETagType)(short)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPause(object value)
        {
            // Pause follows the same unboxing rule: a boxed short exactly, or
            // InvalidCastException.
            m_Field_auto_generate_Pause = (EPause)(short)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPauseBak(object value)
        {
            m_Field_auto_generate_PauseBak = (EPause)(short)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRepeat(object value)
        {
            m_Field_auto_generate_Repeat = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRepeatBak(object value)
        {
            m_Field_auto_generate_RepeatBak = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWord(object value)
        {
            // Sets Word without touching WordLength, just like the property setter, and without
            // raising "Word".
            m_Field_auto_generate_Word = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWordBak(object value)
        {
            m_Field_auto_generate_WordBak = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWordLength(object value)
        {
            m_Field_auto_generate_WordLength = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWordLengthBak(object value)
        {
            m_Field_auto_generate_WordLengthBak = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPinYin(object value)
        {
            m_Field_auto_generate_PinYin = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPinYinBak(object value)
        {
            m_Field_auto_generate_PinYinBak = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPrice(object value)
        {
            m_Field_auto_generate_Price = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPriceBak(object value)
        {
            m_Field_auto_generate_PriceBak = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetVisitUrl(object value)
        {
            m_Field_auto_generate_VisitUrl = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetVisitUrlBak(object value)
        {
            m_Field_auto_generate_VisitUrlBak = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMatchType(object value)
        {
            // Unlike most SqlSet methods, this unboxes to Int32 directly. A boxed short or long
            // throws InvalidCastException, so the short returned by SqlGetMatchType has to be
            // widened to int before it is boxed and passed back in.
            m_Field_auto_generate_MatchType = (Int32)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMatchTypeBak(object value)
        {
            // Same strict Int32 unboxing as SqlSetMatchType.
            m_Field_auto_generate_MatchTypeBak = (Int32)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileVisitUrl(object value)
        {
            m_Field_auto_generate_MobileVisitUrl = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileVisitUrlBak(object value)
        {
            m_Field_auto_generate_MobileVisitUrlBak = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetQuality(object value)
        {
            // Non-integer inputs are rounded to the nearest even integer: a double 2.5 gives 2 and
            // 3.5 gives 4.
            m_Field_auto_generate_Quality = Convert.ToInt32(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileQuality(object value)
        {
            m_Field_auto_generate_MobileQuality = Convert.ToInt32(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPCLowestPrice(object value)
        {
            m_Field_auto_generate_PCLowestPrice = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileLowestPrice(object value)
        {
            m_Field_auto_generate_MobileLowestPrice = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetLeftLowestPrice(object value)
        {
            m_Field_auto_generate_LeftLowestPrice = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetLastUpdateTime(object value)
        {
            // Convert.ToDateTime on null returns DateTime.MinValue, which replaces the
            // construction-time value. A string is parsed with the current culture.
            m_Field_auto_generate_LastUpdateTime = Convert.ToDateTime(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankMobile(object value)
        {
            m_Field_auto_generate_RankMobile = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankPC(object value)
        {
            m_Field_auto_generate_RankPC = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPCLeftThreePrice(object value)
        {
            m_Field_auto_generate_PCLeftThreePrice = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPCLeftPrice(object value)
        {
            m_Field_auto_generate_PCLeftPrice = Convert.ToDouble(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankTime(object value)
        {
            // A double input is rounded to even, so 2.5 gives 2. A string such as "12" gives 12.
            m_Field_auto_generate_RankTime = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankRegion(object value)
        {
            m_Field_auto_generate_RankRegion = Convert.ToString(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTab(object value)
        {
            // Tab is set alone. Tabs keeps whatever it held before.
            m_Field_auto_generate_Tab = Convert.ToInt64(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTabs(object value)
        {
            // Convert.ToString gives string.Empty for null, matching the constructor's default for
            // Tabs.
            m_Field_auto_generate_Tabs = Convert.ToString(value);
        }
        /// <summary>
        /// The SqlGet methods return the raw field values with no event and no conversion, except
        /// where the return type narrows the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetUUID()
        {
            return m_Field_auto_generate_UUID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetID()
        {
            return m_Field_auto_generate_ID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetPlanUUID()
        {
            return m_Field_auto_generate_PlanUUID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetPlanID()
        {
            return m_Field_auto_generate_PlanID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetGroupUUID()
        {
            return m_Field_auto_generate_GroupUUID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetGroupID()
        {
            return m_Field_auto_generate_GroupID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SqlGetConflictsStatus()
        {
            return m_Field_auto_generate_ConflictsStatus;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SqlGetRepeatStatus()
        {
            return m_Field_auto_generate_RepeatStatus;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetOnlineStatus()
        {
            // Returns the enum's numeric value as short, the same width SqlSetOnlineStatus
            // unboxes. Boxing this result and passing it back restores the same value.
            return (short)m_Field_auto_generate_OnlineStatus;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMobileOnlineStatus()
        {
            return (short)m_Field_auto_generate_MobileOnlineStatus;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetLocalStatus()
        {
            // Returns null if the LocalStatus property was last set to null, since only the SqlSet
            // route turns null into an empty string.
            return m_Field_auto_generate_LocalStatus;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetTag()
        {
            return (short)m_Field_auto_generate_Tag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetTagBak()
        {
            return (short)m_Field_auto_generate_TagBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetPause()
        {
            return (short)m_Field_auto_generate_Pause;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetPauseBak()
        {
            return (short)m_Field_auto_generate_PauseBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetRepeat()
        {
            return m_Field_auto_generate_Repeat;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetRepeatBak()
        {
            return m_Field_auto_generate_RepeatBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetWord()
        {
            // Returns Word as stored. It may differ from WordBak, since the two are set
            // independently.
            return m_Field_auto_generate_Word;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetWordBak()
        {
            return m_Field_auto_generate_WordBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetWordLength()
        {
            return m_Field_auto_generate_WordLength;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetWordLengthBak()
        {
            return m_Field_auto_generate_WordLengthBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetPinYin()
        {
            return m_Field_auto_generate_PinYin;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetPinYinBak()
        {
            return m_Field_auto_generate_PinYinBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPrice()
        {
            return m_Field_auto_generate_Price;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPriceBak()
        {
            return m_Field_auto_generate_PriceBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetVisitUrl()
        {
            return m_Field_auto_generate_VisitUrl;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetVisitUrlBak()
        {
            return m_Field_auto_generate_VisitUrlBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMatchType()
        {
            // The int is narrowed to short by an unchecked cast: 40000 wraps to -25536. Values
            // from -32768 to 32767 come back unchanged.
            return (short)m_Field_auto_generate_MatchType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMatchTypeBak()
        {
            // MatchTypeBak is narrowed the same way, so the same wrap applies above 32767.
            return (short)m_Field_auto_generate_MatchTypeBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetMobileVisitUrl()
        {
            return m_Field_auto_generate_MobileVisitUrl;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetMobileVisitUrlBak()
        {
            return m_Field_auto_generate_MobileVisitUrlBak;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SqlGetQuality()
        {
            return m_Field_auto_generate_Quality;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SqlGetMobileQuality()
        {
            return m_Field_auto_generate_MobileQuality;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPCLowestPrice()
        {
            return m_Field_auto_generate_PCLowestPrice;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetMobileLowestPrice()
        {
            return m_Field_auto_generate_MobileLowestPrice;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetLeftLowestPrice()
        {
            return m_Field_auto_generate_LeftLowestPrice;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual DateTime SqlGetLastUpdateTime()
        {
            // Returns the stored DateTime with no conversion of its Kind.
            return m_Field_auto_generate_LastUpdateTime;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetRankMobile()
        {
            return m_Field_auto_generate_RankMobile;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetRankPC()
        {
            return m_Field_auto_generate_RankPC;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPCLeftThreePrice()
        {
            return m_Field_auto_generate_PCLeftThreePrice;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPCLeftPrice()
        {
            return m_Field_auto_generate_PCLeftPrice;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetRankTime()
        {
            return m_Field_auto_generate_RankTime;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetRankRegion()
        {
            return m_Field_auto_generate_RankRegion;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetTab()
        {
            // Returns the single Tab number. Tabs is read separately through SqlGetTabs.
            return m_Field_auto_generate_Tab;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetTabs()
        {
            return m_Field_auto_generate_Tabs;
        }

        /// <summary>
        /// Gives a new object defined values without raising any events, since it writes fields and
        /// not properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JW_QH360_Keyword()
        {
            // Numeric fields are set to zero explicitly, the same value the runtime already gives
            // them.
            m_Field_auto_generate_UUID = 0;
            m_Field_auto_generate_ID = 0;
            m_Field_auto_generate_PlanUUID = 0;
            m_Field_auto_generate_PlanID = 0;
            m_Field_auto_generate_GroupUUID = 0;
            m_Field_auto_generate_GroupID = 0;
            m_Field_auto_generate_ConflictsStatus = 0;
            m_Field_auto_generate_RepeatStatus = 0;
            // Both online states start as the None member rather than whatever the enum's zero
            // value is.
            m_Field_auto_generate_OnlineStatus = EQH360OnlineStatus.None;
            m_Field_auto_generate_MobileOnlineStatus = EQH360OnlineStatus.None;
            // Strings start as string.Empty, so Word, PinYin, the URLs and the ranks are non-null
            // on a fresh object.
            m_Field_auto_generate_LocalStatus = string.Empty;
            m_Field_auto_generate_Repeat = 0;
            m_Field_auto_generate_RepeatBak = 0;
            // An empty Word with WordLength 0 is consistent at the start. Later code must keep the
            // two in step by hand.
            m_Field_auto_generate_Word = string.Empty;
            m_Field_auto_generate_WordBak = string.Empty;
            m_Field_auto_generate_WordLength = 0;
            m_Field_auto_generate_WordLengthBak = 0;
            m_Field_auto_generate_PinYin = string.Empty;
            m_Field_auto_generate_PinYinBak = string.Empty;
            m_Field_auto_generate_Price = 0;
            m_Field_auto_generate_PriceBak = 0;
            m_Field_auto_generate_VisitUrl = string.Empty;
            m_Field_auto_generate_VisitUrlBak = string.Empty;
            m_Field_auto_generate_MatchType = 0;
            m_Field_auto_generate_MatchTypeBak = 0;
            m_Field_auto_generate_MobileVisitUrl = string.Empty;
            m_Field_auto_generate_MobileVisitUrlBak = string.Empty;
            m_Field_auto_generate_Quality = 0;
            m_Field_auto_generate_MobileQuality = 0;
            m_Field_auto_generate_PCLowestPrice = 0;
            m_Field_auto_generate_MobileLowestPrice = 0;
            m_Field_auto_generate_LeftLowestPrice = 0;
            // DateTime.Now is read once per construction. Loading a row through
            // SqlSetLastUpdateTime overwrites it.
            m_Field_auto_generate_LastUpdateTime = DateTime.Now;
            m_Field_auto_generate_RankMobile = string.Empty;
            m_Field_auto_generate_RankPC = string.Empty;
            m_Field_auto_generate_PCLeftThreePrice = 0;
            m_Field_auto_generate_PCLeftPrice = 0;
            m_Field_auto_generate_RankTime = 0;
            m_Field_auto_generate_RankRegion = string.Empty;
            m_Field_auto_generate_Tab = 0;
            // Tag, TagBak, Pause and PauseBak have no line in this list and keep the zero value of
            // their enum type.
            m_Field_auto_generate_Tabs = string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static JW_QH360_Keyword()
        {
            // The static constructor runs once, before any instance is created or any static
            // member is read. TableName is the table that holds these rows.
            TableName = "360_Keyword";
            // The key is the single column UUID, so ID, PlanID and GroupID are not part of a row's
            // identity here.
            Primarykey = new List<string>() { "UUID" };
        }
        /// <summary>
        /// readonly fields, so they can be assigned only in the static constructor above.
        /// </summary>
        public static readonly String TableName;
        /// <summary>
        /// The readonly field fixes only the list reference. The one List object is shared by every
        /// reader of Primarykey.
        /// </summary>
        public static readonly List<string> Primarykey;
        // Column names of the upload/default-tag commands in DKeyword.TagUploadWhere.cs, named as the
        // column-name classes name theirs (Editor/Model/ColumnName): the constant's text is its name.
        public const string Column_CreateTime = "CreateTime";
        /// <summary>
        /// Of these names, only GroupID, PlanID and Price match a property of this class. Columns
        /// such as DefaultTag, KeywordID or IsUpload have no field here, so no SqlGet or SqlSet
        /// method reads or writes them.
        /// </summary>
        public const string Column_DefaultTag = "DefaultTag";
        public const string Column_DeleteTag = "DeleteTag";
        public const string Column_Discribe = "Discribe";
        public const string Column_ExaminationStatus = "ExaminationStatus";
        public const string Column_GroupID = "GroupID";
        public const string Column_Index = "Index";
        public const string Column_IsUpload = "IsUpload";
        public const string Column_KeywordID = "KeywordID";
        public const string Column_Match = "Match";
        public const string Column_PlanID = "PlanID";
        /// <summary>
        /// Same text as the Price property name, so a column lookup by this constant and a
        /// PropertyChanged event for Price use the same string.
        /// </summary>
        public const string Column_Price = "Price";
        public const string Column_ShowUrl = "ShowUrl";
        public const string Column_Status = "Status";
        public const string Column_UploadResult = "UploadResult";
        public const string Column_UploadResultID = "UploadResultID";
        public const string Column_UploadResultText = "UploadResultText";
    }
}
