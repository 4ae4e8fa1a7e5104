/*
 * Response whose isCanceled result is typed as a string, not a bool.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadCancelTaskRsp
{
	public string isCanceled { get; set; }

	public accountSplitDownloadCancelTaskRsp()
	{
	}
}
