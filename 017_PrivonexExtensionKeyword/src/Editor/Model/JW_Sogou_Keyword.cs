namespace Privonex.ExtensionKeyword.Editor.Model {
    using Privonex.ExtensionKeyword.Editor.Enum;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Most editable values come in pairs, X and XBak, each with its own field, property, SqlSet
    /// and SqlGet. Nothing in this class keeps a pair in step: each side is read and written on its
    /// own, and Copy transfers both sides unchanged.
    /// </summary>
    public class JW_Sogou_Keyword : INotifyPropertyChanged {
        /// <summary>
        /// Backing fields. Only the property setters raise notifications; the SqlSet methods and
        /// the constructors write these fields directly and raise none.
        /// </summary>
        private long _UUID;
        private long _ID;
        private long _PlanUUID;
        private long _PlanID;
        private long _GroupUUID;
        private long _GroupID;
        /// <summary>
        /// Both status fields are plain ints with no range check; SqlSetConflictsStatus and
        /// SqlSetRepeatStatus go through Convert.ToInt32, which throws OverflowException for a
        /// boxed long above int.MaxValue.
        /// </summary>
        private int _ConflictsStatus;
        private int _RepeatStatus;
        /// <summary>
        /// Enum-typed fields are exchanged with the data layer as short: SqlGet casts the enum to
        /// short, and SqlSet unboxes a short and casts it back, so any short value is accepted even
        /// if it matches no named member.
        /// </summary>
        private ESogouOnlineStatus _OnlineStatus;
        private string _LocalStatus;
        /// <summary>
        /// Tag and TagBak are not set by the instance constructor, so they start at the enum value
        /// whose underlying number is 0.
        /// </summary>
        private ETagType _Tag;
        private ETagType _TagBak;
        private string _Word;
        private string _WordBak;
        private long _WordLength;
        private long _WordLengthBak;
        private string _PinYin;
        private string _PinYinBak;
        private double _Price;
        private double _PriceBak;
        private string _VisitUrl;
        private string _VisitUrlBak;
        private string _MobileVisitUrl;
        private string _MobileVisitUrlBak;
        /// <summary>
        /// MatchType and MatchTypeBak are int in memory and in their properties but travel as short
        /// in SqlSet/SqlGet, so a value set through the property may not survive a round trip
        /// through the Sql methods.
        /// </summary>
        private int _MatchType;
        private int _MatchTypeBak;
        private long _Repeat;
        private long _RepeatBak;
        private EPause _Pause;
        private EPause _PauseBak;
        private short _MatchPrefer;
        private short _MatchPreferBak;
        private string _Tabs;
        private string _TabsBak;
        private long _PCQuality;
        private short _PCReason;
        private long _MobileQuality;
        private short _MobileReason;
        private string _IsBackInsert;
        private string _IsBackInsertBak;
        private string _BackInsertReason;
        private short _IsEntry;
        /// <summary>
        /// Starts as the local DateTime.Now taken when the instance is built, not a default
        /// DateTime.
        /// </summary>
        private DateTime _LastUpdateTime;
        private string _RankMobile;
        private string _RankPC;
        private long _RankTime;
        private string _RankRegion;
        /// <summary>
        /// Resolved once by the static constructor and shared by every instance.
        /// </summary>
        public static readonly string TableName;
        /// <summary>
        /// The readonly modifier fixes only the reference; the list itself is shared by all
        /// instances and its contents can still be changed by any caller. It holds one entry, the
        /// same StringTable key (2476) that the UUID setter passes to NotifyPropertyChanged.
        /// </summary>
        public static readonly List<string> Primarykey;

        /// <summary>
        /// Raised by every property setter and, through them, by Copy; never raised by the SqlSet
        /// methods or the constructors.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with this instance as sender and the given name. If no handler is
        /// attached the call does nothing, so setting properties on an unbound instance has no side
        /// effects beyond the field write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NotifyPropertyChanged(string info)
        {
            // The null check skips the event when no handler is subscribed, since invoking a
            // delegate with no handlers would throw NullReferenceException.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Overwrites all 47 values of this instance with those of aSource, both sides of every Bak
        /// pair included. Because each assignment goes through a property setter, one call raises
        /// PropertyChanged 47 times, in the order of the lines below. String fields are shared by
        /// reference, which is harmless because strings are immutable. Being virtual, a subclass
        /// can extend it to copy its own extra state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Copy(JW_Sogou_Keyword aSource)
        {
            // A null source leaves this instance untouched and raises no notifications, rather
            // than throwing.
            if (aSource != null)
            {
                // Key and parent identifiers are copied as well, so after Copy this instance
                // carries the same UUID as the source. Code that tells records apart by UUID will
                // then treat the two as the same record.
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
                this.Pause = aSource.Pause;
                this.PauseBak = aSource.PauseBak;
                this.MatchPrefer = aSource.MatchPrefer;
                this.MatchPreferBak = aSource.MatchPreferBak;
                this.Tabs = aSource.Tabs;
                this.TabsBak = aSource.TabsBak;
                this.PCQuality = aSource.PCQuality;
                this.PCReason = aSource.PCReason;
                this.MobileQuality = aSource.MobileQuality;
                this.MobileReason = aSource.MobileReason;
                this.IsBackInsert = aSource.IsBackInsert;
                this.IsBackInsertBak = aSource.IsBackInsertBak;
                this.BackInsertReason = aSource.BackInsertReason;
                this.IsEntry = aSource.IsEntry;
                // The timestamp is taken from the source as is; Copy does not stamp the current
                // time.
                this.LastUpdateTime = aSource.LastUpdateTime;
                this.RankMobile = aSource.RankMobile;
                this.RankPC = aSource.RankPC;
                this.RankTime = aSource.RankTime;
                this.RankRegion = aSource.RankRegion;
            }
        }

        /// <summary>
        /// Each SqlSet method converts one boxed column value and stores it straight into its
        /// field, bypassing notification. With Convert.ToInt64, a null gives 0, a string is parsed
        /// using the current culture, and a double is rounded to the nearest even number: 2.5 gives
        /// 2 and 3.5 gives 4. DBNull.Value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetUUID(object value)
        {
            this._UUID = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetID(object value)
        {
            this._ID = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPlanUUID(object value)
        {
            this._PlanUUID = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPlanID(object value)
        {
            this._PlanID = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetGroupUUID(object value)
        {
            this._GroupUUID = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetGroupID(object value)
        {
            this._GroupID = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetConflictsStatus(object value)
        {
            // Convert.ToInt32 narrows wider inputs with range checking: a boxed long of 3000000000
            // throws OverflowException instead of wrapping.
            this._ConflictsStatus = Convert.ToInt32(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRepeatStatus(object value)
        {
            this._RepeatStatus = Convert.ToInt32(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetOnlineStatus(object value)
        {
            // This is an unboxing cast, not a conversion: the object must be a boxed short
            // exactly. A boxed int or long of the same number, a null or DBNull.Value all throw,
            // NullReferenceException for null and InvalidCastException for the rest.
            this._OnlineStatus = (ESogouOnlineStatus) (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetLocalStatus(object value)
        {
            // Convert.ToString turns null and DBNull.Value into string.Empty, which matches the
            // empty-string defaults the constructor gives string fields.
            this._LocalStatus = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTag(object value)
        {
            // Tag and TagBak use the same exact-short unboxing as OnlineStatus, with the same
            // failures for other boxed types.
            this._Tag = (ETagType) (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTagBak(object value)
        {
            this._TagBak = (ETagType) (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWord(object value)
        {
            this._Word = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWordBak(object value)
        {
            this._WordBak = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWordLength(object value)
        {
            this._WordLength = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetWordLengthBak(object value)
        {
            this._WordLengthBak = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPinYin(object value)
        {
            this._PinYin = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPinYinBak(object value)
        {
            this._PinYinBak = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPrice(object value)
        {
            this._Price = Convert.ToDouble(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPriceBak(object value)
        {
            this._PriceBak = Convert.ToDouble(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetVisitUrl(object value)
        {
            this._VisitUrl = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetVisitUrlBak(object value)
        {
            this._VisitUrlBak = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileVisitUrl(object value)
        {
            this._MobileVisitUrl = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileVisitUrlBak(object value)
        {
            this._MobileVisitUrlBak = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMatchType(object value)
        {
            // The short is unboxed and then widened to int for the field, so only a boxed short is
            // accepted here even though the property type is int.
            this._MatchType = (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMatchTypeBak(object value)
        {
            this._MatchTypeBak = (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRepeat(object value)
        {
            this._Repeat = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRepeatBak(object value)
        {
            this._RepeatBak = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPause(object value)
        {
            // Pause values use the same exact-short unboxing; a boxed short with no matching
            // EPause member is stored without complaint.
            this._Pause = (EPause) (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPauseBak(object value)
        {
            this._PauseBak = (EPause) (short) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMatchPrefer(object value)
        {
            // Convert.ToInt16 checks the range: a value of 40000 throws OverflowException, and
            // null gives 0.
            this._MatchPrefer = Convert.ToInt16(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMatchPreferBak(object value)
        {
            this._MatchPreferBak = Convert.ToInt16(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTabs(object value)
        {
            this._Tabs = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetTabsBak(object value)
        {
            this._TabsBak = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPCQuality(object value)
        {
            this._PCQuality = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetPCReason(object value)
        {
            this._PCReason = Convert.ToInt16(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileQuality(object value)
        {
            this._MobileQuality = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetMobileReason(object value)
        {
            this._MobileReason = Convert.ToInt16(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetIsBackInsert(object value)
        {
            this._IsBackInsert = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetIsBackInsertBak(object value)
        {
            this._IsBackInsertBak = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetBackInsertReason(object value)
        {
            this._BackInsertReason = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetIsEntry(object value)
        {
            this._IsEntry = Convert.ToInt16(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetLastUpdateTime(object value)
        {
            // Convert.ToDateTime turns null into DateTime.MinValue and parses strings with the
            // current culture; any other type that cannot convert throws.
            this._LastUpdateTime = Convert.ToDateTime(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankMobile(object value)
        {
            this._RankMobile = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankPC(object value)
        {
            this._RankPC = Convert.ToString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankTime(object value)
        {
            this._RankTime = Convert.ToInt64(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SqlSetRankRegion(object value)
        {
            this._RankRegion = Convert.ToString(value);
        }

        /// <summary>
        /// Each SqlGet method returns the raw backing field with no conversion and no notification;
        /// the ones for enum fields cast to short.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetUUID()
        {
            return this._UUID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetID()
        {
            return this._ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetPlanUUID()
        {
            return this._PlanUUID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetPlanID()
        {
            return this._PlanID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetGroupUUID()
        {
            return this._GroupUUID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetGroupID()
        {
            return this._GroupID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SqlGetConflictsStatus()
        {
            return this._ConflictsStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SqlGetRepeatStatus()
        {
            return this._RepeatStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetOnlineStatus()
        {
            // The enum is narrowed to its short value, the same shape SqlSetOnlineStatus expects,
            // so these two methods round-trip.
            return (short) this._OnlineStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetLocalStatus()
        {
            return this._LocalStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetTag()
        {
            return (short) this._Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetTagBak()
        {
            return (short) this._TagBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetWord()
        {
            return this._Word;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetWordBak()
        {
            return this._WordBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetWordLength()
        {
            return this._WordLength;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetWordLengthBak()
        {
            return this._WordLengthBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetPinYin()
        {
            return this._PinYin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetPinYinBak()
        {
            return this._PinYinBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPrice()
        {
            return this._Price;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double SqlGetPriceBak()
        {
            return this._PriceBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetVisitUrl()
        {
            return this._VisitUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetVisitUrlBak()
        {
            return this._VisitUrlBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetMobileVisitUrl()
        {
            return this._MobileVisitUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetMobileVisitUrlBak()
        {
            return this._MobileVisitUrlBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMatchType()
        {
            // The int field is cast to short in an unchecked context, so values outside the short
            // range wrap: 70000 comes back as 4464, which is 70000 minus 65536. Values from −32768
            // to 32767 return unchanged.
            return (short) this._MatchType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMatchTypeBak()
        {
            return (short) this._MatchTypeBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetRepeat()
        {
            return this._Repeat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetRepeatBak()
        {
            return this._RepeatBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetPause()
        {
            return (short) this._Pause;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetPauseBak()
        {
            return (short) this._PauseBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMatchPrefer()
        {
            return this._MatchPrefer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMatchPreferBak()
        {
            return this._MatchPreferBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetTabs()
        {
            return this._Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetTabsBak()
        {
            return this._TabsBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetPCQuality()
        {
            return this._PCQuality;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetPCReason()
        {
            return this._PCReason;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetMobileQuality()
        {
            return this._MobileQuality;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetMobileReason()
        {
            return this._MobileReason;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetIsBackInsert()
        {
            return this._IsBackInsert;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetIsBackInsertBak()
        {
            return this._IsBackInsertBak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetBackInsertReason()
        {
            return this._BackInsertReason;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short SqlGetIsEntry()
        {
            return this._IsEntry;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual DateTime SqlGetLastUpdateTime()
        {
            // Returns the stored DateTime with its Kind intact; a value from the constructor is
            // local time.
            return this._LastUpdateTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetRankMobile()
        {
            return this._RankMobile;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetRankPC()
        {
            return this._RankPC;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual long SqlGetRankTime()
        {
            return this._RankTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string SqlGetRankRegion()
        {
            return this._RankRegion;
        }

        /// <summary>
        /// Gives every string field string.Empty instead of null, sets OnlineStatus to None and
        /// stamps LastUpdateTime with the current local time. The remaining numeric and enum fields
        /// keep their default of 0. All of these writes go to fields, so building an instance
        /// raises no PropertyChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JW_Sogou_Keyword()
        {
            this._OnlineStatus = ESogouOnlineStatus.None;
            this._LocalStatus = string.Empty;
            this._Word = string.Empty;
            this._WordBak = string.Empty;
            this._PinYin = string.Empty;
            this._PinYinBak = string.Empty;
            this._VisitUrl = string.Empty;
            this._VisitUrlBak = string.Empty;
            this._MobileVisitUrl = string.Empty;
            this._MobileVisitUrlBak = string.Empty;
            this._Tabs = string.Empty;
            this._TabsBak = string.Empty;
            this._IsBackInsert = string.Empty;
            this._IsBackInsertBak = string.Empty;
            this._BackInsertReason = string.Empty;
            // Taken from the local clock when the object is built, so two new instances usually
            // carry different timestamps.
            this._LastUpdateTime = DateTime.Now;
            this._RankMobile = string.Empty;
            this._RankPC = string.Empty;
            this._RankRegion = string.Empty;
        }

        /// <summary>
        /// Runs once per AppDomain, before first use of the type. It fills the shared table name
        /// and a one-element key list from StringTable by numeric key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static JW_Sogou_Keyword()
        {
            TableName = StringTable.Get(4002);
            // The same key number as the UUID setter's notification name, so the key column and
            // the name UUID reports on change come from one entry.
            Primarykey = new List<string> { StringTable.Get(2476) };
        }

        /// <summary>
        /// Every property follows the same pattern: the getter returns the field, and the setter
        /// stores the value and calls NotifyPropertyChanged. The setter does not compare old and
        /// new values, so assigning an unchanged value still raises the event. Being virtual, any
        /// property can be overridden by a subclass.
        /// </summary>
        public virtual long UUID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._UUID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._UUID = value;
                // The notification name is fetched from StringTable each time the setter runs, not
                // cached in a field.
                this.NotifyPropertyChanged(StringTable.Get(2476));
            }
        }

        /// <summary>
        /// ID, PlanID and GroupID are stored separately from their UUID counterparts; setting one
        /// does not touch the other.
        /// </summary>
        public virtual long ID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._ID = value;
                this.NotifyPropertyChanged(StringTable.Get(2488));
            }
        }

        public virtual long PlanUUID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PlanUUID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PlanUUID = value;
                this.NotifyPropertyChanged(StringTable.Get(2532));
            }
        }

        public virtual long PlanID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PlanID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PlanID = value;
                this.NotifyPropertyChanged(StringTable.Get(2552));
            }
        }

        public virtual long GroupUUID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._GroupUUID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._GroupUUID = value;
                this.NotifyPropertyChanged(StringTable.Get(2588));
            }
        }

        public virtual long GroupID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._GroupID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._GroupID = value;
                this.NotifyPropertyChanged(StringTable.Get(2610));
            }
        }

        public virtual int ConflictsStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._ConflictsStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._ConflictsStatus = value;
                this.NotifyPropertyChanged(StringTable.Get(2628));
            }
        }

        public virtual int RepeatStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._RepeatStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._RepeatStatus = value;
                this.NotifyPropertyChanged(StringTable.Get(2662));
            }
        }

        /// <summary>
        /// Unlike the Sql path, this setter takes the enum directly, so no unboxing and no short
        /// conversion happen here.
        /// </summary>
        public virtual ESogouOnlineStatus OnlineStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._OnlineStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._OnlineStatus = value;
                this.NotifyPropertyChanged(StringTable.Get(2690));
            }
        }

        public virtual string LocalStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._LocalStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._LocalStatus = value;
                this.NotifyPropertyChanged(StringTable.Get(2718));
            }
        }

        public virtual ETagType Tag {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._Tag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._Tag = value;
                this.NotifyPropertyChanged(StringTable.Get(2744));
            }
        }

        public virtual ETagType TagBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._TagBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._TagBak = value;
                this.NotifyPropertyChanged(StringTable.Get(2754));
            }
        }

        public virtual string Word {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._Word;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._Word = value;
                this.NotifyPropertyChanged(StringTable.Get(2770));
            }
        }

        public virtual string WordBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._WordBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._WordBak = value;
                this.NotifyPropertyChanged(StringTable.Get(2782));
            }
        }

        /// <summary>
        /// Set independently of Word; nothing here recomputes it when Word changes, so callers must
        /// keep the two in step themselves.
        /// </summary>
        public virtual long WordLength {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._WordLength;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._WordLength = value;
                this.NotifyPropertyChanged(StringTable.Get(2800));
            }
        }

        public virtual long WordLengthBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._WordLengthBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._WordLengthBak = value;
                this.NotifyPropertyChanged(StringTable.Get(2824));
            }
        }

        public virtual string PinYin {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PinYin;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PinYin = value;
                this.NotifyPropertyChanged(StringTable.Get(2854));
            }
        }

        public virtual string PinYinBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PinYinBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PinYinBak = value;
                this.NotifyPropertyChanged(StringTable.Get(2870));
            }
        }

        /// <summary>
        /// Stored as double, so decimal amounts such as 0.1 are held in binary approximation; no
        /// rounding or range check is applied on set.
        /// </summary>
        public virtual double Price {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._Price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._Price = value;
                this.NotifyPropertyChanged(StringTable.Get(2892));
            }
        }

        public virtual double PriceBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PriceBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PriceBak = value;
                this.NotifyPropertyChanged(StringTable.Get(2906));
            }
        }

        public virtual string VisitUrl {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._VisitUrl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._VisitUrl = value;
                this.NotifyPropertyChanged(StringTable.Get(2926));
            }
        }

        public virtual string VisitUrlBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._VisitUrlBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._VisitUrlBak = value;
                this.NotifyPropertyChanged(StringTable.Get(2946));
            }
        }

        public virtual string MobileVisitUrl {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MobileVisitUrl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MobileVisitUrl = value;
                this.NotifyPropertyChanged(StringTable.Get(2972));
            }
        }

        public virtual string MobileVisitUrlBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MobileVisitUrlBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MobileVisitUrlBak = value;
                this.NotifyPropertyChanged(StringTable.Get(3004));
            }
        }

        /// <summary>
        /// Accepts any int, but SqlGetMatchType returns only its low 16 bits as a short, so values
        /// outside the short range do not persist unchanged through the Sql methods.
        /// </summary>
        public virtual int MatchType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MatchType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MatchType = value;
                this.NotifyPropertyChanged(StringTable.Get(3042));
            }
        }

        public virtual int MatchTypeBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MatchTypeBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MatchTypeBak = value;
                this.NotifyPropertyChanged(StringTable.Get(3064));
            }
        }

        public virtual long Repeat {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._Repeat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._Repeat = value;
                this.NotifyPropertyChanged(StringTable.Get(3092));
            }
        }

        public virtual long RepeatBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._RepeatBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._RepeatBak = value;
                this.NotifyPropertyChanged(StringTable.Get(3108));
            }
        }

        /// <summary>
        /// Any EPause value, named or not, is stored and announced without validation.
        /// </summary>
        public virtual EPause Pause {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._Pause;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._Pause = value;
                this.NotifyPropertyChanged(StringTable.Get(3180));
            }
        }

        public virtual EPause PauseBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PauseBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PauseBak = value;
                this.NotifyPropertyChanged(StringTable.Get(3194));
            }
        }

        public virtual short MatchPrefer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MatchPrefer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MatchPrefer = value;
                this.NotifyPropertyChanged(StringTable.Get(3214));
            }
        }

        public virtual short MatchPreferBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MatchPreferBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MatchPreferBak = value;
                this.NotifyPropertyChanged(StringTable.Get(3240));
            }
        }

        public virtual string Tabs {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._Tabs;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._Tabs = value;
                this.NotifyPropertyChanged(StringTable.Get(3272));
            }
        }

        public virtual string TabsBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._TabsBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._TabsBak = value;
                this.NotifyPropertyChanged(StringTable.Get(3284));
            }
        }

        public virtual long PCQuality {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PCQuality;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PCQuality = value;
                this.NotifyPropertyChanged(StringTable.Get(3302));
            }
        }

        public virtual short PCReason {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._PCReason;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._PCReason = value;
                this.NotifyPropertyChanged(StringTable.Get(3348));
            }
        }

        public virtual long MobileQuality {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MobileQuality;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MobileQuality = value;
                this.NotifyPropertyChanged(StringTable.Get(3386));
            }
        }

        public virtual short MobileReason {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._MobileReason;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._MobileReason = value;
                this.NotifyPropertyChanged(StringTable.Get(3448));
            }
        }

        public virtual string IsBackInsert {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._IsBackInsert;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._IsBackInsert = value;
                this.NotifyPropertyChanged(StringTable.Get(4026));
            }
        }

        public virtual string IsBackInsertBak {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._IsBackInsertBak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._IsBackInsertBak = value;
                this.NotifyPropertyChanged(StringTable.Get(4054));
            }
        }

        public virtual string BackInsertReason {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._BackInsertReason;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._BackInsertReason = value;
                this.NotifyPropertyChanged(StringTable.Get(4088));
            }
        }

        /// <summary>
        /// Plain short with no range check; its Sql pair uses Convert.ToInt16, so input beyond the
        /// short range fails there rather than here.
        /// </summary>
        public virtual short IsEntry {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._IsEntry;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._IsEntry = value;
                this.NotifyPropertyChanged(StringTable.Get(4124));
            }
        }

        /// <summary>
        /// Unlike the constructor, this setter does not stamp the current time; it stores whatever
        /// the caller passes, including DateTime.MinValue.
        /// </summary>
        public virtual DateTime LastUpdateTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._LastUpdateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._LastUpdateTime = value;
                this.NotifyPropertyChanged(StringTable.Get(3900));
            }
        }

        public virtual string RankMobile {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._RankMobile;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._RankMobile = value;
                this.NotifyPropertyChanged(StringTable.Get(4142));
            }
        }

        public virtual string RankPC {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._RankPC;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._RankPC = value;
                this.NotifyPropertyChanged(StringTable.Get(4166));
            }
        }

        public virtual long RankTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._RankTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._RankTime = value;
                this.NotifyPropertyChanged(StringTable.Get(4182));
            }
        }

        /// <summary>
        /// Last member in Copy's order, so during a Copy its notification is the final one raised.
        /// </summary>
        public virtual string RankRegion {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._RankRegion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._RankRegion = value;
                this.NotifyPropertyChanged(StringTable.Get(4202));
            }
        }
    }
}
