/*
 * Gives each module a fixed integer code; the explicit values skip 4–6 and 9–11.
 */
namespace Pro.Compete.Client.Common
{
    public enum ECompeteModuleCodeV2
    {
        软件 = 1,
        分析词组 = 2,
        分析日志 = 3,

        登录注册 = 7,
        提醒支付= 8,
        广告系统 = 12,
        API操作=13
    }
}
