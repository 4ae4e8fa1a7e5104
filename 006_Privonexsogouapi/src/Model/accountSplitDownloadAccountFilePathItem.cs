/*
 * Holds one material list entry: an int status, an EFileType value and a list of fid strings.
 */
using System.Collections.Generic;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model;

public class accountSplitDownloadAccountFilePathItem
{
	public int status { get; set; }

	public EFileType type { get; set; }

	public List<string> fid { get; set; }

	public accountSplitDownloadAccountFilePathItem()
	{
	}
}
