/*
 * Plain data holders for acting on comments. The request names an advertiser, the target
 * comment_ids, an operate_type string, reply_text and reply_id. The response returns ReplyInfo
 * entries and success_comment_ids.
 */
using System.Collections.Generic;
using Privonex.toutiaoapi.Api;
namespace Privonex.toutiaoapi.Api {
public class ToolsCommentOperateReq
{
	private long m_advertiser_id;
	public long advertiser_id
	{
		get { return m_advertiser_id; }
		set { m_advertiser_id = value; }
	}

	private List<long> m_comment_ids;
	public List<long> comment_ids
	{
		get { return m_comment_ids; }
		set { m_comment_ids = value; }
	}

	private string m_inventory_type;
	public string inventory_type
	{
		get { return m_inventory_type; }
		set { m_inventory_type = value; }
	}

	private string m_operate_type;
	public string operate_type
	{
		get { return m_operate_type; }
		set { m_operate_type = value; }
	}

	private string m_reply_text;
	public string reply_text
	{
		get { return m_reply_text; }
		set { m_reply_text = value; }
	}

	/// <summary>
	/// A plain long, so an unset reply_id reads 0.
	/// </summary>
	private long m_reply_id;
	public long reply_id
	{
		get { return m_reply_id; }
		set { m_reply_id = value; }
	}
}
}
namespace Privonex.toutiaoapi.Api {

public class ToolsCommentOperateRsp
{
	private List<ReplyInfo> m_reply_infos;
	public List<ReplyInfo> reply_infos
	{
		get { return m_reply_infos; }
		set { m_reply_infos = value; }
	}

	/// <summary>
	/// A separate list from the request's comment_ids, so any comparison of the two is left to the
	/// caller.
	/// </summary>
	private List<long> m_success_comment_ids;
	public List<long> success_comment_ids
	{
		get { return m_success_comment_ids; }
		set { m_success_comment_ids = value; }
	}
}
}
