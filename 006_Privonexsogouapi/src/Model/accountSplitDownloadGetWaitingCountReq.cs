/*
 * Request body with one accountFileId string and no explicit constructor.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetWaitingCountReq
{
	public string accountFileId { get; set; }
}
