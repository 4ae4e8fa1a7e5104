/*
 * Response wrapping a list of MRGroupKeyordRepeatItem rows under keywords.
 */
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupKeywordRepeatRsp
	{
		/// <summary>
		/// 错词列表
		/// </summary>
		public List<MRGroupKeyordRepeatItem> keywords { get; set; }
	}
}
