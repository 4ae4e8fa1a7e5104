/*
 * Holds plain data for report queries: requests for queryword, creative and sublink reports, plus
 * the item and list wrappers that carry results back. In the queryword and creative pairs, the
 * count request and the paged request share the same filter fields and differ only by a page
 * number, so one filter can serve both calls. Dates travel as strings, in whatever format the
 * caller writes.
 */
using System.Collections.Generic;
namespace Privonex.zenriria.Model
{
	public partial class MReportInfo
	{
		public partial class reportQuerywordItem
		{
			public reportQuerywordItem()
			{
			}

			/// <summary>
			/// Each property here reads and writes its backing field with no checks, so null
			/// strings and negative counts pass through unchanged.
			/// </summary>
			public string keyword
			{
				get
				{
					return _keyword;
				}
				set
				{
					_keyword = value;
				}
			}

			public string triggerType
			{
				get
				{
					return _triggerType;
				}
				set
				{
					_triggerType = value;
				}
			}

			public string queryword
			{
				get
				{
					return _queryword;
				}
				set
				{
					_queryword = value;
				}
			}

			public int views
			{
				get
				{
					return _views;
				}
				set
				{
					_views = value;
				}
			}

			public int clicks
			{
				get
				{
					return _clicks;
				}
				set
				{
					_clicks = value;
				}
			}

			/// <summary>
			/// Cost is a double, so summing many items can build up binary rounding error.
			/// </summary>
			public double totalCost
			{
				get
				{
					return _totalCost;
				}
				set
				{
					_totalCost = value;
				}
			}
		}

		public class reportQuerywordRsp
		{
			public reportQuerywordRsp()
			{
			}

/// <summary>
/// The constructor does not create this list, so it stays null until assigned and readers should
/// check it before iterating.
/// </summary>
public List<reportQuerywordItem> querywordList { get; set; }
		}

		public class reportQuerywordNowCountReq
		{
			public reportQuerywordNowCountReq()
			{
			}

public string type { get; set; }
		}

		public class reportQuerywordNowReq
		{
			public reportQuerywordNowReq()
			{
			}

public string type { get; set; }
public int page { get; set; }
		}

		public class reportCreativeCountReq
		{
			public reportCreativeCountReq()
			{
			}

public string startDate { get; set; }
public string endDate { get; set; }
public string type { get; set; }
/// <summary>
/// Like every list in these classes, this starts as null because no constructor fills it.
/// </summary>
public List<long> idList { get; set; }
public string level { get; set; }
		}

		public class reportCreativeReq
		{
			public reportCreativeReq()
			{
			}

public string startDate { get; set; }
public string endDate { get; set; }
public string type { get; set; }
/// <summary>
/// The page number is the only field this adds to reportCreativeCountReq.
/// </summary>
public int page { get; set; }
public List<long> idList { get; set; }
public string level { get; set; }
		}

		public class reportCreativeItem
		{
			public reportCreativeItem()
			{
			}

public long campaignId { get; set; }
public string campaignName { get; set; }
public int clicks { get; set; }
public long creativeId { get; set; }
/// <summary>
/// The date stays a string and is not parsed into a date type.
/// </summary>
public string date { get; set; }
public long groupId { get; set; }
public string groupName { get; set; }
public double totalCost { get; set; }
public int views { get; set; }
		}

		public class reportCreativeRsp
		{
			public reportCreativeRsp()
			{
			}

public List<reportCreativeItem> creativeList { get; set; }
		}

		public class reportCreativeNowCountReq
		{
			public reportCreativeNowCountReq()
			{
			}

public string type { get; set; }
public List<long> idList { get; set; }
public string level { get; set; }
		}

		public class reportCreativeNowReq
		{
			public reportCreativeNowReq()
			{
			}

public string type { get; set; }
/// <summary>
/// This adds page to the same filter fields as reportCreativeNowCountReq.
/// </summary>
public int page { get; set; }
public List<long> idList { get; set; }
public string level { get; set; }
		}

		public class reportSublinkCountReq
		{
			public reportSublinkCountReq()
			{
			}

public string startDate { get; set; }
public string endDate { get; set; }
public string type { get; set; }
public List<long> idList { get; set; }
public string level { get; set; }
		}

		public partial class reportSublinkReq
		{
			private string _type;
			private int _page;
			private List<long> _idList;
			private string _level;
public string startDate { get; set; }
public string endDate { get; set; }
		}

	}
}
