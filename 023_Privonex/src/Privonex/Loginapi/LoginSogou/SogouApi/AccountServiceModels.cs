
namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    /// <summary>
    /// Data part of the account info reply; getAccountInfo reads accountInfoType from it.
    /// </summary>
    public class accountInfoRsp
    {
        public AccountInfoType accountInfoType { get; set; }
    }
    public class accountUpdateInfoAllReq
    {
        public AccountInfoType accountType { get; set; }
    }
}
