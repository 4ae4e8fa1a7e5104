/*
 * Declarations only, with no behaviour: enums, two encryption interfaces and two delegates shared
 * by the messaging, HTTP request and MQTT code. Description attributes attach display labels to
 * enum members.
 */
using System;
using System.ComponentModel;

namespace Privonex.MQSDK.CustomMsg
{
	/// <summary>
	/// Members take implicit values from 0, so Query is 0 and is also the default of an unset
	/// field, and Alert is 6.
	/// </summary>
	public enum ESendMsgType
	{
		[Description("数据查询")]
		Query,
		[Description("数据上传")]
		Upload,
		[Description("数据核查")]
		Check,
		[Description("数据预警")]
		Warn,
		[Description("数据竞争")]
		CompeteNotice,
		[Description("数据权限")]
		UserUpdataRight,
		/// <summary>
		/// Account-warning alert, as 009 (AccWarnManager.AlertNotice) reads it.
		/// </summary>
		Alert
	}
}
#pragma warning disable 1591

namespace Privonex.MQSDK.Encryptor
{
	/// <summary>
	/// Two encrypt/decrypt pairs: the AdvKey pair takes a long timestamp alongside the source
	/// string, and the My pair takes only the string.
	/// </summary>
	public interface MyCryptographyInterface
	{
		string AdvKeyEncrypt(string source, long timestamp);

		string AdvKeyDecryption(string source, long timestamp);

		string MyEncryption(string Source);

		string MyDecryption(string Source);
	}
}
#pragma warning restore 1591
namespace Privonex.MQSDK.MyEnum
{
	public enum EClientType
	{
		[Description("订阅端")]
		Subscribe,
		[Description("推送端")]
		Publish
	}
	/// <summary>
	/// Not is 0, so an uninitialised field of this type reads as Not.
	/// </summary>
	public enum EInitedStatus
	{
		[Description("未初始化")]
		Not,
		[Description("初始化中")]
		Pending,
		[Description("初始化完成")]
		Complate,
		[Description("初始化异常")]
		Fail
	}
	/// <summary>
	/// Numbering starts at 1, so the members run from Search as 1 to RealTimeSelf as 7, and
	/// default(EMQTaskType), which is 0, matches no member.
	/// </summary>
	public enum EMQTaskType
	{
		[Description("数据匹配发送")]
		Search = 1,
		[Description("通知弃采")]
		Notice_Discard,
		[Description("消息发送")]
		SendMsg,
		[Description("数据竞争")]
		Compete,
		[Description("通知订阅端")]
		Notice,
		UpdateCache,
		RealTimeSelf
	}
	public enum ETaskFileStatus
	{
		[Description("未知")]
		Unknown,
		[Description("待下载")]
		Download,
		[Description("已下载")]
		Already
	}
}
namespace Encryption.Contracts
{
	/// <summary>
	/// The same four signatures as MyCryptographyInterface, but internal to its assembly.
	/// </summary>
	internal interface ICipher
	{
		string AdvKeyEncrypt(string source, long timestamp);

		string AdvKeyDecryption(string source, long timestamp);

		string MyEncryption(string source);

		string MyDecryption(string source);
	}
}
namespace Pro.Custom.HttpRequest.Enum
{
	/// <summary>
	/// Ready is 0 and is therefore the value of an unassigned state.
	/// </summary>
	public enum ERequestState
	{
		Ready,
		Failure,
		Success,
		Active,
		Cancel
	}
	public enum ESecurityProtocolType
	{
		[Description("TLS/SSL")]
		TLS_SSL,
		[Description("SSL 3.0")]
		SSL,
		[Description("TLS 1.0")]
		TLS,
		[Description("TLS 1.2")]
		TLS12,
		[Description("Specifies no security")]
		NoSecurity
	}
	public enum RequestMethod
	{
		[Description("GET方式请求")]
		GET,
		[Description("HEAD方式请求")]
		HEAD,
		[Description("POST方式请求")]
		POST,
		[Description("PUT方式请求")]
		PUT,
		[Description("DELETE方式请求")]
		DELETE,
		[Description("TRACE方式请求")]
		TRACE,
		[Description("OPTIONS方式请求")]
		OPTIONS
	}
}
namespace Pro.Custom.HttpRequest
{
	public delegate void RequestHandler(RequestHandlerEvent e);
}
namespace uPLibrary.Networking.M2Mqtt
{
	public enum MqttSslProtocols
	{
		None,
		SSLv3,
		TLSv1_0,
		TLSv1_1,
		TLSv1_2
	}
	public enum MqttProtocolVersion
	{
		/// <summary>
		/// Version_3_1_1 follows as 4, matching the MQTT protocol level numbers for 3.1 and 3.1.1.
		/// </summary>
		Version_3_1 = 3,
		Version_3_1_1
	}
}
namespace uPLibrary.Networking.M2Mqtt.Messages
{
	public enum MqttMsgFlow
	{
		ToPublish,
		ToAcknowledge
	}
	/// <summary>
	/// QoS 1 finishes with PUBACK, and QoS 2 runs PUBREC, PUBREL and PUBCOMP. Subscribe and
	/// unsubscribe each wait for their acknowledgement.
	/// </summary>
	public enum MqttMsgState
	{
		QueuedQos0,
		QueuedQos1,
		QueuedQos2,
		WaitForPuback,
		WaitForPubrec,
		WaitForPubrel,
		WaitForPubcomp,
		SendPubrec,
		SendPubrel,
		SendPubcomp,
		SendPuback,
		SendSubscribe,
		SendUnsubscribe,
		WaitForSuback,
		WaitForUnsuback
	}
}
namespace uPLibrary.Networking.M2Mqtt.Utility
{
	public enum TraceLevel
	{
		Error = 1,
		Warning = 2,
		Information = 4,
		/// <summary>
		/// 15 sets the Error, Warning and Information bits plus 8, but not Frame (16) or Queuing
		/// (32).
		/// </summary>
		Verbose = 15,
		Frame = 16,
		Queuing = 32
	}
	public delegate void WriteTrace(string format, params object[] args);
}
