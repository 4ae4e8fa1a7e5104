using log4net;

namespace Privonex.Loginapi.MyEnum
{
    /// <summary>
    /// 成功状态
    /// </summary>
    public enum EStatus { Success, PartFail, Fail, SystemFail, AuthFail}
}
