using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	#region 报错 建议
	/// <summary>
	/// p1: 报错 建议  2022年7月5日
	/// </summary>
	public class SuggestReq
	{
		/// <summary>
		/// Free text; nothing here limits its length.
		/// </summary>
		public string desc
		{
			get; set;
		}

		public EProduct pid
		{
			get; set;
		}

		public string qq
		{
			get; set;
		}

		public string mb
		{
			get; set;
		}
	}

	/// <summary>
	/// Repeats SuggestReq's four fields and adds durl; the two classes share no base type.
	/// </summary>
	public class SuggestApiReq
	{
		/// <summary>
		/// 错误日志描述 eg:http post uri body ex msg
		/// </summary>
		public string desc
		{
			get; set;
		}

		/// <summary>
		/// 软件id
		/// </summary>
		public EProduct pid
		{
			get; set;
		}

		public string qq
		{
			get; set;
		}

		public string mb
		{
			get; set;
		}

		public string durl
		{
			get; set;
		}
	}
	#endregion
}
