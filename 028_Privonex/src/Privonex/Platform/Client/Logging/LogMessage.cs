namespace Privonex.Platform.Client.Logging
{
    /// <summary>
    /// 日志消息：引导窗口记录异常时用的消息键（原文不在源码中，以键名记录）
    /// </summary>
    internal static class LogMessage
    {
        public const string Msg1 = "Msg1";
        public const string Msg5 = "Msg5";
        public const string Msg6 = "Msg6";
        public const string Msg24 = "Msg24";
        public const string Msg28 = "Msg28";
        public const string Msg37 = "Msg37";
        public const string Msg46 = "Msg46";
        public const string DebugMsg1972 = "DebugMsg1972";
    }
}
