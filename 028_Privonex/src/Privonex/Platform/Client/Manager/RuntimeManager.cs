using System;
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
