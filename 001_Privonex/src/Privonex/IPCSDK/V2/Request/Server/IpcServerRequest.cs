using log4net;
using Newtonsoft.Json.Linq;

namespace Privonex.IPCSDK.V2.Request.Server
{
    /// <summary>
    ///  Ipc 请求接口名封装
    /// </summary>
    public class IpcServerRequest
    {
        /// <summary>
        /// 软件模块
        /// </summary>
        public SoftRequest Soft = null;

        /// <summary>
        /// 账号模块
        /// </summary>
        public AccRequest Acc = null;


        /// <summary>
        /// Both modules are created here, so Soft and Acc are non-null on any instance built
        /// through this constructor; callers can reach them without null checks.
        /// </summary>
        public IpcServerRequest()
        {
            this.Soft = new SoftRequest();
            this.Acc = new AccRequest();
        }
    }
}
