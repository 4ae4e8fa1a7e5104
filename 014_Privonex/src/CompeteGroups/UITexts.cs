namespace CompeteGroups
{
    /// <summary>
    /// 提示框标题
    /// </summary>
    internal static class UITexts
    {
        public const string Cookies_Switch = "提示";
    }
}
