/*
 * Extends the group-record request with an iSearch filter, a topNum count and a list of domains.
 */
using Privonex.MainSDK.V2.MyModels.Search;
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupIdeaReq : MRCompeteGroupRecordAnasyReq
	{
		public iSearch search { get; set; }

		public int topNum { get; set; }

		public List<string> domains { get; set; }
	}
}
