using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
	#region 创意词包 - 更新
	/// <summary>
	/// Request body for updating a creative word package; advertiser_id and creative_word_id pick
	/// the package, and name, default_word and words hold its content.
	/// </summary>
	public class ToolsCreativeWordUpdateReq
	{
		/// <summary>
		/// Non-nullable, so it is always written to the request body.
		/// </summary>
		public long advertiser_id { get; set; }
		public long creative_word_id { get; set; }
		public string name { get; set; }
		public string default_word { get; set; }
		public List<string> words { get; set; }
	}
	#endregion

	#region 创意词包 - 删除
	/// <summary>
	/// Request body for deleting a creative word package; both IDs are plain longs, so an unset one
	/// is serialized as 0 rather than omitted.
	/// </summary>
	public class ToolsCreativeWordDeleteReq
	{
		public long advertiser_id { get; set; }
		public long creative_word_id { get; set; }
	}
	#endregion

	#region 流量包 - 获取
	/// <summary>
	/// POST /open_api/v3.0/tools/union_flow_package/get/
	/// 获取流量包（包括通投流量包）
	/// </summary>
	public class ToolsUnionFlowPackageGetReq
	{
		/// <summary>
		/// 广告主ID，必填
		/// </summary>
		public long advertiser_id { get; set; }

		/// <summary>
		/// 流量包筛选条件，非必填
		/// </summary>
		public ToolsUnionFlowPackageGetFilter filtering { get; set; }

		/// <summary>
		/// 分页页码，非必填（默认1）
		/// </summary>
		public int? page { get; set; }

		/// <summary>
		/// 分页大小，非必填（默认10）
		/// 取值：1-100
		/// </summary>
		public int? page_size { get; set; }
	}

	/// <summary>
	/// 流量包筛选条件
	/// </summary>
	public class ToolsUnionFlowPackageGetFilter
	{
		/// <summary>
		/// 流量包ID列表，非必填
		/// </summary>
		public List<long> flow_package_ids { get; set; }
	}
	#endregion

	#region 流量包 - 响应
	/// <summary>
	/// Response shape for ToolsUnionFlowPackageGetReq; list is one page of packages and page_info
	/// carries the paging for that page.
	/// </summary>
	public class ToolsUnionFlowPackageGetRsp
	{
		public PageInfo page_info { get; set; }
		public List<FlowPackageItem> list { get; set; }
	}

	/// <summary>
	/// One flow package as returned by the get call; rit holds the ad slot IDs it covers, in the
	/// same long type the create and update requests send.
	/// </summary>
	public class FlowPackageItem
	{
		public long flow_package_id { get; set; }
		public string name { get; set; }
		public string status { get; set; }
		public List<long> rit { get; set; }
	}
	#endregion

	#region 流量包 - 创建
	/// <summary>
	/// POST /open_api/v3.0/tools/union_flow_package/create/
	/// 创建流量包（通投功能）
	/// 响应：ToolsUnionFlowPackageCurrencyRsp
	/// </summary>
	public class ToolsUnionFlowPackageCreateReq
	{
		/// <summary>
		/// 广告主ID，必填
		/// </summary>
		public long advertiser_id { get; set; }

		/// <summary>
		/// 流量包名称，必填
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// 广告位ID列表，必填
		/// </summary>
		public List<long> rit { get; set; }
	}

	/// <summary>
	/// Shared response for both create and update, carrying only the affected flow_package_id.
	/// </summary>
	public class ToolsUnionFlowPackageCurrencyRsp
	{
		/// <summary>
		/// 流量包ID
		/// </summary>
		public long flow_package_id { get; set; }
	}
	#endregion

	#region 流量包 - 更新
	/// <summary>
	/// POST /open_api/v3.0/tools/union_flow_package/update/
	/// 修改流量包（通投功能）
	/// 响应：ToolsUnionFlowPackageCurrencyRsp
	/// </summary>
	public class ToolsUnionFlowPackageUpdateReq
	{
		/// <summary>
		/// 流量包ID，必填
		/// </summary>
		public long flow_package_id { get; set; }

		/// <summary>
		/// 广告主ID，必填
		/// </summary>
		public long advertiser_id { get; set; }

		/// <summary>
		/// 流量包名称，非必填 | 不传保持原值不变
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// 广告位ID列表，必填 | 必须选全部的广告位，否则会丢失数据
		/// </summary>
		public List<long> rit { get; set; }
	}
	#endregion

	#region 流量包 - 删除
	/// <summary>
	/// POST /open_api/v3.0/tools/union_flow_package/delete/
	/// 删除流量包
	/// 没有 Data（成功即视为 Code=0）
	/// </summary>
	public class ToolsUnionFlowPackageDeleteReq
	{
		/// <summary>
		/// 流量包ID，必填
		/// </summary>
		public long flow_package_id { get; set; }

		/// <summary>
		/// 广告主ID，必填
		/// </summary>
		public long advertiser_id { get; set; }
	}
	#endregion

	#region 流量包 - 报表
	/// <summary>
	/// POST /open_api/v3.0/tools/union_flow_package/report/
	/// 获取流量包报表数据（通投功能）
	/// 响应：ToolsUnionFlowPackageReportRsp
	/// </summary>
	public class ToolsUnionFlowPackageReportReq
	{
		/// <summary>
		/// 广告主ID，必填
		/// </summary>
		public long advertiser_id { get; set; }

		/// <summary>
		/// 报表过滤条件，非必填
		/// </summary>
		public ToolsUnionFlowPackageReportFilter filter { get; set; }

		/// <summary>
		/// 分页页码，非必填（默认1）
		/// </summary>
		public int? page { get; set; }

		/// <summary>
		/// 分页大小，非必填（默认20）
		/// 取值：1-100
		/// </summary>
		public int? page_size { get; set; }
	}
	/// <summary>
	/// 流量包报表过滤条件
	/// </summary>
	public class ToolsUnionFlowPackageReportFilter
	{
		/// <summary>
		/// 广告ID列表，非必填
		/// </summary>
		public List<long> ad_ids { get; set; }

		/// <summary>
		/// 投放开始时间，非必填
		/// 格式：yyyy-MM-dd
		/// </summary>
		public string start_time { get; set; }

		/// <summary>
		/// 投放结束时间，非必填
		/// 格式：yyyy-MM-dd
		/// 限制：与start_time需同时填写，起止时间不能大于7天
		/// </summary>
		public string end_time { get; set; }
	}
	#endregion

	#region 流量包 - 报表响应
	/// <summary>
	/// Response shape for ToolsUnionFlowPackageReportReq; each list entry is a RitItem, and
	/// page_info describes the page requested by page and page_size.
	/// </summary>
	public class ToolsUnionFlowPackageReportRsp
	{
		public PageInfo page_info { get; set; }
		public List<RitItem> list { get; set; }
	}
	#endregion
}
