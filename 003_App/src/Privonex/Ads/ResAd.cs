namespace Privonex.Ads
{
    /// <summary>
    /// 广告（应答正文解密后反序列化得到）
    /// </summary>
    public class ResAd
    {
    }
}
