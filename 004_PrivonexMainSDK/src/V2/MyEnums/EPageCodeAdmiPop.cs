namespace Privonex.MainSDK.V2.MyEnums
{
    /// <summary>
    /// 管家推荐页的页面码（TrackManager.ClickV2 的事件号）
    /// </summary>
    public enum EPageCodeAdmiPop
    {
        AppModule
    }
}
