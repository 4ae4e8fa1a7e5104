namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 添加账户窗口的页面：中国区为一般推广账户页，全球区为服务账户页；值即设置中保存的 AccountType
    /// </summary>
    public enum EAddAccountType
    {
        中国区 = 0,
        全球区 = 1,
    }
}
