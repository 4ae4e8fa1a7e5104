using System;

namespace Privonex.MainSDK.V2
{
	/// <summary>
	/// 基础字段（s）返回的结果头
	/// </summary>
	[Serializable]
	public class ResultHeader
	{
		/// <summary>
		/// The short property names (ts, opr, s, des, pos) are the names the values travel under,
		/// so renaming them changes the result format.
		/// </summary>
		private long timestamp;
		/// <summary>
		/// 时间戳
		/// </summary>
		public long ts
		{
			get { return this.timestamp; }
			set { this.timestamp = value; }
		}
		private double operationTime;
		/// <summary>
		/// 业务执行时间
		/// </summary>
		public double opr
		{
			get { return this.operationTime; }
			set { this.operationTime = value; }
		}
		/// <summary>
		/// Only 0 means success; any other value is a failure, explained in des.
		/// </summary>
		private long status;
		/// <summary>
		/// 执行结果状态：0->成功
		/// </summary>
		public long s
		{
			get { return this.status; }
			set { this.status = value; }
		}
		private string description;
		/// <summary>
		/// 提示文字
		/// </summary>
		public string des
		{
			get { return this.description; }
			set { this.description = value; }
		}
		/// <summary>
		/// Used only by multi-step prompts.
		/// </summary>
		private int position;
		/// <summary>
		/// 多步提示，当前处在第几步
		/// </summary>
		public int pos
		{
			get { return this.position; }
			set { this.position = value; }
		}
	}
}
