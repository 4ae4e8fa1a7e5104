namespace Privonex.Loginapi.LoginKuaiShou.Model
{
    /// <summary>
    /// 账户角色类型
    /// </summary>
    public enum EAccRole
    {

        //     广告主.

        Nomal,

        //     代理商.

        Agent
    }
}
