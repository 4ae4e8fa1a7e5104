/*
 * Runs one process-wide named-pipe server through static state and relays its events to whoever
 * subscribes here. Init creates the Core.PipeServer once, attaches the connect, disconnect and
 * receive handlers, then starts it. Later calls reuse that instance and return true right away if
 * it is already running. Each incoming package goes through RecvIpcMsg, which refuses it while the
 * server is not started and otherwise returns whatever RecvEvent produces. Connection changes go
 * out through ConnectedEvent and DisconnectedEvent. GetPostData and ResponseData turn UTF-8 JSON
 * payloads into typed objects and back.
 */
using Privonex.IPC.Core;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Extensions;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Request.Server;
using JsonUtil;
using Logging;
using Newtonsoft.Json;
using System;
using System.Text;

namespace Privonex.IPC.SDK
{
    /// <summary>
    /// IPC服务端
    /// </summary>
    public class IpcServer
    {
        /// <summary>
        /// The one server shared by every static member here; Init creates it, and SetPipeServer
        /// can replace it.
        /// </summary>
        static Core.PipeServer _server;

        static string _serverName;

        internal static Core.PipeServer GetPipeServer()
        {
            return _server;
        }

        /// <summary>
        /// Init attaches its handlers only while _server is null, so a server stored here keeps
        /// whatever subscriptions it already has.
        /// </summary>
        internal static void SetPipeServer(Core.PipeServer value)
        {
            _server = value;
        }

        public static bool IsInited { get; set; }

        /// <summary>
        /// IPC的响应事件（当服务器收到IPC消息时触发）
        /// </summary>
        public static IpcRecv RecvEvent = new IpcRecv();

        /// <summary>
        /// 连接状态改变事件
        /// </summary>
        public static Action<IpcClientInfo> ConnectedEvent;
        public static Action<IpcClientInfo> DisconnectedEvent;

        /// <summary>
        /// IPC请求
        /// </summary>
        public static IpcServerRequest Request = new IpcServerRequest();

        /// <summary>
        /// 初始化IPC服务
        /// </summary>
        /// <param name="aServerName">服务器的名字</param>
        public static bool Init(string aServerName)
        {
            try
            {
                // Set before the server starts, so it stays true even when Start fails or throws
                // and Init returns false.
                IsInited = true;

                _serverName = aServerName;
                // Handlers are attached only when the server is first created, so repeated Init
                // calls do not subscribe twice; an existing server keeps the name it was built
                // with even though _serverName changes.
                if (_server == null)
                {
                    _server = new Core.PipeServer(_serverName);
                    _server.ConnectedEvent += UpdateClientConnectedStatus;
                    _server.DisconnectedEvent += UpdateClientDisconnectedStatus;
                    _server.ReceiveMsgEvent += RecvIpcMsg;
                }
                if (_server.IsStarted()) return true;
                return _server.Start();
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Server.InitIpcServerException, ex);
                return false;
            }
        }

        /// <summary>
        /// 接收IPC消息事件
        /// </summary>
        /// <param name="o"></param>
        /// <param name="s"></param>
        static IpcResponse RecvIpcMsg(IpcClientInfo o, IpcMsgPackage s)
        {
            try
            {
                // A package that arrives after the server has stopped, or before SetPipeServer
                // sets one, gets the NotStart response instead of reaching RecvEvent.
                if (_server == null || !_server.IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }
                return RecvEvent.RecvEvent(s);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Server.RecvMsgException, ex);
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// 更新连接状态改变事件
        /// </summary>
        /// <param name="o"></param>
        private static void UpdateClientConnectedStatus(IpcClientInfo o)
        {
            try
            {
                // Subscriber exceptions are logged here, so they do not reach the pipe server that
                // raised the event.
                ConnectedEvent?.Invoke(o);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Server.UpdateConnectStatusException, ex);
            }
        }

        private static void UpdateClientDisconnectedStatus(IpcClientInfo o)
        {
            try
            {
                DisconnectedEvent?.Invoke(o);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Server.UpdateClientDisconnectedStatusException, ex);
            }
        }

        /// <summary>
        /// Returns false with s left at default for missing or empty Data and for JSON that throws.
        /// If the JSON text is null, s is null and the method also returns false. For example,
        /// UTF-8 bytes of {"a":1} are decoded to that string and deserialized into T.
        /// </summary>
        static bool GetPostData<T>(IpcMsgPackage o, out T s)
        {
            s = default(T);
            try
            {
                if (o.Data == null || o.Data.Length == 0)
                {
                    return false;
                }
                string json = Encoding.UTF8.GetString(o.Data);
                s = JsonHelper.DeserializeFromJson<T>(json);
                if (s == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Server.DeserializePostDataException, ex);
                return false;
            }
        }


        /// <summary>
        /// A null result or body gives ResponseDataIsNull. An empty serialization, or any
        /// exception, gives ResponseDataIllegal. Otherwise the body becomes UTF-8 JSON bytes, and
        /// Code, Desc and Status are copied unchanged.
        /// </summary>
        static IpcResponse ResponseData<T>(IpcResult<T> o) where T : class, new()
        {
            try
            {
                if (o == null || o.Body == null)
                {
                    return IpcResponseLib.Server.ResponseDataIsNull;
                }

                string json = JsonHelper.SerializeToJson(o.Body);
                if (string.IsNullOrEmpty(json))
                {
                    return IpcResponseLib.Server.ResponseDataIllegal;
                }

                return new IpcResponse
                {
                    Body = Encoding.UTF8.GetBytes(json),
                    Code = o.Code,
                    Desc = o.Desc,
                    Status = o.Status
                };
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error(IpcStrLib.Server.ResponseDataIllegal, ex);
                return IpcResponseLib.Server.ResponseDataIllegal;
            }
        }
    }
}
