/*
 * Adds a repeatTag value and a domain list to the inherited group-record request.
 */
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupIdeaKeywordReq : MRCompeteGroupRecordAnasyReq
	{
		public long repeatTag { get; set; }

		public List<string> domains { get; set; }
	}
}
