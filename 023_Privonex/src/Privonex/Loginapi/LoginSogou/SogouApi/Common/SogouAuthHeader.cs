using System;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    [Serializable]
    class SogouAuthHeader
    {
        private string username;
        private string password;
        private string token;
        private string agentusername;
        private string agentpassword;
        /// <summary>
        /// 用户帐号名
        /// </summary>
        internal string Username { get { return username; } set { username = value; } }

        /// <summary>
        /// 密码
        /// </summary>
        internal string Password { get { return password; } set { password = value; } }

        /// <summary>
        /// 用户实际密码md5加密后的密文
        /// </summary>
        internal string Token { get { return token; } set { token = value; } }

        /// <summary>
        /// 该字段用于三级系统使用，当通过三级系统为一级搜狗用户提供数据服务时，该字段表示一级搜狗用户帐号名，此时Username是通过三级系统访问的用户的帐号名； 当三级系统直接管理搜狗广告数据时不需要包含该字段, 默认空
        /// </summary>
        internal string Agentusername { get { return agentusername; } set { agentusername = value; } }

        /// <summary>
        /// 该字段用于三级系统使用，表示上述agentusername的密码， 当三级系统直接管理搜狗广告数据时不需要包含该字段, 默认空
        /// </summary>
        internal string Agentpassword { get { return agentpassword; } set { agentpassword = value; } }

      
        /// <summary>
        /// 重载构造函数
        /// </summary>
        internal SogouAuthHeader(string aAccountName, string aPassword)
        {
            Username = aAccountName;
            Password = aPassword;
            Token = BasePasser.getMD5(aPassword);
            Agentusername = ""; //初始留空
        }
    }
}
