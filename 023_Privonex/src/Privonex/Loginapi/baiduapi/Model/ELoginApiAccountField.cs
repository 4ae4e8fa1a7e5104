/*
 * Eighteen account fields, userId at 0 through userLevel at 17; ToString() gives each lower camel
 * case name exactly as written.
 */
namespace Privonex.Loginapi.baiduapi.Model
{
	public enum ELoginApiAccountField
	{
		userId,
		balance,
		cost,
		payment,
		budgetType,
		budget,
		regionTarget,
		excludeIp,
		openDomains,
		regDomain,
		budgetOfflineTime,
		weeklyBudget,
		userStat,
		isDynamicCreative,
		dynamicCreativeParam,
		pcBalance,
		mobileBalance,
		userLevel
	}
}
