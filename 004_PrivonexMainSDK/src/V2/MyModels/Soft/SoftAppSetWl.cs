/*
 * Serializable settings holder with a single string property, ak, null until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class SoftAppSetWl
	{
		/// <summary>
		/// 签名key
		/// </summary>
		public string ak
		{
			get; set;
		}
	}
}
