using Newtonsoft.Json;

namespace Privonex.MainSDK.Models.Req
{
    /// <summary>
    /// 登陆
    /// </summary>
    [System.Serializable]
    public class Logon
    {
        /// <summary>
        /// 渠道来源
        /// </summary>
        public int PT { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UN { get; set; }

        /// <summary>
        /// 登录密码 
        /// </summary>
        public string Pwd { get; set; }
    }
}
