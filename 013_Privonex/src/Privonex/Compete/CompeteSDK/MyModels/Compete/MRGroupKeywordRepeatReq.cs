/*
 * Adds an IsRepeat flag and a domain list to the inherited group-record request.
 */
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupKeywordRepeatReq : MRCompeteGroupRecordAnasyReq
	{
		/// <summary>
		/// 是否需要错词
		/// </summary>
		public bool IsRepeat { get; set; }

		public List<string> domains { get; set; }
	}
}
