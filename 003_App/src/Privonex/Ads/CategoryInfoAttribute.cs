using System;

namespace Privonex.Ads
{
    /// <summary>
    /// 广告分类的扩展信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CategoryInfoAttribute : Attribute
    {
    }
}
