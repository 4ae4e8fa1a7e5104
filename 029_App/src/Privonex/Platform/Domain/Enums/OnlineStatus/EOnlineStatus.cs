namespace Privonex.Platform.Domain.Enums.OnlineStatus
{
    /// <summary>
    /// 百度推广计划的投放状态
    /// </summary>
    public enum EOnlineStatus_Baidu
    {
        在投
    }

    /// <summary>
    /// 点睛推广计划的投放状态
    /// </summary>
    public enum EOnlineStatus_Dianjing
    {
        推广,
        暂停
    }

    /// <summary>
    /// 搜狗推广计划的投放状态
    /// </summary>
    public enum EOnlineStatus_Sogou
    {
        在投
    }

    /// <summary>
    /// 神马推广计划的投放状态
    /// </summary>
    public enum EOnlineStatus_Velsalix_Plan
    {
        可投放
    }
}
