namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 埋点事件的标签（TrackManager.ClickV2 的 tag）
    /// </summary>
    public static class LogHelper
    {
        public const string RANK_TO_C = "RANK_TO_C";
    }
}
