namespace Privonex.Loginapi.MyEnum
{
    /// <summary>
    /// 账户角色类型
    /// </summary>
    public enum EAccRole
    {

        //     广告主.

        Normal,

        //     代理商.

        Agent
    }
}
