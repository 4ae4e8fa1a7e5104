using System;

namespace Privonex.MainSDK.V2
{
	/// <summary>
	/// Numbering starts at 1, so default(AccPerType) is 0, which is not a named member.
	/// </summary>
	public enum AccPerType
	{
		Limits = 1,
		Unlimited
	}

	/// <summary>
	/// Numbering starts at 2; values 0 and 1 are not named members.
	/// </summary>
	public enum EModType
	{
		Goods = 2,
		Acc,
		VIP
	}

}

namespace Privonex.MainSDK.V2.Common
{
	/// <summary>
	/// Ordered from least to most verbose, so numeric comparisons such as level &gt;= WARN follow
	/// that order.
	/// </summary>
	public enum LogLevel
	{
		OFF,
		FATAL,
		ERROR,
		WARN,
		INFO,
		DEBUG,
		ALL
	}
}

namespace Privonex.MainSDK.V2.MyEnums
{
	public enum ELogonWayType
	{
		Self,
		Platform,
		AppCenter,
		PlatformV2,
		AuthTypeKey
	}

	public enum EAppAction
	{
		App,
		Module,
		Web,
		Pay
	}

	public enum EAppModule
	{
		None,
		Platform_HomePage,
		Platform_Account,
		Platform_Report,
		Platform_NewPage,
		Platform_Workbench
	}

	public enum EBootType
	{
		Inner,
		External
	}

	public enum EDataScopeLevel
	{
		None,
		Company,
		Department,
		Oneself
	}

	/// <summary>
	/// None is -1 so that 0 can stay UserLocalFile. The Bid_ and Editor_ members restart at 100,
	/// leaving 2 to 99 unnamed.
	/// </summary>
	public enum EFileYunType
	{
		None = -1,
		UserLocalFile,
		UserSuggesstFile,
		Bid_Folder = 100,
		Bid_Rules,
		Bid_KeywordPrice,
		Bid_Tabs,
		Editor_DataBase,
		Editor_Setting
	}

	public enum EGroupAudit
	{
		None,
		Auth,
		Invite
	}

	public enum EGroupVStatus
	{
		None,
		Auth = 1
	}

	public enum EGroupStatus
	{
		None,
		Normal,
		Hide
	}

	public enum EGroupUApplyRStatu
	{
		None = -1,
		NoAudit,
		Audited,
		Ignore
	}

	public enum EGroupMatchType
	{
		Fuzzy,
		Exact
	}

	public enum EGroupSearchSort
	{
		None,
		GroupName,
		PersonNum
	}

	public enum EHistoryReportType
	{
		Yesterday = 1,
		LastWeek,
		LastMonth
	}

	/// <summary>
	/// Members without an initializer count on from the previous one, so PZPROWEBLINK is 18 and
	/// JWLOGIN is set to 19 explicitly. Inserting a member above it shifts every implicit value.
	/// </summary>
	public enum EModuleCode
	{
		PZDJZHGL = 1,
		PZDJWLGL,
		PZDJBGZX,
		PZSMZHGL,
		PZSMWLGL,
		PZSMBGZX,
		PZPROZHGL,
		PZPROBDBID,
		PZPRODJBID,
		PZPROSGBID,
		PZPROSMBID,
		PZPROBDED,
		PZPROSGED,
		PZPROIDEA,
		PZPROKEY,
		PZPROCLICK,
		PZPROLOGIN,
		PZPROWEBLINK,
		JWLOGIN = 19,
		JWBIDBD = 100,
		JWBIDDJ,
		JWBIDSM,
		JWBIDSG,
		JWDJWLGL = 200,
		JWWLWLGL,
		JWBDWLGL,
		JWTSAWLGL,
		JWWXWLGL,
		JWSGWLGL,
		JWDJBGZX = 300,
		JWWLBGZX,
		JWBDBGZX,
		JWTSABGZX,
		JWWXBGZX,
		JWSGBGZX,
		JWDJZHGL = 400,
		JWWLZHGL,
		JWBDZHGL,
		JWTSAZHGL,
		JWWXZHGL,
		JWPFSOFT = 500,
		JWPFBUSS,
		JWPFCENTER,
		JWPFSOFTOther,
		JWPFWeixinProgram,
		/// <summary>
		/// All six *WK names share 10000. ToString and Enum.GetName return only one of them, and a
		/// switch can hold only one case for the value, so these members cannot be told apart at
		/// runtime.
		/// </summary>
		JWDJWK = 10000,
		JWWLWK = 10000,
		JWBDWK = 10000,
		JWTSAWK = 10000,
		JWWXWK = 10000,
		JWSGWK = 10000
	}

	public enum EModuleCodeV2
	{
		软件 = 1,
		编辑器,
		竞价中心,
		报告中心,
		账户管理,
		购买弹框,
		登录框,
		权限不足和支付框,
		软件中心,
		法律顾问,
		两步微信小程序,
		广告系统,
		媒体API,
		/// <summary>
		/// The 管家_ block restarts at 20, leaving 14 to 19 unnamed.
		/// </summary>
		管家_软件 = 20,
		管家_首页,
		管家_账户管理,
		管家_新建,
		管家_推荐,
		管家_广告,
		管家_引导,
		管家_数据管理,
		管家_应用中心,
		管家_账户托管,
		管家_工作台
	}

