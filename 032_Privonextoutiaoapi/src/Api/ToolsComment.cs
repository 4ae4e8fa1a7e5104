/*
 * Plain data holders for fetching comments. ToolsCommentGetReq carries the filters.
 * ToolsCommentGetRsp returns a list of Comment records, each with a nested UserInfo, plus paging
 * data in a PageInfo. Every property is a get/set over a private field with no checks, so any
 * value passes through unchanged, null included.
 */
using System;
using System.Collections.Generic;
using Privonex.toutiaoapi.Api;
namespace Privonex.toutiaoapi.Api {
public class ToolsCommentGetReq
{
	private long m_advertiser_id;
	public long advertiser_id
	{
		get { return m_advertiser_id; }
		set { m_advertiser_id = value; }
	}

	/// <summary>
	/// No list here is initialized, so ad_ids stays null until a caller assigns one, and adding to
	/// it before that throws a NullReferenceException.
	/// </summary>
	private List<long> m_ad_ids;
	public List<long> ad_ids
	{
		get { return m_ad_ids; }
		set { m_ad_ids = value; }
	}

	private string m_inventory_type;
	public string inventory_type
	{
		get { return m_inventory_type; }
		set { m_inventory_type = value; }
	}

	/// <summary>
	/// The nullable type lets an unset time stay null rather than take a real value, whereas
	/// advertiser_id, a plain long, reads 0 when never set.
	/// </summary>
	private DateTime? m_start_time;
	public DateTime? start_time
	{
		get { return m_start_time; }
		set { m_start_time = value; }
	}

	private DateTime? m_end_time;
	public DateTime? end_time
	{
		get { return m_end_time; }
		set { m_end_time = value; }
	}

	/// <summary>
	/// page and page_size are null when left unset, which is distinct from an explicit 0.
	/// </summary>
	private int? m_page;
	public int? page
	{
		get { return m_page; }
		set { m_page = value; }
	}

	private int? m_page_size;
	public int? page_size
	{
		get { return m_page_size; }
		set { m_page_size = value; }
	}
}
}
namespace Privonex.toutiaoapi.Api {

public class ToolsCommentGetRsp
{
	/// <summary>
	/// Stays null until assigned, so a reader should check it before iterating.
	/// </summary>
	private List<Comment> m_comments_list;
	public List<Comment> comments_list
	{
		get { return m_comments_list; }
		set { m_comments_list = value; }
	}

	private PageInfo m_page_info;
	public PageInfo page_info
	{
		get { return m_page_info; }
		set { m_page_info = value; }
	}
}
}
namespace Privonex.toutiaoapi.Api {

public class Comment
{
	private long m_id;
	public long id
	{
		get { return m_id; }
		set { m_id = value; }
	}

	/// <summary>
	/// Comment holds this user_id and also the one inside user_info, and nothing here keeps the two
	/// equal.
	/// </summary>
	private long m_user_id;
	public long user_id
	{
		get { return m_user_id; }
		set { m_user_id = value; }
	}

	private string m_app_name;
	public string app_name
	{
		get { return m_app_name; }
		set { m_app_name = value; }
	}

	private UserInfo m_user_info;
	public UserInfo user_info
	{
		get { return m_user_info; }
		set { m_user_info = value; }
	}

	private long m_ad_id;
	public long ad_id
	{
		get { return m_ad_id; }
		set { m_ad_id = value; }
	}

	private string m_ad_name;
	public string ad_name
	{
		get { return m_ad_name; }
		set { m_ad_name = value; }
	}

	private string m_text;
	public string text
	{
		get { return m_text; }
		set { m_text = value; }
	}

	private long m_like_count;
	public long like_count
	{
		get { return m_like_count; }
		set { m_like_count = value; }
	}

	/// <summary>
	/// Held as a string, unlike the DateTime? filters in the request, so no parsing happens here.
	/// </summary>
	private string m_create_time;
	public string create_time
	{
		get { return m_create_time; }
		set { m_create_time = value; }
	}

	private long m_item_id;
	public long item_id
	{
		get { return m_item_id; }
		set { m_item_id = value; }
	}

	private long m_group_id;
	public long group_id
	{
		get { return m_group_id; }
		set { m_group_id = value; }
	}

	/// <summary>
	/// stick and in_black_list are ints rather than bools, and any int value is stored as given.
	/// </summary>
	private int m_stick;
	public int stick
	{
		get { return m_stick; }
		set { m_stick = value; }
	}

	private long m_reply_count;
	public long reply_count
	{
		get { return m_reply_count; }
		set { m_reply_count = value; }
	}

	private int m_in_black_list;
	public int in_black_list
	{
		get { return m_in_black_list; }
		set { m_in_black_list = value; }
	}
}
}
namespace Privonex.toutiaoapi.Api {

public class UserInfo
{
	private long m_user_id;
	public long user_id
	{
		get { return m_user_id; }
		set { m_user_id = value; }
	}

	private string m_user_screen_name;
	public string user_screen_name
	{
		get { return m_user_screen_name; }
		set { m_user_screen_name = value; }
	}
}
}
