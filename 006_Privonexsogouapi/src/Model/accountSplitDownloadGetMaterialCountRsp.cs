/*
 * Response whose materialCount is a string, so it must be parsed before arithmetic.
 */
namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetMaterialCountRsp
{
	public string materialCount { get; set; }
}
