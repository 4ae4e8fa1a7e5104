namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 设置窗口列表排序所用的字段名（与属性同名）
    /// </summary>
    public enum EDefaultFileds
    {
        PluginIndex
    }
}
