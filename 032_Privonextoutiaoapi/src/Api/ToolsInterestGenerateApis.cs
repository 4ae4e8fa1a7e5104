using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
	#region id到word

	/// <summary>
	/// The same Keywrod item type is shared with the keyword suggestion response.
	/// </summary>
	public class ToolsInterestActionId2wordRsp
	{
		/// <summary>
		/// 自然兴趣标签
		/// </summary>
		public List<Categorie> categories { get; set; }
		/// <summary>
		/// 关键词
		/// </summary>
		public List<Keywrod> keywords { get; set; }
	}

	#endregion
	#region 关键词推荐

	/// <summary>
	/// Property names are lower snake case because Newtonsoft.Json uses them as the JSON field
	/// names unless told otherwise. Renaming a property changes the request that is sent.
	/// </summary>
	public class ToolsInterestActionKeywordSuggestReq
	{
		/// <summary>
		/// 巨量广告账户
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// ID
		/// </summary>
		public long id { get; set; }
		/// <summary>
		/// 兴趣创建方式
		/// </summary>
		public string tag_type { get; set; }
		/// <summary>
		/// 定向方式
		/// </summary>
		public string targeting_type { get; set; }
		/// <summary>
		/// 场景
		/// </summary>
		public List<string> action_scene { get; set; }
		/// <summary>
		/// 行为周期
		/// </summary>
		public int? action_days { get; set; }
		

	}

	public class ToolsInterestActionKeywordSuggestRsp
	{
		/// <summary>
		/// 关键词
		/// </summary>
		public List<Keywrod> keywords { get; set; }
	}

	#endregion
	#region 查询兴趣词包

	public class ToolsInterestTagsSelectReq
	{
		/// <summary>
		/// 巨量广告账户
		/// </summary>
		public long advertiser_id { get; set; }
		
	}

	public class ToolsInterestTagsSelectRsp
	{
		/// <summary>
		/// 兴趣词包
		/// </summary>
		public List<InterestTagsItem> list { get; set; }
	}

	public class InterestTagsItem
	{
		/// <summary>
		/// 兴趣词包ID
		/// </summary>
		public long id { get; set; }
		/// <summary>
		/// 兴趣词包名称
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 兴趣词包词
		/// </summary>
		public List<InterestTagsWord> words { get; set; }
	}

	public class InterestTagsWord
	{
		/// <summary>
		/// 兴趣词ID
		/// </summary>
		public long word_id { get; set; }
		/// <summary>
		/// 兴趣词名称
		/// </summary>
		public string word { get; set; }
	}

	#endregion
	#region 创建兴趣词包

	public class ToolsInterestTagsCreateReq
	{
		/// <summary>
		/// 巨量广告账户
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 词包名称
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 兴趣词
		/// </summary>
		public List<string> words { get; set; }
	}

	/// <summary>
	/// The ID is nullable, so a response that leaves it out gives null rather than 0. A 0 would
	/// look like a real package ID.
	/// </summary>
	public class ToolsInterestTagsCreateRsp
	{
		/// <summary>
		/// 兴趣词包ID
		/// </summary>
		public long? id { get; set; }
	}

	#endregion
	#region 修改兴趣词包

	/// <summary>
	/// Every field is sent as a whole, so name and words should carry the complete new values.
	/// </summary>
	public class ToolsInterestTagsUpdateReq
	{
		/// <summary>
		/// 巨量广告账户
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 兴趣词包ID
		/// </summary>
		public long id { get; set; }
		/// <summary>
		/// 兴趣词包名称
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 兴趣词
		/// </summary>
		public List<string> words { get; set; }
	}
	#endregion
	#region 删除兴趣词包

	public class ToolsInterestTagsDeleteReq
	{
		/// <summary>
		/// 巨量广告账户
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 兴趣词包ID
		/// </summary>
		public long id { get; set; }
	}


	#endregion
	#region id到word

	public class ToolsInterestTagsId2wordReq
	{
		/// <summary>
		/// 巨量广告账户
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 兴趣词ID列表
		/// </summary>
		public List<long> word_ids { get; set; }

	}

	/// <summary>
	/// JSON object keys are always strings, so Newtonsoft.Json must parse each key of this
	/// dictionary as a long. A key that is not an integer makes deserialization fail.
	/// </summary>
	public class ToolsInterestTagsId2wordRsp
	{
		/// <summary>
		/// 兴趣词ID及名称映射字典
		/// </summary>
		public Dictionary<long,string> id_word_dict { get; set; }
	}



	#endregion
	#region word到id

	public class ToolsInterestTagsWord2idReq
	{
		/// <summary>
		/// 广告主ID
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 兴趣词列表
		/// </summary>
		public List<string> words { get; set; }

	}

	/// <summary>
	/// This dictionary keeps both words and IDs as strings, unlike the long-keyed map in the
	/// ID-to-word response. Callers need to parse the IDs before comparing them with word_ids.
	/// </summary>
	public class ToolsInterestTagsWord2idRsp
	{
		/// <summary>
		/// 兴趣词tag_id列表
		/// </summary>
		public List<long> word_ids { get; set; }
		/// <summary>
		/// 兴趣词及id映射字典
		/// </summary>
		public Dictionary<string, string> word_id_dict { get; set; }
	}



	#endregion

}
