/*
 * Response carrying an accountFileId string, the field that the status, cancel and waiting-count
 * requests also send.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetAccountFileIdRsp
{
	public string accountFileId { get; set; }

	public accountSplitDownloadGetAccountFileIdRsp()
	{
	}
}
