using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.MyEnums;

namespace Privonex.Platform.Client.Manager.IPC.Assist
{
    /// <summary>
    /// 管道服务：the shell's V1 pipe server (IpcServerHost.IpcServerBootstrap hands it over once
    /// started), through which IpcApi reaches a sub-app by its page Unique.
    /// </summary>
    internal class PipeManage
    {
        internal static readonly PipeManage Instance = new PipeManage();

        internal IpcSdkServer Server { get; set; }

        internal bool IsStartPipeServer()
        {
            return Server != null;
        }

        /// <summary>
        /// Sends to the client registered under to and waits up to timeout for its answer.
        /// </summary>
        internal IpcResult SendRequest(string to, EIpcSdkAction action, object value, int timeout = 0)
        {
            var client = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(to);
            if (client == null)
                return IpcResultError.Server.NotStart;
            return Server.Request(client.Pid, action, value, timeout, true);
        }
    }
}
