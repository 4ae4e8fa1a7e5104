namespace Privonex.Ads
{
    /// <summary>
    /// 广告请求（POST 正文，序列化为 JSON）
    /// </summary>
    public class ReqAd
    {
    }
}
