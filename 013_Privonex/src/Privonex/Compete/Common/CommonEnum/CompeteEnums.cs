/*
 * Declares integer-backed enumerations spread across several namespaces, covering data kinds,
 * logon and token modes, request tasks, log levels, actions and controllers, process status,
 * device and position types, and rights. Some members carry an AttachBinderData string. Every
 * value is written out explicitly, so each member's number does not depend on its position in the
 * list.
 */
using Pro.Common;
using System;

namespace Privonex.Compete.Common.CommonEnum {
	public enum EDataType : int {
		[AttachBinderData("分析组")]
		Group = 0,
		[AttachBinderData("分析记录")]
		Record = 1,
	}

	public enum ELogonAccountType : int {
		Guest = 0,
		Mobile = 1,
	}

	public enum EReqTaskType : int {
		ChartData = 0,
		GroupPackData = 1,
		RuleData = 2,
	}
}
namespace Privonex.Compete.CompeteSDK {
	public enum AMToken : int {
		None = 0,
		Token = 1,
		AccessToken = 2,
		Logon = 3,
		LogonAccessToken = 4,
		AesTracking = 5,
	}
}
namespace Privonex.Compete.CompeteSDK.Common {
	/// <summary>
	/// The values rise from OFF at 0 to ALL at 6, so numeric comparisons between levels follow this
	/// order.
	/// </summary>
	public enum LogLevel : int {
		OFF = 0,
		FATAL = 1,
		ERROR = 2,
		WARN = 3,
		INFO = 4,
		DEBUG = 5,
		ALL = 6,
	}
}
namespace Privonex.Compete.CompeteSDK.MyEnums {
	/// <summary>
	/// ToString() returns a member's name exactly as declared, so the mixed casing shows up in
	/// results, for example "addGroup" next to "UpdateUser".
	/// </summary>
	public enum EAction : int {
		UpdateUser = 0,
		addGroup = 1,
		editGroup = 2,
		getGroup = 3,
		delGroup = 4,
		getGroupRule = 5,
		activeGroup = 6,
		getRecord = 7,
		getRecordRule = 8,
		getRecordDomain = 9,
		getRecordRepeatKeyword = 10,
		getRKwordIdea = 11,
		getRecordKeywordColud = 12,
		getRecordKDRank = 13,
		delRecord = 14,
		getRGroupIdea = 15,
		getRIdeaKeyword = 16,
		getRGroupBIdea = 17,
		getRegionTopicList = 18,
		Login = 19,
	}

	public enum EController : int {
		compete = 0,
		SystemUser = 1,
	}
}
namespace Privonex.Compete.CompeteSDK.MyModels.Compete {
	/// <summary>
	/// The progress stages rise in steps of ten from 10 to 40, while Failed and Deleted sit above
	/// all of them.
	/// </summary>
	public enum ECompeteProcessStatus : int {
		None = 0,
		ClientProcess = 10,
		ClientProcessFinish = 20,
		ServerStatis = 30,
		ServerStatisFinish = 40,
		Failed = 100,
		Deleted = 200,
	}

	public enum EDeviceType : int {
		/// <summary>
		/// None is -1 here, so default(EDeviceType), which is 0, is Computer rather than None.
		/// </summary>
		[AttachBinderData("未设置")]
		None = -1,
		[AttachBinderData("PC")]
		Computer = 0,
		[AttachBinderData("移动")]
		Mobile = 1,
	}

	/// <summary>
	/// Zero here is Unknow and None is 30, so default(EPostionType) is Unknow.
	/// </summary>
	public enum EPostionType : int {
		Unknow = 0,
		Left = 10,
		Right = 20,
		None = 30,
	}
}
namespace Privonex.Compete.Enum {
	/// <summary>
	/// Only the first four members carry AttachBinderData text.
	/// </summary>
	public enum ERightType : int {
		[AttachBinderData("未知")]
		UnKnow = 0,
		[AttachBinderData("禁止创建组")]
		DiscreateGroup = 1,
		[AttachBinderData("禁止分析组")]
		DisansysGroup = 2,
		[AttachBinderData("最大分析词数")]
		MaxAnsyskCount = 3,
		// 购买页面的产品类型（SystemRightTip）
		Androld = 4,
		IOS = 5,
		PC = 6,
		Live300 = 7,
		LW1500 = 8,
		WH1800 = 9,
		WLGJ1500 = 10,
	}
}
