/*
 * Groups the client-side request services so a caller reaches each one through a single object.
 * All three services are created once in the constructor and are shared by every later call
 * through this instance.
 */
using Privonex.IPCSDK.V2.Request.Client;

namespace Privonex.IPCSDK.V2.Request.Client
{
    /// <summary>
    /// IPCSDKV2 客户端请求模块清单
    /// </summary>
    public class IpcClientRequest
    {
        /// <summary>
        /// 软件模块
        /// </summary>
        public Service.Client.SoftRequest Soft = null;

        /// <summary>
        /// 账号模块
        /// </summary>
        public Service.Client.AccRequest Acc = null;

        /// <summary>
        /// 编辑模块
        /// </summary>
        public Service.Client.EditRequest Edit = null;


        public IpcClientRequest()
        {
            this.Soft = new Service.Client.SoftRequest();
            this.Acc = new Service.Client.AccRequest();
            this.Edit = new Service.Client.EditRequest();
        }
    }
}
