using System;

namespace Privonex.Loginapi.LoginTencent.Model
{
    /// <summary>
    /// The account bound to a WeChat sign-in.
    /// </summary>
    [Serializable]
    public class ResWeChatBind
    {
        public long account_id { get; set; }
    }
}
