namespace Privonex.AdSDK.MyEnum
{
    /// <summary>
    /// Outcome of an ad service call.
    /// </summary>
    public enum EResultStatus
    {
        Success = 0,
        Failure = 1
    }

    /// <summary>
    /// Ad kinds a display position can show.
    /// </summary>
    public enum EAdType
    {
        Image = 1,
        Carouse = 2,
        Tray = 3
    }

    /// <summary>
    /// Kinds of ad events reported to the stats service.
    /// </summary>
    public enum EStatsType
    {
        show = 1,
        click = 2,
        close = 3
    }

    /// <summary>
    /// Ad service routes.
    /// </summary>
    public enum EMethodType
    {
        conf,
        @get,
        click,
        stats
    }

    /// <summary>
    /// State of the SDK's start-up; ad controls wait for Complate.
    /// </summary>
    public enum EInitedStatus
    {
        Complate,
        Fail
    }

    /// <summary>
    /// What an ad action did.
    /// </summary>
    public enum EActionResult
    {
        Close,
        Click,
        Success,
        Hide,
        PLATFORM,
        NULL
    }

    /// <summary>
    /// What a click on an ad or notification does.
    /// </summary>
    public enum EAdAction
    {
        NULL,
        超链接,
        PLATFORM,
        MODULE
    }

    /// <summary>
    /// Screen corner a notification pops up in.
    /// </summary>
    public enum ENotifyPosition
    {
        Bottom_Right,
        LeftBottom
    }

    /// <summary>
    /// Icon shown beside a notification's text.
    /// </summary>
    public enum ENotifyIcon
    {
        Alert,
        微软
    }

    /// <summary>
    /// Kind of notification.
    /// </summary>
    public enum ENotifyType
    {
        常规提示
    }
}
