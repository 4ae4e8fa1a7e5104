using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	/// <summary>
	/// Nothing here checks or defaults these values; an omitted one stays null.
	/// </summary>
	[Serializable]
	public class ResSoftWolong
	{
		/// <summary>
		/// 签名key
		/// </summary>
		public string akey
		{
			get; set;
		}

		/// <summary>
		/// 应用ID
		/// </summary>
		public string aid
		{
			get; set;
		}

		/// <summary>
		/// 应用私钥
		/// </summary>
		public string asec
		{
			get; set;
		}

		/// <summary>
		/// 软件auth地址
		/// </summary>
		public string rurl
		{
			get; set;
		}
	}
}
