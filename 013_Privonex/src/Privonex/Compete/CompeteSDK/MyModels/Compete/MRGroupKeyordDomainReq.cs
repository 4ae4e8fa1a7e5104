/*
 * Request and response shapes for keyword-domain queries: the request adds a domain list to the
 * inherited fields, and the response lists rows of keywordId, domain and zrank.
 */
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupKeyordDomainReq : MRCompeteGroupRecordAnasyReq
	{
		public List<string> domains { get; set; }
	}

	public class MRGroupKeyordDomainRsp
	{
		public List<MRGroupKeyordDomainItem> kdomains { get; set; }
	}
	public class MRGroupKeyordDomainItem
	{
		public long keywordId { get; set; }

		public string domain { get; set; }

		public decimal zrank { get; set; }
	}
}
