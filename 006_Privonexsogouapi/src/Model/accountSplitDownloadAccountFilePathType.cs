/*
 * Target of GetAccountFilePath's JSON parse: an int done and a materialList of path items.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model;

public class accountSplitDownloadAccountFilePathType
{
	public int done { get; set; }

	public List<accountSplitDownloadAccountFilePathItem> materialList { get; set; }

	public accountSplitDownloadAccountFilePathType()
	{
	}
}
