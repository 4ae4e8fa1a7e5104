/*
 * Hosts the IPC server for version 1 clients and is the one place that sends requests to them.
 * TryStartServer creates the server once, attaches its connect, disconnect and request callbacks,
 * and stores the outcome in the shared started flag. The three send methods check that flag, look
 * up a client's app key in the shared client registry to get a process id, and pass the call to
 * the server. Incoming requests go to the V1 dispatcher by action name, and a disconnect removes
 * that process's pages.
 */
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Models;
using Privonex.Platform.Client.IPC.V1;
using Privonex.Platform.Client.IPC.V1.Actions;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Page;
using Pro.Common;
using System;
using System.Text;

namespace IpcServerHost
{
    /// <summary>
    /// Ipc 服务端 v1
    /// </summary>
    internal class IpcServerBootstrap
    {
        /// <summary>
        /// 是否已开启
        /// </summary>
        private static bool started = false;
        /// <summary>
        /// Created by TryStartServer and used by the send methods; it stays null until the first
        /// start attempt.
        /// </summary>
        private static IpcSdkServer server;
        /// <summary>
        /// IPC Server 名称
        /// </summary>
        internal static readonly string PipeName = "AST_PLATFORM_CLIENT_IPCSERVER";

        /// <summary>
        /// 获取是否已开启
        /// </summary>
        internal static bool GetStarted()
        {
            return started;
        }

        /// <summary>
        /// 设置是否已开启
        /// </summary>
        internal static void SetStarted(bool _Started)
        {
            // Overrides the flag directly; TryStartServer and the send methods rely on this flag
            // alone and do not check the server object.
            started = _Started;
        }

        /// <summary>
        /// 启动IPC
        /// </summary>
        internal static bool TryStartServer()
        {
            try
            {
                // Repeated calls after a successful start return true without creating a second
                // server.
                if (started)
                {
                    return started;
                }

                server = new IpcSdkServer(PipeName);
                // The callbacks are attached before ToStart so they are in place as soon as the
                // server can accept connections.
                server.ReceiveRequest = new Func<Privonex.IPC.Core.Models.IpcClientConnInfo, Privonex.IPC.SDK.Models.IpcSdkRequest, Privonex.IPC.Core.Models.IpcResult>(OnReceiveRequest);
                server.ClientDisconnected = new Action<Privonex.IPC.Core.Models.IpcClientConnInfo>(OnClientDisconnected);
                server.ClientConnected = new Action<Privonex.IPC.Core.Models.IpcClientConnInfo>(OnClientConnected);

                // The flag copies what ToStart reports, so a false result leaves started false and
                // the next call builds a new server.
                started = server.ToStart();
                return started;
            }
            catch (Exception ex)
            {
                // Any exception during construction or start is logged and reported as a failed
                // start instead of being thrown to the caller.
                started = false;
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102096), ex);
                return false;
            }
        }

        /// <summary>
        /// Runs when a client connection drops; pages are looked up by the process id taken from
        /// the connection info.
        /// </summary>
        private static void OnClientDisconnected(Privonex.IPC.Core.Models.IpcClientConnInfo _ConnInfo)
        {
            // 子程序断开（其进程已退出）：注销它的页
            PageRulesManager.RemovePagesOfProcess(_ConnInfo.Pid);
        }

        private static void OnClientConnected(Privonex.IPC.Core.Models.IpcClientConnInfo _ConnInfo)
        {
            // Every connection to this server is tagged as version 1 in the shared registry, keyed
            // by process id.
            IpcBridge.ClientRegistry.SetClientVersion(_ConnInfo.Pid, 1);
        }

        private static Privonex.IPC.Core.Models.IpcResult OnReceiveRequest(Privonex.IPC.Core.Models.IpcClientConnInfo _ConnInfo, Privonex.IPC.SDK.Models.IpcSdkRequest _Request)
        {
            // Routing uses only the request's action name; the connection info is not passed on,
            // so handlers see only the request.
            return IpcManagerV1.Dispatch(_Request.ActionName, _Request);
        }

        /// <summary>
        /// 发送请求并等待回复
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult SendRequest(string _ClientIDKey, Privonex.IPC.SDK.MyEnums.EIpcSdkAction _Action, object _Param, int _WaitResTimeout = 0)
        {
            try
            {
                // A stopped server and an unknown client key both return the same NotStart result,
                // so callers cannot tell them apart from the result alone.
                if (!started)
                {
                    return Privonex.IPC.Core.Models.IpcResultError.Server.NotStart;
                }

                var client = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(_ClientIDKey);
                if (client == null)
                {
                    return Privonex.IPC.Core.Models.IpcResultError.Server.NotStart;
                }
                // The registry turns the caller's app key into a process id, which is what the
                // server uses to address the client; the timeout is passed through unchanged.
                return server.Request(client.Pid, _Action, _Param, _WaitResTimeout, true);
            }
            catch (Exception ex)
            {
                // Failures are logged and turned into the generic system error result rather than
                // thrown.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102120), ex);
                return Privonex.IPC.Core.Models.IpcResultError.System.Error;
            }
        }
        /// <summary>
        /// 发送请求并等待回复
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult<T> SendRequestTyped<T>(string _ClientIDKey, Privonex.IPC.SDK.MyEnums.EIpcSdkAction _Action, object _Param, int _WaitResTimeout = 0)
            where T : class, new()
        {
            try
            {
                if (!started)
                {
                    // Same flow as SendRequest, but each early exit wraps the error in
                    // IpcResult<T>, so the caller always gets a typed result.
                    return new Privonex.IPC.Core.Models.IpcResult<T>(Privonex.IPC.Core.Models.IpcResultError.Server.NotStart);
                }

                var client = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(_ClientIDKey);
                if (client == null)
                {
                    return new Privonex.IPC.Core.Models.IpcResult<T>(Privonex.IPC.Core.Models.IpcResultError.Server.NotStart);
                }
                return server.Request<T>(client.Pid, _Action, _Param, _WaitResTimeout, true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102120), ex);
                return new Privonex.IPC.Core.Models.IpcResult<T>(Privonex.IPC.Core.Models.IpcResultError.System.Error);
            }
        }
        /// <summary>
        /// 发送请求不等待回复
        /// </summary>
        internal static Privonex.IPC.Core.Models.IpcResult SendRequestNoWait(string _ClientIDKey, Privonex.IPC.SDK.MyEnums.EIpcSdkAction _Action, object _Param)
        {
            try
            {
                if (!started)
                {
                    return Privonex.IPC.Core.Models.IpcResultError.Server.NotStart;
                }

                var client = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(_ClientIDKey);
                if (client == null)
                {
                    return Privonex.IPC.Core.Models.IpcResultError.Server.NotStart;
                }
                // Unlike the other two send methods, this call passes no timeout.
                return server.RequestNoWait(client.Pid, _Action, _Param);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetString(102120), ex);
                return Privonex.IPC.Core.Models.IpcResultError.System.Error;
            }
        }
    }
}
