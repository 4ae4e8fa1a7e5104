/*
 * Response with an EGeneratedStaus value and accountFilePath held as raw JSON text.
 * GetAccountFilePath turns that text into an accountSplitDownloadAccountFilePathType through
 * JsonHelper.
 */
using Privonex.sogouapi.MyEnum;
using Newtonsoft.Json;

namespace Privonex.sogouapi.Model;

public class accountSplitDownloadGetAccountSplitFileStatusRsp
{
	public EGeneratedStaus isGenerated { get; set; }

	public string accountFilePath { get; set; }

	/// <summary>
	/// Each call parses accountFilePath again, and the result is not stored on this object.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public accountSplitDownloadAccountFilePathType GetAccountFilePath()
	{
		return Helpers.JsonHelper.DeserializeObject<accountSplitDownloadAccountFilePathType>(this.accountFilePath);
	}

	public accountSplitDownloadGetAccountSplitFileStatusRsp()
	{
	}
}
