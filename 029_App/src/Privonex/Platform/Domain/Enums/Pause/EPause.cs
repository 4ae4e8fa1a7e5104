namespace Privonex.Platform.Domain.Enums.Pause
{
    /// <summary>
    /// 推广计划的启用/暂停（各平台一份）
    /// </summary>
    public enum EPause_Baidu
    {
        启用,
        暂停
    }

    public enum EPause_Dianjing
    {
        启用,
        暂停
    }

    public enum EPause_Sogou
    {
        启用,
        暂停
    }

    public enum EPause_Velsalix
    {
        启用,
        暂停
    }
}
