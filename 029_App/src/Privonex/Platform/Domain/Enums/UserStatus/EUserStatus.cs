namespace Privonex.Platform.Domain.Enums.UserStatus
{
    /// <summary>
    /// 百度账户状态（userStat）；2 为有效
    /// </summary>
    public enum EUserStatus_Baidu
    {
        有效 = 2
    }

    /// <summary>
    /// 点睛账户状态（status）；1 为有效
    /// </summary>
    public enum EUserStatus_Dianjing
    {
        有效 = 1
    }

    /// <summary>
    /// 神马账户状态（userStat）；100 为标准选择许可
    /// </summary>
    public enum EUserStatus_Velsalix
    {
        标准选择许可 = 100
    }
}
