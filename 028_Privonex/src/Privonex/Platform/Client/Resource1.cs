namespace Privonex.Platform.Client
{
    /// <summary>
    /// 账户信息的显示格式与日志文本（金额两位小数，预算 0 显示“不限”，同计划信息）
    /// </summary>
    internal class Resource1
    {
        internal static string 账户信息_显示账户_金额 { get { return "f2"; } }
        internal static string 账户信息_显示账户_金额_不限制 { get { return "不限"; } }
        internal static string 账户信息_有效 { get { return "有效"; } }
        internal static string Log_获取信息 { get { return "Log_获取信息"; } }
        internal static string Log_获取账户信息 { get { return "Log_获取账户信息"; } }
        internal static string Log_设置账户信息到线程 { get { return "Log_设置账户信息到线程"; } }
        internal static string Log_获取账户信息_第三方账户错误 { get { return "Log_获取账户信息_第三方账户错误"; } }
        internal static string Log_获取账户信息_点睛 { get { return "Log_获取账户信息_点睛"; } }
        internal static string Log_获取账户信息_神马 { get { return "Log_获取账户信息_神马"; } }
        internal static string Log_获取账户信息_百度 { get { return "Log_获取账户信息_百度"; } }
        internal static string Log_获取账户信息_搜狗 { get { return "Log_获取账户信息_搜狗"; } }
    }
}
