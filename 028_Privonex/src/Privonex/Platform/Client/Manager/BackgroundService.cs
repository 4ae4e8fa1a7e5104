using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 后台服务：启动时先向服务端报一次在线（之后由 MainSDK 的心跳接续），结果交给心跳回调
    /// </summary>
    public class BackgroundService
    {
        internal static bool Start()
        {
            Result result = MyTrack.Pulse();
            SdkInitialize.PulseCallback?.Invoke(result);
            return result != null && result.status == ResutStatus.Success;
        }
    }
}
