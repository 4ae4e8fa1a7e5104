#pragma warning disable 1591

namespace Privonex.MainSDK.V2
{
    public enum AMToken
    {
        None,
        Token,
        AccessToken,
        Logon,
        LogonAccessToken,
        AesTracking
    }

    public enum AccRole
    {
        General = 1,
        Server = 2
    }

    public enum EBiddingModuleCodeV2
    {
        账户 = 1,
        调价设置 = 2,
        账户设置 = 3,
        任务控制 = 4,
        列表功能 = 5,
        系统菜单 = 6,
        登录 = 7,
        状态栏 = 8,
        账户树右键 = 9,
        弹窗提醒 = 10
    }

    /// <summary>
    /// The numbering has gaps (4 to 6 and 9 to 11), so casting those ints yields values with no
    /// named member.
    /// </summary>
    public enum ECompeteModuleCodeV2
    {
        软件 = 1,
        分析词组 = 2,
        分析日志 = 3,
        登录注册 = 7,
        提醒支付 = 8,
        广告系统 = 12,
        API操作 = 13
    }

    public enum EventName
    {
        None,
        Logon,
        Click,
        Show,
        Loading,
        Pulse
    }

    public enum UserRole
    {
        None = -1,
        General = 0,
        Server = 1,
        Agent = 2
    }
}
