using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 运行时状态：当前登录用户
    /// </summary>
    public class RuntimeManager
    {
        /// <summary>
        /// 当前用户；未登录时为 null
        /// </summary>
        public static MUserCache CurrrentUser { get; set; }

        /// <summary>
        /// 当前用户的推广账户
        /// </summary>
        public static List<ResAccList> CurrrentAccountList { get; set; } = new List<ResAccList>();

        /// <summary>
        /// 启动参数指定要打开的产品
        /// </summary>
        public static Jw.Common.EProduct StartTarget { get; set; } = Jw.Common.EProduct.None;

        /// <summary>
        /// 是否由开机启动运行
        /// </summary>
        public static bool IsStartup { get; set; }

        /// <summary>
        /// 启动参数要求把旧版设置迁入当前用户
        /// </summary>
        public static bool Transfer_Edit { get; set; }

        /// <summary>
        /// 当前身份：游客、一般用户、代理（客服）账户
        /// </summary>
        public static Privonex.Platform.Domain.Enums.EIdentityType IdentityType
        {
            get
            {
                if (CurrrentUser == null || CurrrentUser.IsGuest) return Privonex.Platform.Domain.Enums.EIdentityType.Guest;
                return CurrrentUser.Agid != 0 ? Privonex.Platform.Domain.Enums.EIdentityType.Service : Privonex.Platform.Domain.Enums.EIdentityType.General;
            }
        }

        /// <summary>
        /// 登录所用的用户名与密码，子程序经 IPC 取用
        /// </summary>
        public static string LoginName { get; set; }
        public static string LoginPwd { get; set; }

        /// <summary>
        /// 登录后重取用户信息；信息取回时返回 true
        /// </summary>
        public static bool GetCodeDirUrlInfo(out Privonex.MainSDK.Models.ResGetInfo aInfo)
        {
            aInfo = new Privonex.MainSDK.Models.ResGetInfo();
            return ReloadMUserCache(out _);
        }

        /// <summary>
        /// 从服务端重新取当前用户并替换缓存；失败时保留原用户并返回 false
        /// </summary>
        public static bool ReloadMUserCache(out MUserCache aUserInfo)
        {
            aUserInfo = null;
            try
            {
                Result<MUserCache> res = new UserService().GetUser();
                if (res == null || res.status != ResutStatus.Success || res.body == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ReloadMUserCache:" + (res?.head?.des ?? string.Empty));
                    return false;
                }
                aUserInfo = res.body;
                CurrrentUser = res.body;
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ReloadMUserCache", ex);
                return false;
            }
        }
    }
}
