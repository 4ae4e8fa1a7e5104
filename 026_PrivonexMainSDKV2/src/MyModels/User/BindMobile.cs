using System;
using Jw.Common;

using Privonex.MainSDK.V2;
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 绑定手机请求参数
    /// </summary>
    [Serializable]
    public class BindMobile
    {
       
        /// <summary>
        /// 待绑定的手机
        /// </summary>
        public string Mob { get; set; }
     
        /// <summary>
        /// A plain bool, so it is false whenever the caller omits it.
        /// </summary>
        public bool IsM { get; set; }
    
        /// <summary>
        /// 口令
        /// </summary>
        public string Pwd { get; set; }
      
        /// <summary>
        /// 验证码 ，只有当账户用户名密码验证成功之后才需要提交此参数，这个参数是第二次使用时提交
        /// </summary>
        public string Code { get; set; }
    }

   
}
