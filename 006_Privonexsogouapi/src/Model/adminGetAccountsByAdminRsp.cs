/*
 * One result page: int totalCount, pageSize and pageNo, and a list of AccountTypeVo entries.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model;

public class adminGetAccountsByAdminRsp
{
	public int totalCount { get; set; }

	public int pageSize { get; set; }

	public int pageNo { get; set; }

	public List<AccountTypeVo> accountTypeVos { get; set; }
}
