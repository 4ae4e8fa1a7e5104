namespace Privonex.Ads
{
    /// <summary>
    /// 广告分类；每个值可带 CategoryInfoAttribute（EnumValueExtensions.Value 读取）
    /// </summary>
    public enum EAdCategory
    {
    }
}
