/*
 * Request body with a single accountFileId string and no other fields.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadCancelTaskReq
{
	public string accountFileId { get; set; }

	public accountSplitDownloadCancelTaskReq()
	{
	}
}
