/*
 * Holds one keyword record as an object that views can bind to, with each value in a private field
 * behind a virtual property. Assigning a property stores the value and raises PropertyChanged with
 * that property's name, and the subscriber list is updated by a lock-free compare-and-swap loop.
 * The SqlSet methods load fields from loosely typed objects and the SqlGet methods read them back,
 * both without notifying, and enum and match-type values cross as Int16. Copy pulls every value
 * from another instance through the notifying setters. Each Bak twin is stored, loaded and copied
 * separately, and no member compares or syncs the pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Editor.Model
{
	/// <summary>
	/// All members are virtual, so a subclass can override any property or Sql accessor, and Copy
	/// then runs the overridden setters because it assigns through the properties.
	/// </summary>
	public class JW_Velsalix_Keyword : INotifyPropertyChanged
	{
		/// <summary>
		/// Nothing in the class generates _UUID. It stays 0 until a setter, SqlSetUUID or Copy
		/// assigns it, and it is the one column listed in Primarykey.
		/// </summary>
		private long _UUID;
		private long _ID;
		private long _PlanUUID;
		private long _PlanID;
		private long _GroupUUID;
		private long _GroupID;
		private Int32 _ConflictsStatus;
		private Int32 _RepeatStatus;
		/// <summary>
		/// Of the enum fields, the constructor sets only _OnlineStatus. _Tag, _TagBak, _Pause and
		/// _PauseBak keep the enum value whose underlying number is 0.
		/// </summary>
		private Enum.EVelsalixOnlineStatus _OnlineStatus;
		private String _LocalStatus;
		private Enum.ETagType _Tag;
		/// <summary>
		/// Each current/Bak pair is held in two unrelated fields; assigning one side never touches
		/// the other.
		/// </summary>
		private Enum.ETagType _TagBak;
		private String _Word;
		private String _WordBak;
		private long _WordLength;
		private long _WordLengthBak;
		private String _PinYin;
		private String _PinYinBak;
		private long _Repeat;
		private long _RepeatBak;
		private Double _Price;
		private Double _PriceBak;
		private String _VisitUrl;
		private String _VisitUrlBak;
		/// <summary>
		/// _MatchType is an Int32 in memory, but SqlGetMatchType narrows it to Int16, so only
		/// values from -32768 to 32767 come back unchanged.
		/// </summary>
		private Int32 _MatchType;
		private Int32 _MatchTypeBak;
		private Enum.EPause _Pause;
		private Enum.EPause _PauseBak;
		private Int32 _Quality;
		private String _Reason;
		private DateTime _LastUpdateTime;
		/// <summary>
		/// _Rank, _RankRegion and _Tabs get an empty string both here and in the constructor, so
		/// they are non-null on every new instance.
		/// </summary>
		private String _Rank=string.Empty;
		private long _RankTime;
		private String _RankRegion=string.Empty;
		private long _Tab=0;
		private String _Tabs=string.Empty;	
	
		/// <summary>
		/// UUID
		/// </summary>
		public virtual long UUID
		{
			get
			{
				return _UUID;
			}
			// Every setter stores the value and then raises PropertyChanged, even when the new
			// value equals the old one. Writing the same UUID twice raises two events.
			set
			{
				_UUID=value;
				// The event carries a literal name, so renaming the property without changing this
				// string makes listeners that filter by name miss the change.
				this.NotifyPropertyChanged("UUID");
			}
		}
	
		/// <summary>
		/// ID
		/// </summary>
		public virtual long ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
				this.NotifyPropertyChanged("ID");
			}
		}
	
		/// <summary>
		/// PlanUUID
		/// </summary>
		public virtual long PlanUUID
		{
			get
			{
				return _PlanUUID;
			}
			set
			{
				_PlanUUID=value;
				this.NotifyPropertyChanged("PlanUUID");
			}
		}
	
		/// <summary>
		/// PlanID
		/// </summary>
		public virtual long PlanID
		{
			get
			{
				return _PlanID;
			}
			set
			{
				_PlanID=value;
				this.NotifyPropertyChanged("PlanID");
			}
		}
	
		/// <summary>
		/// GroupUUID
		/// </summary>
		public virtual long GroupUUID
		{
			get
			{
				return _GroupUUID;
			}
			set
			{
				_GroupUUID=value;
				this.NotifyPropertyChanged("GroupUUID");
			}
		}
	
		/// <summary>
		/// GroupID
		/// </summary>
		public virtual long GroupID
		{
			get
			{
				return _GroupID;
			}
			set
			{
				_GroupID=value;
				this.NotifyPropertyChanged("GroupID");
			}
		}
	
		/// <summary>
		/// ConflictsStatus
		/// </summary>
		public virtual Int32 ConflictsStatus
		{
			get
			{
				return _ConflictsStatus;
			}
			set
			{
				_ConflictsStatus=value;
				this.NotifyPropertyChanged("ConflictsStatus");
			}
		}
	
		/// <summary>
		/// RepeatStatus
		/// </summary>
		public virtual Int32 RepeatStatus
		{
			get
			{
				return _RepeatStatus;
			}
			set
			{
				_RepeatStatus=value;
				this.NotifyPropertyChanged("RepeatStatus");
			}
		}
	
		/// <summary>
		/// OnlineStatus
		/// </summary>
		public virtual Enum.EVelsalixOnlineStatus OnlineStatus
		{
			get
			{
				return _OnlineStatus;
			}
			// Any value of the enum type is accepted here, including numbers that match no named
			// member, such as those SqlSetOnlineStatus can produce from an Int16.
			set
			{
				_OnlineStatus=value;
				this.NotifyPropertyChanged("OnlineStatus");
			}
		}
	
		/// <summary>
		/// LocalStatus
		/// </summary>
		public virtual String LocalStatus
		{
			get
			{
				return _LocalStatus;
			}
			set
			{
				_LocalStatus=value;
				this.NotifyPropertyChanged("LocalStatus");
			}
		}
	
		/// <summary>
		/// Tag
		/// </summary>
		public virtual Enum.ETagType Tag
		{
			get
			{
				return _Tag;
			}
			set
			{
				_Tag=value;
				this.NotifyPropertyChanged("Tag");
			}
		}
	
		/// <summary>
		/// TagBak
		/// </summary>
		public virtual Enum.ETagType TagBak
		{
			get
			{
				return _TagBak;
			}
			set
			{
				_TagBak=value;
				this.NotifyPropertyChanged("TagBak");
			}
		}
	
		/// <summary>
		/// Word
		/// </summary>
		public virtual String Word
		{
			get
			{
				return _Word;
			}
			// The setter accepts null, which replaces the empty string from the constructor;
			// SqlGetWord then returns null as well.
			set
			{
				_Word=value;
				this.NotifyPropertyChanged("Word");
			}
		}
	
		/// <summary>
		/// WordBak
		/// </summary>
		public virtual String WordBak
		{
			get
			{
				return _WordBak;
			}
			set
			{
				_WordBak=value;
				this.NotifyPropertyChanged("WordBak");
			}
		}
	
		/// <summary>
		/// WordLength
		/// </summary>
		public virtual long WordLength
		{
			get
			{
				return _WordLength;
			}
			// WordLength is stored apart from Word. Assigning Word does not recompute it, so the
			// two agree only if callers set both.
			set
			{
				_WordLength=value;
				this.NotifyPropertyChanged("WordLength");
			}
		}
	
		/// <summary>
		/// WordLengthBak
		/// </summary>
		public virtual long WordLengthBak
		{
			get
			{
				return _WordLengthBak;
			}
			set
			{
				_WordLengthBak=value;
				this.NotifyPropertyChanged("WordLengthBak");
			}
		}
	
		/// <summary>
		/// PinYin
		/// </summary>
		public virtual String PinYin
		{
			get
			{
				return _PinYin;
			}
			set
			{
				_PinYin=value;
				this.NotifyPropertyChanged("PinYin");
			}
		}
	
		/// <summary>
		/// PinYinBak
		/// </summary>
		public virtual String PinYinBak
		{
			get
			{
				return _PinYinBak;
			}
			set
			{
				_PinYinBak=value;
				this.NotifyPropertyChanged("PinYinBak");
			}
		}
	
		/// <summary>
		/// Repeat
		/// </summary>
		public virtual long Repeat
		{
			get
			{
				return _Repeat;
			}
			set
			{
				_Repeat=value;
				this.NotifyPropertyChanged("Repeat");
			}
		}
	
		/// <summary>
		/// RepeatBak
		/// </summary>
		public virtual long RepeatBak
		{
			get
			{
				return _RepeatBak;
			}
			set
			{
				_RepeatBak=value;
				this.NotifyPropertyChanged("RepeatBak");
			}
		}
	
		/// <summary>
		/// Price
		/// </summary>
		public virtual Double Price
		{
			get
			{
				return _Price;
			}
			set
			{
				_Price=value;
				this.NotifyPropertyChanged("Price");
			}
		}
	
		/// <summary>
		/// PriceBak
		/// </summary>
		public virtual Double PriceBak
		{
			get
			{
				return _PriceBak;
			}
			set
			{
				_PriceBak=value;
				this.NotifyPropertyChanged("PriceBak");
			}
		}
	
		/// <summary>
		/// VisitUrl
		/// </summary>
		public virtual String VisitUrl
		{
			get
			{
				return _VisitUrl;
			}
			set
			{
				_VisitUrl=value;
				this.NotifyPropertyChanged("VisitUrl");
			}
		}
	
		/// <summary>
		/// VisitUrlBak
		/// </summary>
		public virtual String VisitUrlBak
		{
			get
			{
				return _VisitUrlBak;
			}
			set
			{
				_VisitUrlBak=value;
				this.NotifyPropertyChanged("VisitUrlBak");
			}
		}
	
		/// <summary>
		/// MatchType
		/// </summary>
		public virtual Int32 MatchType
		{
			get
			{
				return _MatchType;
			}
			set
			{
				_MatchType=value;
				this.NotifyPropertyChanged("MatchType");
			}
		}
	
		/// <summary>
		/// MatchTypeBak
		/// </summary>
		public virtual Int32 MatchTypeBak
		{
			get
			{
				return _MatchTypeBak;
			}
			set
			{
				_MatchTypeBak=value;
				this.NotifyPropertyChanged("MatchTypeBak");
			}
		}
	
		/// <summary>
		/// Pause
		/// </summary>
		public virtual Enum.EPause Pause
		{
			get
			{
				return _Pause;
			}
			set
			{
				_Pause=value;
				this.NotifyPropertyChanged("Pause");
			}
		}
	
		/// <summary>
		/// PauseBak
		/// </summary>
		public virtual Enum.EPause PauseBak
		{
			get
			{
				return _PauseBak;
			}
			set
			{
				_PauseBak=value;
				this.NotifyPropertyChanged("PauseBak");
			}
		}
	
		/// <summary>
		/// Quality
		/// </summary>
		public virtual Int32 Quality
		{
			get
			{
				return _Quality;
			}
			set
			{
				_Quality=value;
				this.NotifyPropertyChanged("Quality");
			}
		}
	
		/// <summary>
		/// Reason
		/// </summary>
		public virtual String Reason
		{
			get
			{
				return _Reason;
			}
			set
			{
				_Reason=value;
				this.NotifyPropertyChanged("Reason");
			}
		}
	
		/// <summary>
		/// LastUpdateTime
		/// </summary>
		public virtual DateTime LastUpdateTime
		{
			get
			{
				return _LastUpdateTime;
			}
			// Other property changes do not refresh this value. It holds whatever was last
			// assigned, or the construction time.
			set
			{
				_LastUpdateTime=value;
				this.NotifyPropertyChanged("LastUpdateTime");
			}
		}
	
		/// <summary>
		/// Rank
		/// </summary>
		public virtual String Rank
		{
			get
			{
				return _Rank;
			}
			set
			{
				_Rank=value;
				this.NotifyPropertyChanged("Rank");
			}
		}
	
		/// <summary>
		/// RankTime
		/// </summary>
		public virtual long RankTime
		{
			get
			{
				return _RankTime;
			}
			set
			{
				_RankTime=value;
				this.NotifyPropertyChanged("RankTime");
			}
		}
	
		/// <summary>
		/// RankRegion
		/// </summary>
		public virtual String RankRegion
		{
			get
			{
				return _RankRegion;
			}
			set
			{
				_RankRegion=value;
				this.NotifyPropertyChanged("RankRegion");
			}
		}
	
		/// <summary>
		/// Tab
		/// </summary>
		public virtual long Tab
		{
			get
			{
				return _Tab;
			}
			set
			{
				_Tab=value;
				this.NotifyPropertyChanged("Tab");
			}
		}
	
		/// <summary>
		/// Tabs
		/// </summary>
		public virtual String Tabs
		{
			get
			{
				return _Tabs;
			}
			set
			{
				_Tabs=value;
				this.NotifyPropertyChanged("Tabs");
			}
		}	


		/// <summary>
		/// Every string field starts as an empty string rather than null, and numeric fields keep
		/// their default of 0. No events are raised, because fields are written directly.
		/// </summary>
		public JW_Velsalix_Keyword()
		{
			_OnlineStatus=Privonex.ExtensionKeyword.Editor.Enum.EVelsalixOnlineStatus.None;
			_LocalStatus=string.Empty;
			_Word=string.Empty;
			_WordBak=string.Empty;
			_PinYin=string.Empty;
			_PinYinBak=string.Empty;
			_VisitUrl=string.Empty;
			_VisitUrlBak=string.Empty;
			_Reason=string.Empty;
			// DateTime.Now is local time, taken once when the object is created.
			_LastUpdateTime=DateTime.Now;
			_Rank=string.Empty;
			_RankRegion=string.Empty;
			_Tabs=string.Empty;
		}


		/// <summary>
		/// Holds the combined delegate of all subscribers, and is null while there are none.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Swaps in a new combined delegate without a lock. The loop reads the current delegate
			// and builds Combine(current, value). CompareExchange stores the result only if the
			// field still holds what was read. If another thread changed it meanwhile,
			// CompareExchange returns the newer delegate and the loop retries with that one.
			add
			{
				System.ComponentModel.PropertyChangedEventHandler _handler2;
				System.ComponentModel.PropertyChangedEventHandler _handler = _PropertyChanged;
				do
				{
					_handler2 = _handler;
					// Combine with a null current value returns value itself, so the first
					// subscriber becomes the whole list. Subscribing the same handler twice adds
					// it twice.
					System.ComponentModel.PropertyChangedEventHandler _handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(_handler2, value);
					_handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, _handler3, _handler2);
				} while (_handler != _handler2);
			}
			// Uses the same retry loop as add, but with Delegate.Remove, which drops the last
			// occurrence of the handler. Removing a handler that was never added leaves the list
			// as it was; removing the only one leaves null.
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler _handler2;
				System.ComponentModel.PropertyChangedEventHandler _handler = _PropertyChanged;
				do
				{
					_handler2 = _handler;
					System.ComponentModel.PropertyChangedEventHandler _handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(_handler2, value);
					_handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, _handler3, _handler2);
				} while (_handler != _handler2);
			}
		}

		/// <summary>
		/// Public, so outside code can raise a change for any name, even one no property has. It
		/// does nothing when no handler is subscribed. Handlers run on the calling thread, in
		/// subscription order, before the setter returns.
		/// </summary>
		public void NotifyPropertyChanged(string info)
		{
			if (_PropertyChanged != null)
			{
				_PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}


		public virtual void Copy(JW_Velsalix_Keyword aSource)
		{
			// A null source is ignored, leaving this instance and its listeners untouched.
			if (aSource == null)
				return;

			// Each assignment goes through a notifying setter, so one Copy raises 36
			// PropertyChanged events in the order below, whether or not values differ. Strings are
			// copied as shared references, which is enough because strings are immutable.
			this.UUID=aSource.UUID;
			this.ID=aSource.ID;
			this.PlanUUID=aSource.PlanUUID;
			this.PlanID=aSource.PlanID;
			this.GroupUUID=aSource.GroupUUID;
			this.GroupID=aSource.GroupID;
			this.ConflictsStatus=aSource.ConflictsStatus;
			this.RepeatStatus=aSource.RepeatStatus;
			this.OnlineStatus=aSource.OnlineStatus;
			this.LocalStatus=aSource.LocalStatus;
			this.Tag=aSource.Tag;
			this.TagBak=aSource.TagBak;
			this.Word=aSource.Word;
			this.WordBak=aSource.WordBak;
			this.WordLength=aSource.WordLength;
			this.WordLengthBak=aSource.WordLengthBak;
			this.PinYin=aSource.PinYin;
			this.PinYinBak=aSource.PinYinBak;
			this.Repeat=aSource.Repeat;
			this.RepeatBak=aSource.RepeatBak;
			this.Price=aSource.Price;
			this.PriceBak=aSource.PriceBak;
			this.VisitUrl=aSource.VisitUrl;
			this.VisitUrlBak=aSource.VisitUrlBak;
			this.MatchType=aSource.MatchType;
			this.MatchTypeBak=aSource.MatchTypeBak;
			this.Pause=aSource.Pause;
			this.PauseBak=aSource.PauseBak;
			this.Quality=aSource.Quality;
			this.Reason=aSource.Reason;
			this.LastUpdateTime=aSource.LastUpdateTime;
			this.Rank=aSource.Rank;
			this.RankTime=aSource.RankTime;
			this.RankRegion=aSource.RankRegion;
			this.Tab=aSource.Tab;
			this.Tabs=aSource.Tabs;
		}

		/// <summary>
		/// The SqlSet methods write fields directly and raise no PropertyChanged, so loading from a
		/// data row does not notify bound listeners. Convert.ToInt64 turns null into 0 and parses
		/// "42" as 42 with the current culture. It rounds the double 2.5 to the even value 2, and
		/// DBNull.Value throws InvalidCastException.
		/// </summary>
		public virtual void SqlSetUUID(Object value)
		{
			_UUID=Convert.ToInt64(value);
		}
		public virtual void SqlSetID(Object value)
		{
			_ID=Convert.ToInt64(value);
		}
		public virtual void SqlSetPlanUUID(Object value)
		{
			_PlanUUID=Convert.ToInt64(value);
		}
		public virtual void SqlSetPlanID(Object value)
		{
			_PlanID=Convert.ToInt64(value);
		}
		public virtual void SqlSetGroupUUID(Object value)
		{
			_GroupUUID=Convert.ToInt64(value);
		}
		public virtual void SqlSetGroupID(Object value)
		{
			_GroupID=Convert.ToInt64(value);
		}
		public virtual void SqlSetConflictsStatus(Object value)
		{
			// Convert.ToInt32 throws OverflowException for a long outside the Int32 range, such as
			// 3000000000.
			_ConflictsStatus=Convert.ToInt32(value);
		}
		public virtual void SqlSetRepeatStatus(Object value)
		{
			_RepeatStatus=Convert.ToInt32(value);
		}
		public virtual void SqlSetOnlineStatus(Object value)
		{
			// This is an unboxing cast, not a conversion, so value must hold a boxed Int16. A
			// boxed Int32, a string or DBNull throws InvalidCastException, and null throws
			// NullReferenceException. A number with no named member is stored as that number.
			_OnlineStatus=(Privonex.ExtensionKeyword.Editor.Enum.EVelsalixOnlineStatus)(Int16)value;
		}
		public virtual void SqlSetLocalStatus(Object value)
		{
			// Convert.ToString returns an empty string for null, so the field stays non-null when
			// the source is null.
			_LocalStatus=Convert.ToString(value);
		}
		public virtual void SqlSetTag(Object value)
		{
			// Same boxed-Int16 requirement as SqlSetOnlineStatus; the Bak and Pause variants below
			// follow it too.
			_Tag=(Privonex.ExtensionKeyword.Editor.Enum.ETagType)(Int16)value;
		}
		public virtual void SqlSetTagBak(Object value)
		{
			_TagBak=(Privonex.ExtensionKeyword.Editor.Enum.ETagType)(Int16)value;
		}
		public virtual void SqlSetWord(Object value)
		{
			_Word=Convert.ToString(value);
		}
		public virtual void SqlSetWordBak(Object value)
		{
			_WordBak=Convert.ToString(value);
		}
		public virtual void SqlSetWordLength(Object value)
		{
			_WordLength=Convert.ToInt64(value);
		}
		public virtual void SqlSetWordLengthBak(Object value)
		{
			_WordLengthBak=Convert.ToInt64(value);
		}
		public virtual void SqlSetPinYin(Object value)
		{
			_PinYin=Convert.ToString(value);
		}
		public virtual void SqlSetPinYinBak(Object value)
		{
			_PinYinBak=Convert.ToString(value);
		}
		public virtual void SqlSetRepeat(Object value)
		{
			_Repeat=Convert.ToInt64(value);
		}
		public virtual void SqlSetRepeatBak(Object value)
		{
			_RepeatBak=Convert.ToInt64(value);
		}
		public virtual void SqlSetPrice(Object value)
		{
			_Price=Convert.ToDouble(value);
		}
		public virtual void SqlSetPriceBak(Object value)
		{
			_PriceBak=Convert.ToDouble(value);
		}
		public virtual void SqlSetVisitUrl(Object value)
		{
			_VisitUrl=Convert.ToString(value);
		}
		public virtual void SqlSetVisitUrlBak(Object value)
		{
			_VisitUrlBak=Convert.ToString(value);
		}
		public virtual void SqlSetMatchType(Object value)
		{
			// This is an unboxing cast, so only a boxed Int32 is accepted. SqlGetMatchType returns
			// Int16, so its result must be converted to Int32 before being passed back here.
			_MatchType=(Int32)value;
		}
		public virtual void SqlSetMatchTypeBak(Object value)
		{
			_MatchTypeBak=(Int32)value;
		}
		public virtual void SqlSetPause(Object value)
		{
			_Pause=(Privonex.ExtensionKeyword.Editor.Enum.EPause)(Int16)value;
		}
		public virtual void SqlSetPauseBak(Object value)
		{
			_PauseBak=(Privonex.ExtensionKeyword.Editor.Enum.EPause)(Int16)value;
		}
		public virtual void SqlSetQuality(Object value)
		{
			_Quality=Convert.ToInt32(value);
		}
		public virtual void SqlSetReason(Object value)
		{
			_Reason=Convert.ToString(value);
		}
		public virtual void SqlSetLastUpdateTime(Object value)
		{
			// Convert.ToDateTime returns DateTime.MinValue for null and parses strings with the
			// current culture.
			_LastUpdateTime=Convert.ToDateTime(value);
		}
		public virtual void SqlSetRank(Object value)
		{
			_Rank=Convert.ToString(value);
		}
		public virtual void SqlSetRankTime(Object value)
		{
			_RankTime=Convert.ToInt64(value);
		}
		public virtual void SqlSetRankRegion(Object value)
		{
			_RankRegion=Convert.ToString(value);
		}
		public virtual void SqlSetTab(Object value)
		{
			_Tab=Convert.ToInt64(value);
		}
		public virtual void SqlSetTabs(Object value)
		{
			_Tabs=Convert.ToString(value);
		}


		/// <summary>
		/// The SqlGet methods return the fields as they are, without events. A string can come back
		/// null if a property setter stored null.
		/// </summary>
		public virtual long SqlGetUUID()
		{
			return _UUID;
		}
		public virtual long SqlGetID()
		{
			return _ID;
		}
		public virtual long SqlGetPlanUUID()
		{
			return _PlanUUID;
		}
		public virtual long SqlGetPlanID()
		{
			return _PlanID;
		}
		public virtual long SqlGetGroupUUID()
		{
			return _GroupUUID;
		}
		public virtual long SqlGetGroupID()
		{
			return _GroupID;
		}
		public virtual Int32 SqlGetConflictsStatus()
		{
			return _ConflictsStatus;
		}
		public virtual Int32 SqlGetRepeatStatus()
		{
			return _RepeatStatus;
		}
		/// <summary>
		/// Enum fields are returned as Int16, the form the matching SqlSet methods unbox, so
		/// SqlSetOnlineStatus(SqlGetOnlineStatus()) restores the value.
		/// </summary>
		public virtual Int16 SqlGetOnlineStatus()
		{
			return (Int16)_OnlineStatus;
		}
		public virtual String SqlGetLocalStatus()
		{
			return _LocalStatus;
		}
		public virtual Int16 SqlGetTag()
		{
			return (Int16)_Tag;
		}
		public virtual Int16 SqlGetTagBak()
		{
			return (Int16)_TagBak;
		}
		public virtual String SqlGetWord()
		{
			return _Word;
		}
		public virtual String SqlGetWordBak()
		{
			return _WordBak;
		}
		public virtual long SqlGetWordLength()
		{
			return _WordLength;
		}
		public virtual long SqlGetWordLengthBak()
		{
			return _WordLengthBak;
		}
		public virtual String SqlGetPinYin()
		{
			return _PinYin;
		}
		public virtual String SqlGetPinYinBak()
		{
			return _PinYinBak;
		}
		public virtual long SqlGetRepeat()
		{
			return _Repeat;
		}
		public virtual long SqlGetRepeatBak()
		{
			return _RepeatBak;
		}
		public virtual Double SqlGetPrice()
		{
			return _Price;
		}
		public virtual Double SqlGetPriceBak()
		{
			return _PriceBak;
		}
		public virtual String SqlGetVisitUrl()
		{
			return _VisitUrl;
		}
		public virtual String SqlGetVisitUrlBak()
		{
			return _VisitUrlBak;
		}
		/// <summary>
		/// A narrowing cast in the default unchecked context. An in-range value is unchanged, while
		/// 70000 becomes 4464 because only the low 16 bits are kept.
		/// </summary>
		public virtual Int16 SqlGetMatchType()
		{
			return (Int16)_MatchType;
		}
		public virtual Int16 SqlGetMatchTypeBak()
		{
			return (Int16)_MatchTypeBak;
		}
		public virtual Int16 SqlGetPause()
		{
			return (Int16)_Pause;
		}
		public virtual Int16 SqlGetPauseBak()
		{
			return (Int16)_PauseBak;
		}
		public virtual Int32 SqlGetQuality()
		{
			return _Quality;
		}
		public virtual String SqlGetReason()
		{
			return _Reason;
		}
		public virtual DateTime SqlGetLastUpdateTime()
		{
			return _LastUpdateTime;
		}
		public virtual String SqlGetRank()
		{
			return _Rank;
		}
		public virtual long SqlGetRankTime()
		{
			return _RankTime;
		}
		public virtual String SqlGetRankRegion()
		{
			return _RankRegion;
		}
		public virtual long SqlGetTab()
		{
			return _Tab;
		}
		public virtual String SqlGetTabs()
		{
			return _Tabs;
		}

		/// <summary>
		/// A single fixed table name shared by every instance.
		/// </summary>
		public static readonly String TableName = "Bradelin.ExtensionKeyword.Velsalix_Keyword";
		/// <summary>
		/// Lists one key column, UUID, matching the UUID property. Readonly fixes only the
		/// reference, so Add or Remove on this list changes it for every user.
		/// </summary>
		public static readonly List<String> Primarykey=new List<String>() {"UUID"};
	}
}
