using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api {

	/// <summary>
	/// 图片转视频-创建
	/// </summary>
	public class ToolsPicToVideoTaskCreateReq {
		/// <summary>
		/// 广告账户ID
		/// </summary>
		public Int64 advertiser_id { get; set; }
		/// <summary>
		/// 模板类型(固定值：TV_SHOW、TV_COMMERCIAL)
		/// </summary>
		public String template_type { get; set; }
		/// <summary>
		/// 配乐名称(乐库接口查询)
		/// </summary>
		public String music_name { get; set; }
		/// <summary>
		/// 模板里图片占位符与图片素材对应关系
		/// </summary>
		public Dictionary<String, String> map_id_resource { get; set; }
		/// <summary>
		/// 接收视频合成完成状态推送的URL
		/// </summary>
		public String callback_url { get; set; }
		/// <summary>
		/// (可选)接口传其他自定义信息
		/// </summary>
		public String other_info { get; set; }
	}

}
