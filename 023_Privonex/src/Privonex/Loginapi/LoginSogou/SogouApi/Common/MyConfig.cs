using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    public class MyConfig
    {
        public static bool IsClientVersion = true;
        public static string ClientVersion = "5.1.0.3000";

        /// <summary>
        /// 上次获取Token的Username
        /// </summary>
        public static Dictionary<string, string> LastGetTokenUserName = new Dictionary<string, string>();

        /// <summary>
        /// 上次获取Token的时间
        /// </summary>
        public static Dictionary<string, DateTime> LastGetTokenTime = new Dictionary<string, DateTime>();

        /// <summary>
        /// 上次获取的Token
        /// </summary>
        public static Dictionary<string, string> LastGetToken = new Dictionary<string, string>();

        /// <summary>
        /// 取Key的地址
        /// </summary>
        public static readonly string UrlGetKey = @"http://keyserver.example:82/ad/tokenentry/GetKey/";
    }

    /// <summary>
    /// 返回值错误码
    /// </summary>
    public sealed class ResHeaderError
    {
        /// <summary>
        /// 用户名和密码错误的相关错误. 该错误列表中的错误，在进行重试操作时，应进行重新加载token操作
        /// </summary>
        public static List<long> DicUserAccountError = new List<long> { 6, 8, 30 };
        /// <summary>
        /// Token错误.对于该错误列表中的错误，应重试3次，每次间隔3秒
        /// </summary>
        public static List<long> DicUserTokenError = new List<long> { 9, 10, 18, 20, 25 };
        /// <summary>
        /// 用户没有操作此API的权限
        /// </summary>
        public static List<long> DicUserNotAuth = new List<long> { 2 };

    }
}
