using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api {
	/// <summary>
	/// 下载链接
	/// </summary>
	public class DownloadItem {
		/// <summary>
		/// 包ID
		/// </summary>
		public long id { get; set; }
		/// <summary>
		/// 创建者
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// CDN Url
		/// </summary>
		public string cdn_url { get; set; }
		/// <summary>
		/// 字节TOS url
		/// </summary>
		public string tos_url { get; set; }
		/// <summary>
		/// 程序包名字
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// android包名
		/// </summary>
		public string package_name { get; set; }
		/// <summary>
		/// 包大小
		/// </summary>
		public string size { get; set; }
		/// <summary>
		/// 版本号
		/// </summary>
		public string version { get; set; }
		/// <summary>
		/// 包修改时间
		/// </summary>
		public string modify_time { get; set; }
		/// <summary>
		/// 包渠道
		/// </summary>
		public string channel_code { get; set; }
	}

	/// <summary>
	/// 点击日志请求参数
	/// </summary>
	public class ToolsLogSearchReq {
		/// <summary>
		/// 账户id
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 查看日志的在线工具组件id，带了组件id的最多一次查看100条
		/// </summary>
		public List<long> object_id { get; set; }
		/// <summary>
		/// 开始时间(date-format:yyyy-MM-dd HH:mm:ss)
		/// </summary>
		public DateTime? start_time { get; set; }
		/// <summary>
		/// 结束时间(date-format:yyyy-MM-dd HH:mm:ss)
		/// </summary>
		public DateTime? end_time { get; set; }
		/// <summary>
		/// 不带组件id的时候此参数起作用
		/// </summary>
		public int? page { get; set; }
		/// <summary>
		/// Page size for the log search, paired with page. Both are nullable so a request can leave
		/// paging unset. The note on object_id says a request that names component ids returns at
		/// most 100 entries, and the note on page says paging only applies when no component id is
		/// given.
		/// </summary>
		public int? page_size { get; set; }
	}

	/// <summary>
	/// 点击日志请求回包
	/// </summary>
	public class ToolsLogSearchRsp {
		/// <summary>
		/// 分页数据
		/// </summary>
		public PageInfo page_info { get; set; }
		/// <summary>
		/// 日志列表
		/// </summary>
		public List<Log> logs { get; set; }
	}

	public class Log {
		/// <summary>
		/// 脚本、组件名称
		/// </summary>
		public string content_title { get; set; }
		/// <summary>
		/// 素材类型
		/// </summary>
		public string object_type { get; set; }
		/// <summary>
		/// 组件id
		/// </summary>
		public long object_id { get; set; }
		/// <summary>
		/// 组件名称
		/// </summary>
		public string object_name { get; set; }
		/// <summary>
		/// 发布时间
		/// </summary>
		public string create_time { get; set; }
		/// <summary>
		/// 发布日志
		/// </summary>
		public List<string> content_log { get; set; }
		/// <summary>
		/// 操作人
		/// </summary>
		public string @operator { get; set; }
		/// <summary>
		/// 发送人ip
		/// </summary>
		public string opt_ip { get; set; }
	}

	/// <summary>
	/// 获取程序包基本信息请求参数
	/// </summary>
	public class ToolsProceduralPackageGetReq {
		/// <summary>
		/// 账户id
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 广告组id
		/// </summary>
		public long? ad_id { get; set; }
		/// <summary>
		/// 投放应用包 id 或包名
		/// </summary>
		public string keyword { get; set; }
		/// <summary>
		/// 页码
		/// </summary>
		public int? page { get; set; }
		/// <summary>
		/// Page size for the package lookup, paired with page. Being nullable lets a caller leave
		/// it unset instead of sending zero.
		/// </summary>
		public int? page_size { get; set; }
	}

	/// <summary>
	/// 获取程序包基本信息请求回包
	/// </summary>
	public class ToolsProceduralPackageGetRsp {
		/// <summary>
		/// 应用列表
		/// </summary>
		public List<PackageItem> list { get; set; }
		/// <summary>
		/// 分页信息
		/// </summary>
		public PageInfo page_info { get; set; }
	}
	
	/// <summary>
	/// 程序包信息
	/// </summary>
	public class PackageItem {
		/// <summary>
		/// 程序包id
		/// </summary>
		public long id { get; set; }
		/// <summary>
		/// Package name.
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public string create_time { get; set; }
		/// <summary>
		/// 账户
		/// </summary>
		public List<string> advertisers { get; set; }
		/// <summary>
		/// Package status as an integer code; the meaning of each code is not defined in these
		/// classes. Being nullable keeps a missing status (null) apart from a status of zero.
		/// </summary>
		public int? status { get; set; }
	}
	
	/// <summary>
	/// 请求参数
	/// </summary>
	public class ToolsAdvertiserStoreSearchPackReq {
		/// <summary>
		/// 账户id
		/// </summary>
		public long advertiser_id { get; set; }
		/// <summary>
		/// 关键词搜索
		/// </summary>
		public string keyword { get; set; }
		/// <summary>
		/// 搜索指定类型资产库(video：视频资产库，image：图片资产库，text：文本资产库，anchor：组件化跳转资产库，package：应用包资产库，coupon：福袋组件化跳转资产库，space_btn：跳转件资产库，point_card：卡片化资产库，product：原生商品资产库，link：落地页链接资产库，mall：商品资产库，activity_m：营销活动资产库，stock_market：行情资产库)
		/// </summary>
		public string store_type { get; set; }
		/// <summary>
		/// 页码，从 1 开始（默认 1），值不能小于 1
		/// </summary>
		public int? page { get; set; }
		/// <summary>
		/// 每页记录数（默认 10），取值范围[10,100]
		/// </summary>
		public int? page_size { get; set; }
	}
	
	/// <summary>
	/// 资产库
	/// </summary>
	public class ToolsAdvertiserStoreSearchPackRsp {
		/// <summary>
		/// 分页信息
		/// </summary>
		public PageInfo page_info { get; set; }
		/// <summary>
		/// 资产列表
		/// </summary>
		public List<StoreItem> list { get; set; }
	}
}
