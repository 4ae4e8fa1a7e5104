/*
 * Request body with a single accountFileId string and no other fields.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetAccountSplitFileStatusReq
{
	public string accountFileId { get; set; }

	public accountSplitDownloadGetAccountSplitFileStatusReq()
	{
	}
}
