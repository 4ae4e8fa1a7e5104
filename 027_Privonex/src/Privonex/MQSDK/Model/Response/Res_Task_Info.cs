using System;
using Privonex.MQSDK.MyEnum;

namespace Privonex.MQSDK.Model.Response
{
	/// <summary>
	/// Marked serializable so instances can go through binary or remoting serialization; every
	/// property type must stay serializable too.
	/// </summary>
	[Serializable]
	public class Res_Task_Info
	{
		/// <summary>
		/// Typed as object, so any payload fits, but serializing it needs the runtime value's type
		/// to be serializable.
		/// </summary>
		public object extension { get; set; }
		/// <summary>
		/// 队列或消息ID
		/// </summary>
		public string id { get; set; }
		/// <summary>
		/// 队列类型
		/// </summary>
		public EMQTaskType type { get; set; }
		/// <summary>
		/// 队列名
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 版本
		/// </summary>
		public string version { get; set; }
		/// <summary>
		/// 队列对应的产品ID
		/// </summary>
		public int productid { get; set; }
		/// <summary>
		/// 队列对应的用户ID（0表示全局队列）
		/// </summary>
		public long userid { get; set; }
		/// <summary>
		/// 消息只发给客户端编号
		/// </summary>
		public string Mobile { get; set; }
		/// <summary>
		/// 消息唯一标识
		/// </summary>
		public string cid { get; set; }
		/// <summary>
		/// 相同设备生成相同ID，不同设备登录ID必须不一样；
		/// </summary>
		public string osid { get; set; }
	}
}
