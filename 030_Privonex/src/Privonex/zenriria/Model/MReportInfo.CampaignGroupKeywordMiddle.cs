/*
 * Nested DTO pairs of MReportInfo that hold campaign, ad group and keyword report rows with
 * nullable numbers and dates, and convert them into the matching non-nullable report types. Each
 * row type's ToActual copies strings as they are and turns a null number or date into its zero
 * default. Each response wrapper's ToActual runs that row conversion over its list, in order. Row
 * conversions share no state, so they can be called in any order and as often as needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Privonex.zenriria.Model
{
	public partial class MReportInfo
	{
		/// <summary>
		/// Campaign-level row whose values may each be absent; ToActual is the only way it becomes
		/// a reportCampaignItem.
		/// </summary>
		public class reportCampaignItemMiddle
		{
			public DateTime? date
			{
				// NoInlining on every accessor here keeps the JIT from inlining them, so each get
				// or set stays a real method call. Otherwise they behave as plain auto-properties
				// over the private fields below.
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._date = value;
				}
			}

			public long? campaignId
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignId;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignId = value;
				}
			}

			public string campaignName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignName;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignName = value;
				}
			}

			public int? clicks
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._clicks;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._clicks = value;
				}
			}

			public int? views
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._views;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._views = value;
				}
			}

			public double? totalCost
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._totalCost;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._totalCost = value;
				}
			}

			/// <summary>
			/// Builds a fresh reportCampaignItem on each call and leaves this object unchanged.
			/// After conversion, a missing value and a real zero cannot be told apart: clicks null
			/// with views 12 gives clicks 0 and views 12.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public MReportInfo.reportCampaignItem ToActual()
			{
				MReportInfo.reportCampaignItem reportCampaignItem = new MReportInfo.reportCampaignItem();
				DateTime? date = this.date;
				// A null date becomes default(DateTime), which is DateTime.MinValue, not the
				// current date.
				reportCampaignItem.date = ((date != null) ? date.GetValueOrDefault() : default(DateTime));
				long? campaignId = this.campaignId;
				// GetValueOrDefault only runs when a value is present, so a null id becomes 0L and
				// any other id is copied exactly.
				reportCampaignItem.campaignId = ((campaignId != null) ? campaignId.GetValueOrDefault() : 0L);
				reportCampaignItem.campaignName = this.campaignName;
				int? clicks = this.clicks;
				reportCampaignItem.clicks = ((clicks != null) ? clicks.GetValueOrDefault() : 0);
				int? views = this.views;
				reportCampaignItem.views = ((views != null) ? views.GetValueOrDefault() : 0);
				double? totalCost = this.totalCost;
				// A null cost becomes 0.0; a present cost, including NaN or a negative value, is
				// copied unchanged.
				reportCampaignItem.totalCost = ((totalCost != null) ? totalCost.GetValueOrDefault() : 0.0);
				return reportCampaignItem;
			}

			/// <summary>
			/// These fields are the only storage; the public properties read and write them
			/// directly with no checks.
			/// </summary>
			private DateTime? _date;

			private long? _campaignId;

			private string _campaignName;

			private int? _clicks;

			private int? _views;

			private double? _totalCost;
		}

		/// <summary>
		/// Wrapper for a list of campaign rows, converted as a whole by ToActual.
		/// </summary>
		public class reportCampaignRspMiddle
		{
			public List<MReportInfo.reportCampaignItemMiddle> campaignList
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignList;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignList = value;
				}
			}

			/// <summary>
			/// Returns a new reportCampaignRsp whose list is independent of this wrapper's list.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public MReportInfo.reportCampaignRsp ToActual()
			{
				// A null campaignList stays null rather than becoming an empty list, and an empty
				// list gives an empty list. Rows are converted in their original order by ToList
				// over Select. A null element in the list would throw NullReferenceException when
				// e.ToActual() is called on it.
				return new MReportInfo.reportCampaignRsp
				{
					campaignList = ((this.campaignList == null) ? null : Enumerable.ToList<MReportInfo.reportCampaignItem>(Enumerable.Select<MReportInfo.reportCampaignItemMiddle, MReportInfo.reportCampaignItem>(this.campaignList, (MReportInfo.reportCampaignItemMiddle e) => e.ToActual())))
				};
			}

			/// <summary>
			/// May be null; ToActual keeps that null as it is.
			/// </summary>
			private List<MReportInfo.reportCampaignItemMiddle> _campaignList;
		}

		/// <summary>
		/// Ad-group-level row that carries its parent campaign's id and name next to its own group
		/// id and name.
		/// </summary>
		public class reportGroupItemMiddle
		{
			/// <summary>
			/// Unlike the campaign row, the date here is a string and is copied to reportGroupItem
			/// with no parsing or null replacement.
			/// </summary>
			public string date
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._date = value;
				}
			}

			public long? campaignId
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignId;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignId = value;
				}
			}

			public string campaignName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignName;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignName = value;
				}
			}

			public long? groupId
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._groupId;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._groupId = value;
				}
			}

			public string groupName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._groupName;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._groupName = value;
				}
			}

			public int? clicks
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._clicks;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._clicks = value;
				}
			}

			public int? views
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._views;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._views = value;
				}
			}

			public double? totalCost
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._totalCost;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._totalCost = value;
				}
			}

			/// <summary>
			/// Same mapping rules as the campaign row: strings pass through unchanged, including
			/// null, and null numbers become zero.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public MReportInfo.reportGroupItem ToActual()
			{
				MReportInfo.reportGroupItem reportGroupItem = new MReportInfo.reportGroupItem
				{
					date = this.date
				};
				// The local campaignId is reused for groupId below because both are long?. Each
				// value is read fresh from its property before it is used.
				long? campaignId = this.campaignId;
				reportGroupItem.campaignId = ((campaignId != null) ? campaignId.GetValueOrDefault() : 0L);
				reportGroupItem.campaignName = this.campaignName;
				// A null groupId becomes 0L, the same value a missing campaignId gets.
				campaignId = this.groupId;
				reportGroupItem.groupId = ((campaignId != null) ? campaignId.GetValueOrDefault() : 0L);
				reportGroupItem.groupName = this.groupName;
				int? clicks = this.clicks;
				reportGroupItem.clicks = ((clicks != null) ? clicks.GetValueOrDefault() : 0);
				// The clicks local now holds views, so this line sets reportGroupItem.views from
				// this.views and not from clicks.
				clicks = this.views;
				reportGroupItem.views = ((clicks != null) ? clicks.GetValueOrDefault() : 0);
				double? totalCost = this.totalCost;
				reportGroupItem.totalCost = ((totalCost != null) ? totalCost.GetValueOrDefault() : 0.0);
				return reportGroupItem;
			}

			/// <summary>
			/// Stored as text, so any date format the source supplies is kept exactly.
			/// </summary>
			private string _date;

			private long? _campaignId;

			private string _campaignName;

			private long? _groupId;

			private string _groupName;

			private int? _clicks;

			private int? _views;

			private double? _totalCost;
		}

		/// <summary>
		/// Wrapper for a list of ad group rows, converted as a whole by ToActual.
		/// </summary>
		public class reportGroupRspMiddle
		{
			public List<MReportInfo.reportGroupItemMiddle> groupList
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._groupList;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._groupList = value;
				}
			}

			/// <summary>
			/// Creates a new reportGroupRsp; this wrapper and its rows are not modified.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public MReportInfo.reportGroupRsp ToActual()
			{
				// A null groupList stays null and an empty list stays empty. Each row goes through
				// reportGroupItemMiddle.ToActual in order. A null row in the list throws
				// NullReferenceException.
				return new MReportInfo.reportGroupRsp
				{
					groupList = ((this.groupList == null) ? null : Enumerable.ToList<MReportInfo.reportGroupItem>(Enumerable.Select<MReportInfo.reportGroupItemMiddle, MReportInfo.reportGroupItem>(this.groupList, (MReportInfo.reportGroupItemMiddle e) => e.ToActual())))
				};
			}

			private List<MReportInfo.reportGroupItemMiddle> _groupList;
		}

		/// <summary>
		/// Keyword-level row with its campaign, group and keyword ids and names, traffic counts,
		/// cost and position values.
		/// </summary>
		public class reportKeywordItemMiddle
		{
			public string date
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._date = value;
				}
			}

			/// <summary>
			/// Free text copied to reportKeywordItem.type without checks.
			/// </summary>
			public string type
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._type;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._type = value;
				}
			}

			public long? campaignId
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignId;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignId = value;
				}
			}

			public string campaignName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._campaignName;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._campaignName = value;
				}
			}

			public long? groupId
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._groupId;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._groupId = value;
				}
			}

			public string groupName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._groupName;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._groupName = value;
				}
			}

			public long? keywordId
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._keywordId;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._keywordId = value;
				}
			}

			public string keyword
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._keyword;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._keyword = value;
				}
			}

			public int? views
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._views;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._views = value;
				}
			}

			public int? clicks
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._clicks;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._clicks = value;
				}
			}

			public double? totalCost
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._totalCost;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._totalCost = value;
				}
			}

			/// <summary>
			/// Position values are kept as strings and copied unchanged by ToActual, so no numeric
			/// parsing or rounding happens here.
			/// </summary>
			public string avgPosition
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._avgPosition;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._avgPosition = value;
				}
			}

			public string mavgPosition
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._mavgPosition;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._mavgPosition = value;
				}
			}

			public string url
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._url;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._url = value;
				}
			}

			public string mobileUrl
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this._mobileUrl;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					this._mobileUrl = value;
				}
			}

			/// <summary>
			/// date and type are set in the object initializer, and the ids and counts are filled
			/// in one by one afterwards.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public MReportInfo.reportKeywordItem ToActual()
			{
				MReportInfo.reportKeywordItem reportKeywordItem = new MReportInfo.reportKeywordItem
				{
					date = this.date,
					type = this.type
				};
				// One long? local carries campaignId, then groupId, then keywordId. Each is read
				// from its own property just before its assignment, so the reuse does not mix the
				// values up.
				long? id = this.campaignId;
				reportKeywordItem.campaignId = ((id != null) ? id.GetValueOrDefault() : 0L);
				reportKeywordItem.campaignName = this.campaignName;
				id = this.groupId;
				reportKeywordItem.groupId = ((id != null) ? id.GetValueOrDefault() : 0L);
				reportKeywordItem.groupName = this.groupName;
				// A missing keywordId becomes 0L, like the campaign and group ids.
				id = this.keywordId;
				reportKeywordItem.keywordId = ((id != null) ? id.GetValueOrDefault() : 0L);
				reportKeywordItem.keyword = this.keyword;
				// The count local first holds views and then clicks. Each null becomes 0 on its
				// own: views 5 with clicks null gives views 5 and clicks 0.
				int? count = this.views;
				reportKeywordItem.views = ((count != null) ? count.GetValueOrDefault() : 0);
				count = this.clicks;
				reportKeywordItem.clicks = ((count != null) ? count.GetValueOrDefault() : 0);
				double? totalCost = this.totalCost;
				reportKeywordItem.totalCost = ((totalCost != null) ? totalCost.GetValueOrDefault() : 0.0);
				// Both position strings are passed through as they are, including null.
				reportKeywordItem.avgPosition = this.avgPosition;
				reportKeywordItem.mavgPosition = this.mavgPosition;
				return reportKeywordItem;
			}

			/// <summary>
			/// Every field here has a property that reads and writes it directly.
			/// </summary>
			private string _date;

			private string _type;

			private long? _campaignId;

			private string _campaignName;

			private long? _groupId;

			private string _groupName;

			private long? _keywordId;

			private string _keyword;

			private int? _views;

			private int? _clicks;

			private double? _totalCost;

			private string _avgPosition;

			private string _mavgPosition;

			private string _url;

			private string _mobileUrl;
		}

		public partial class reportKeywordRspMiddle
		{
			/// <summary>
			/// Holds keyword rows, each of which converts to reportKeywordItem through
			/// reportKeywordItemMiddle.ToActual.
			/// </summary>
			private List<MReportInfo.reportKeywordItemMiddle> _keywordList;
		}
	}
}
