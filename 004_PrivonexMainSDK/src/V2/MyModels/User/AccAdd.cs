using System;
using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// One account entry to add. The login password and access token are plain text fields, so
    /// serializing this object writes them out as they are.
    /// </summary>
    [Serializable]
    public class AccAdd
    {
        /// <summary>
        /// 产品编号
        /// </summary>
        public EProduct Proid { get; set; }

        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform Plat { get; set; }


        /// <summary>
        /// 推客账户原始ID  
        /// </summary>
        public long Aid { get; set; }


        /// <summary>
        /// 推客账户名
        /// </summary>
        public string AName { get; set; }


        /// <summary>
        /// 推客账户登录名
        /// </summary>
        public string LName { get; set; }


        /// <summary>
        /// 推客账户登录密码
        /// </summary>
        public string LPwd { get; set; }


        /// <summary>
        /// 平台会话
        /// </summary>
        public string AccessToken { get; set; }

    }

    /// <summary>
    /// A batch of accounts that share one product, platform and parent login. A null or empty Accs
    /// list means there are no accounts to add.
    /// </summary>
    [Serializable]
    public class AccAdds
    {
        /// <summary>
        /// 产品编号
        /// </summary>
        public EProduct Proid { get; set; }

        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// 所属父账户名
        /// </summary>
        public string ParName { get; set; }

        /// <summary>
        /// 所属父账户密码
        /// </summary>
        public string ParPwd { get; set; }

        /// <summary>
        /// 账户列表
        /// </summary>
        public List<AccAdd> Accs { get; set; }
    }

    /// <summary>
    /// Result of a batch add, giving the parent account's ID and name.
    /// </summary>
    [Serializable]
    public class ResAccAdds
    {
        /// <summary>
        /// 父账户ID,旺铺ID
        /// </summary>
        public long Parid { get; set; }

        /// <summary>
        /// 父账户名title
        /// </summary>
        public string ParName { get; set; }
    }
}
