using System;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.MyEnums;

namespace Privonex.Platform.Client.IPC.V1
{
    /// <summary>
    /// The V1 inner channel: a second IpcSdkServer on the inner pipe (the name App.Ipc.IpcHost
    /// reads), for programs registered with UseInnerServer.
    /// </summary>
    internal class InnerServerProxy
    {
        internal static readonly InnerServerProxy Server = new InnerServerProxy();

        private readonly object _lock = new object();
        private IpcSdkServer _server;

        internal bool TryStart()
        {
            lock (_lock)
            {
                if (_server != null) return true;
                try
                {
                    var server = new IpcSdkServer(global::App.Ipc.StringTable.NbTTnDndkmR(109770));
                    server.ReceiveRequest = (conn, req) => IpcManagerV1.Dispatch(req.ActionName, req);
                    server.ClientConnected = conn => IpcBridge.ClientRegistry.SetClientVersion(conn.Pid, 1);
                    if (!server.ToStart()) return false;
                    _server = server;
                    return true;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(TryStart), ex);
                    return false;
                }
            }
        }

        internal IpcResult SendRequestNoWait(string pipename, EIpcSdkAction action, object param)
        {
            return _server == null ? IpcResultError.Server.NotStart : _server.RequestNoWait(pipename, action, param);
        }

        internal IpcResult SendRequest(string pipename, EIpcSdkAction action, object param, int timeout = 0)
        {
            return _server == null ? IpcResultError.Server.NotStart : _server.Request(pipename, action, param, timeout);
        }
    }
}
