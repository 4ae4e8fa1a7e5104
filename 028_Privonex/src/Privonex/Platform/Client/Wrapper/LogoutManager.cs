using Jw.Common;
using Privonex.MainSDK.V2.Api;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Wrapper
{
    /// <summary>
    /// 退出登录：通知服务端并清理 MainSDK 的登录缓存
    /// </summary>
    public class LogoutManager
    {
        /// <summary>
        /// 已登录（非游客）时经 MainSDK 退出；aProduct 为发起退出的产品，外壳自身为默认值
        /// </summary>
        public static void MainLogout(EProduct aProduct)
        {
            if (RuntimeManager.IdentityType == Privonex.Platform.Domain.Enums.EIdentityType.Guest) return;
            new UserService().Exit();
        }
    }
}
