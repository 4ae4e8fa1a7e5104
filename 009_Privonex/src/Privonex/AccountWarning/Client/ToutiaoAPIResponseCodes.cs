namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// 头条
    /// </summary>
    internal static class ToutiaoAPIResponseCodes
    {
        /// <summary> 头条预警规则的保存键（见 AccountToutiaoSetting） </summary>
        public const string PlatForm = "ToutiaoWarnAlert";
    }
}
