/*
 * Request with long cpcPlanIds, nullable includeTemp, includeQuality and format that stay null
 * when unset, plus an OptType.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetAccountFileIdReq
{
	public List<long> cpcPlanIds { get; set; }

	public bool? includeTemp { get; set; }

	public bool? includeQuality { get; set; }

	public global::Privonex.sogouapi.MyEnum.EFormat? format { get; set; }

	public OptType opt { get; set; }
}
