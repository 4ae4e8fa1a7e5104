/*
 * Serializable response holding one string result, imageCode, null until assigned.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
	[Serializable]
	public class ImageDecodeRsp
	{
		/// <summary>
		/// 识别结果
		/// </summary>
		public string imageCode
		{
			get; set;
		}
	}
}
