/*
 * Response whose waitingCount is a string, so it must be parsed before numeric use.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetWaitingCountRsp
{
	public string waitingCount { get; set; }
}
