using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 修改账户姓名
    /// </summary>
    [System.Serializable]
    public class EditUName
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public int AgentId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UName { get; set; }
    }
}
