namespace Privonex.Platform.Client.Language.CultureInfo
{
    /// <summary>
    /// Stand-in for the shell's language strings that the SLanmenia agent picker reads: their resource table
    /// is not in the repo, so each string is its own key.
    /// </summary>
    internal static class ExCultureInfo
    {
        internal static string 计划_加载搜索数据 => nameof(计划_加载搜索数据);
        internal static string 计划_没有符合条件的账号 => nameof(计划_没有符合条件的账号);
        internal static string 账户_加载五种时错误 => nameof(账户_加载五种时错误);
        internal static string 账户_加载数据失败 => nameof(账户_加载数据失败);
        internal static string 账户_已登录 => nameof(账户_已登录);
        internal static string 账户_控件事件注册错误 => nameof(账户_控件事件注册错误);
        internal static string 账户_搜索处理失败 => nameof(账户_搜索处理失败);
        internal static string 账户_添加子账户_异常 => nameof(账户_添加子账户_异常);
        internal static string 账户_确认 => nameof(账户_确认);
        internal static string 账户_确认取消授权 => nameof(账户_确认取消授权);
        internal static string 账户_设置记录数错误 => nameof(账户_设置记录数错误);
        internal static string 账户_请选择登录的账号 => nameof(账户_请选择登录的账号);
        internal static string 账户_选择代理_提交 => nameof(账户_选择代理_提交);
    }
}
