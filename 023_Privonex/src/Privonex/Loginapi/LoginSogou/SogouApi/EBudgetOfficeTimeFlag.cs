namespace Privonex.Loginapi.LoginSogou.SogouApi
{
	/// <summary>
	/// 账户-账户管理-计划层设置搜狗加油站实体枚举
	/// </summary>
	public enum EBudgetOfficeTimeFlag
	{
		/// <summary>
		/// 暂停
		/// </summary>
		Offline,
		/// <summary>
		/// 开启
		/// </summary>
		Online = 2
	}
}
