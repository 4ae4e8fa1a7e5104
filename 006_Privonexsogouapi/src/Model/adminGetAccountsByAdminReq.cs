/*
 * Paging request where pageSize and pageNo stay null when unset, plus an OptType.
 */
namespace Privonex.sogouapi.Model;

public class adminGetAccountsByAdminReq
{
	public int? pageSize { get; set; }

	public int? pageNo { get; set; }

	public OptType opt { get; set; }
}
