/*
 * Adds a keywordId and a domain list to the inherited group-record request.
 */
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupKeywordIdeaReq : MRCompeteGroupRecordAnasyReq
	{
		/// <summary>
		/// 词包Id
		/// </summary>
		public long keywordId { get; set; }

		public List<string> domains { get; set; }

	}

}
