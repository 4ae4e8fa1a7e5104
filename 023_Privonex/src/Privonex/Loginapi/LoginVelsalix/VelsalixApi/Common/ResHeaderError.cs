using System.Collections.Generic;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    /// <summary>
    /// 返回header中的错误
    /// </summary>
    public sealed class ResHeaderError
    {
        /// <summary>
        /// 账号异常
        /// </summary>
        public static List<long> DicUserAccountError = new List<long>()
        {
            8101,//不支持该登录方式
            8104,//该员工岗位未开启角色权限
            8201,//错误的用户名或密码
            8202,//用户账号已被锁定，请联系管理员解锁
            8301,//员工账号已过期
            8303,//员工账号已被删除
            8603 //未查询到相应证书
        };

        /// <summary>
        /// 令牌过期或无效
        /// </summary>
        public static List<long> DicUserTokenError = new List<long>
        {
            8102,//错误的token
            8401,//token不能为空
            8402,//token不能为空
            8403,//token不能为空
            8408,//token无效
        };

        /// <summary>
        /// 证书或客户端版本错误
        /// </summary>
        public static List<long> DicUserTryError = new List<long>
        {
            8502,//	企业证书错误
            8503,//	门店证书错误
            800	//客户端版本过低
        };
    }
}