	public enum EMultiTabMode
	{
		None,
		Account,
		App
	}

	public enum EPayType
	{
		Alipay = 1,
		Wechat
	}

	public enum EProductCategory
	{
		All = -1,
		Other,
		Edit,
		Bid,
		Report
	}

	public enum EProductPathType
	{
		PBaiduManager,
		PQH360Manager,
		PSogouManager,
		PVelsalixManager,
		PTencentManager,
		PWeixinManager,
		/// <summary>
		/// Values are grouped in blocks of 16. For example, PBiddingBaidu is 32 and PBiddingSogou
		/// is 35. PZjingzhundashi (255) is declared before PPlatform (240), so declaration order is
		/// not numeric order.
		/// </summary>
		PBaiduShowRank = 16,
		PBiddingBaidu = 32,
		PBiddingQh360,
		PBiddingVelsalix,
		PBiddingSogou,
		PIdeaSearch = 48,
		PKeywordSearch,
		PPMC = 64,
		PReportQH360 = 80,
		PReportBaidu,
		PReportSogou,
		PReportVelsalix,
		PReportTencent,
		PReportWeixin,
		PClickGuard = 96,
		P360Assist = 112,
		PZjingzhundashi = 255,
		PPlatform = 240,
		Paid,
		Free,
		Setting
	}

	public enum EReportDeviceType
	{
		All,
		PC,
		Mobile
	}

	public enum ESoftOpLogType
	{
		none
	}

	public enum PerType
	{
		All = -1,
		Custom,
		Free,
		System
	}

	public enum ProxyMode
	{
		Default,
		Custom
	}

	public enum ResutStatus
	{
		Success,
		SuccessWithFailure,
		Failure,
		SystemFailure,
		SoftFailure,
		WebFailure,
		UserCancel
	}

	public enum UserType
	{
		Free,
		Trial,
		Pay
	}
}

namespace Privonex.MainSDK.V2.MyModels.Cloud
{
	public enum CloudType
	{
		Personal,
		Enterprise
	}

	public enum FileType
	{
		None,
		Document,
		Image,
		Video,
		File
	}
}

namespace Privonex.MainSDK.V2.MyModels.File
{
	public enum TaskInstType
	{
		SearchClick = 1
	}

	public enum EFRptType
	{
		client_report,
		dianjing_client_report,
		baidu_client_report,
		sogou_client_report,
		velsalix_client_report
	}
}

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	public enum EAppDianjingInfo
	{
		Dianding_Pzoom = 100,
		Dianding_EllaNix
	}

	public enum StartUpType
	{
		No,
		IfExistGuidSwitch,
		GuidSwitch,
		StatementWithPZ,
		Statement,
		Force
	}

	public enum GuideType
	{
		No,
		OpenSoft,
		EveryTime
	}
}

namespace Privonex.MainSDK.V2.MyModels.User
{
	public enum PType
	{
		Default,
		Custom,
		/// <summary>
		/// VIP 权限 (the apps' VIP checks read it; the sources give no number, so it takes the next)
		/// </summary>
		VIP
	}

	public enum EWarnConditon
	{
		None,
		Equal,
		Greater,
		Lesser,
		GreaterEqual,
		LesserEqual
	}

	public enum EWarnCompareData
	{
		None,
		CompareYesterday,
		CompareLastWeek = 2,
		CompareTodayBudget = 3
	}

	public enum EWarnType
	{
		None,
		/// <summary>
		/// Threshold warnings run from 100 to 107, and the AccDaySpace warnings restart at 120.
		/// </summary>
		AccDayBudgetFixLesser = 100,
		AccDayBudgetPercentLesser,
		AccDayBudgetCostLesser,
		AccBalanceLesser,
		AccDayDisplayGreaterEqual,
		AccDayClickGreaterEqual,
		AccDayCostGreaterEqual,
		AccStatusValid,
		AccDaySpaceDisplay = 120,
		AccDaySpaceClick,
		AccDaySpaceCost,
		/// <summary>
		/// 减速预警 (older numbering: 1 减速, 2 金额抵金, 5 点击)
		/// </summary>
		Slow = 1,
		/// <summary>
		/// 金额抵金预警
		/// </summary>
		Deduction = 2,
		/// <summary>
		/// 点击
		/// </summary>
		Click = 5
	}

	public enum EWarnBudgetType
	{
		NoLimit,
		DayBudget,
		WeekBudget,
		/// <summary>
		/// 下载量 (流量预警 numbering)
		/// </summary>
		Download = 1,
		/// <summary>
		/// 线索量
		/// </summary>
		Clue = 2
	}

	public enum EWarnValueType
	{
		Fix,
		Percent
	}

	public enum SmsType
	{
		Register,
		EditPwd,
		AutoRegister,
		SoftWarn,
		ValidCode
	}

	public enum MUserState
	{
		None = -1,
		Logon
	}

	public enum EMsgType
	{
		None,
		MoblieMsg_Aliyun_SoftWarn = 101,
		Weixin_Ellanix_Report = 200,
		Weixin_Ellanix_SoftWarn,
		Weixin_Ellanix_Prize
	}
}

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
	[Serializable]
	public enum DataPermission_Effect
	{
		Deny,
		Allow
	}
}
