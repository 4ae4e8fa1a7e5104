using Pro.Common;

namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 报表条件中所选账户的说明文字；SomeAccounts 以账户数格式化。
    /// </summary>
    public enum EReportSelectedAccountDesc
    {
        [AttachBinderData("选择账户")]
        EmptyAccounts,
        [AttachBinderData("全部账户")]
        AllAccounts,
        [AttachBinderData("{0}个账户")]
        SomeAccounts
    }
}
