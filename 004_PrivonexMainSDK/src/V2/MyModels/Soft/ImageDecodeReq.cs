/*
 * Serializable request pairing an integer Type with a Base64 string; nothing here checks either
 * value.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class ImageDecodeReq
	{
		/// <summary>
		/// 识别类型 
		/// </summary>
		public int Type
		{
			get; set;
		}

		public string Base64
		{
			get; set;
		}
	}
}
