/*
 * Request whose accountFileId is a list of longs, plus a downloadType string.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetMaterialCountReq
{
	public List<long> accountFileId { get; set; }

	public string downloadType { get; set; }
}
