namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 主窗口内打开的页面类型
    /// </summary>
    public enum EInnerPageType
    {
        AccountList,
        AddAcc,
        AppStore,
        Bank,
        SoftwareMall,
        Welfare
    }
}
