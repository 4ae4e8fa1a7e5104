/*
 * Hosts a named-pipe server that trades JSON-encoded IpcMessage frames, sent as UTF-8 bytes, with
 * client processes. Start claims a session-local mutex named after the server, so a second server
 * with the same name is refused, and then wires the pipe events. Each new connection gets an ACK
 * request, and the client's ACK response turns it into a registered session, optionally with a
 * separate return-channel client. Incoming requests run on background workers through
 * ReceiveRequestCallback and are answered when the sender waits. Outgoing requests block on the
 * signal registry until a response with the same connection id and Rid arrives, the timeout
 * passes, or the connection drops.
 */
namespace Privonex.IPC.Core
{
    using log4net;
    using NamedPipeWrapper;
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Threading;
    using BackgroundWork;
    using Clients;
    using Connections;
    using Identity;
    using Logging;
    using Responses;
    using Serialization;
    using Privonex.IPC.Core.Models;
    using Privonex.IPC.Core.MyEnums;

    public class IpcServer
    {
        #region Event
        public delegate void ClientConnACKEventHandler(IpcClientConnInfo aClientConnInfo);

        /// <summary>
        /// Raised on a background worker after the client's ACK response has been registered, so a
        /// slow handler does not hold up pipe message handling.
        /// </summary>
        public event ClientConnACKEventHandler ClientConnACKEvent;

        public delegate void ClientDisconnectedEventHandler(IpcClientConnInfo aClientConnInfo);

        public event ClientDisconnectedEventHandler ClientDisconnectedEvent;

        public delegate IpcResult ReceiveRequestEventHandler(IpcClientConnInfo aClientConnInfo, string aRequestData);

        /// <summary>
        /// A single delegate, not an event. Its IpcResult is serialized back to the requester. If
        /// it is null, a default IpcResult is sent. If it throws, System.Error is sent.
        /// </summary>
        public ReceiveRequestEventHandler ReceiveRequestCallback;
        #endregion

        #region Property Member
        /// <summary>
        /// Held for the server's lifetime. It is created as initially owned, so only the first
        /// Start for a given name gets createdNew true.
        /// </summary>
        private Mutex _ServerMutex = null;

        public string ServerName { get; set; }

        private string _ServerHashKey { get; set; }

        private NamedPipeServer<byte[]> _PipeServer = null;

        /// <summary>
        /// Holds the sessions created from ACK responses. They are registered under the pipe GUID
        /// and looked up by pipe GUID, by PID, or by PID through a connection id.
        /// </summary>
        private IpcClientRegistry _ClientManager = null;

        /// <summary>
        /// Pairs each waiting outgoing request with its response by pipe connection id plus message
        /// Rid, and carries the response payload to the waiter.
        /// </summary>
        private SignalRegistry _ResponseManager = null;

        public bool IsServerStart { get; set; }

        #endregion

        /// <summary>
        /// Only prepares the registries. Nothing listens until Start succeeds, and both Request
        /// overloads return NotStart before then.
        /// </summary>
        public IpcServer(string aServerName)
        {
            ServerName = aServerName;
            _ServerHashKey = IdGenerator.NewId();

            _ClientManager = new IpcClientRegistry();
            _ResponseManager = new SignalRegistry();
        }

        /// <summary>
        /// Returns NameEmpty for a null or empty name and NameExist when another holder already
        /// owns the mutex. Otherwise it starts the pipe server and sets IsServerStart; any
        /// exception becomes System.Error.
        /// </summary>
        public IpcResult Start()
        {
            try
            {
                if (string.IsNullOrEmpty(ServerName))
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.Server.NameEmpty));
                    return IpcResultError.Server.NameEmpty;
                }

                bool createdNew;
                // The Local\ prefix puts the mutex in the current session's namespace, so the name
                // check only covers servers in the same session.
                _ServerMutex = new Mutex(true, $"Local\\{ServerName}", out createdNew);
                if (!createdNew)
                {
                    // Another holder owns the name, so this handle is dropped and the field
                    // cleared so that no later code touches it.
                    _ServerMutex.Close();
                    _ServerMutex = null;
                    LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.Server.NameExist));
                    return IpcResultError.Server.NameExist;
                }

                _PipeServer = new NamedPipeServer<byte[]>(ServerName);
                // Handlers are attached before _PipeServer.Start so that a client connecting at
                // once still raises them.
                _PipeServer.ClientConnected += _PipeServer_ClientConnected;
                _PipeServer.ClientDisconnected += _PipeServer_ClientDisconnected;
                _PipeServer.ClientMessage += _PipeServer_ClientMessage;
                _PipeServer.Error += _PipeServer_Error;
                _PipeServer.Start();

                this.IsServerStart = true;
                return new IpcResult()
                {
                    Status = EIpcStatus.Success
                };
            }
            catch (Exception ex)
            {
                if (_ServerMutex != null)
                {
                    _ServerMutex.ReleaseMutex();
                }
                LoggerProvider.GetLogger().GetLog().Error(nameof(_PipeServer.Start), ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Sends to the session registered under aPipeGuid. A client that has connected but not yet
        /// answered the ACK is not registered, so it gets ConnIsNull.
        /// </summary>
        public IpcResult Request(string aPipeGuid, object aValue, int aTimeout = 0, bool aWaitReturn = true)
        {
            if (!this.IsServerStart)
            {
                LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.Server.NotStart));
                return IpcResultError.Server.NotStart;
            }
            try
            {
                var wClientConn = _ClientManager.GetByPipeGuid(aPipeGuid);
                if (wClientConn == null)
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.System.ConnIsNull));
                    return IpcResultError.System.ConnIsNull;
                }
                if (!wClientConn.GetPipeConnection().IsConnected)
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.System.ConnIsDisconnect));
                    return IpcResultError.System.ConnIsDisconnect;
                }
                return _Request(wClientConn, aValue, aTimeout, aWaitReturn);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Request", ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Same as the pipe GUID overload, but finds the session through the PID reported in the
        /// client's ACK data.
        /// </summary>
        public IpcResult Request(int aTargetPid, object aValue, int aTimeout = 0, bool aWaitReturn = true)
        {
            if (!IsServerStart)
            {
                LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.Server.NotStart));
                return IpcResultError.Server.NotStart;
            }
            try
            {
                var wClientConn = _ClientManager.GetByPid(aTargetPid);
                if (wClientConn == null)
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.System.ConnIsNull));
                    return IpcResultError.System.ConnIsNull;
                }
                if (!wClientConn.GetPipeConnection().IsConnected)
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(IpcResultError.System.ConnIsDisconnect));
                    return IpcResultError.System.ConnIsDisconnect;
                }
                return _Request(wClientConn, aValue, aTimeout, aWaitReturn);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Request", ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Builds the session from the JSON IpcClientConnInfo in the ACK data. A null message, null
        /// Data or failed deserialization is logged and registers nothing.
        /// </summary>
        private void _OnClientAckResponse(NamedPipeConnection<byte[], byte[]> aClientConnection
            , IpcMessage aReturnMsg)
        {
            try
            {
                if (aReturnMsg == null
                    || aReturnMsg.Data == null)
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(_OnClientAckResponse) + ", aReturnMsg is null.");
                    return;
                }
                var wClientConnInfo = JsonHelper.Deserialize<IpcClientConnInfo>(aReturnMsg.Data);
                if (wClientConnInfo == null)
                {
                    LoggerProvider.GetLogger().GetLog().Error(nameof(_OnClientAckResponse) + ", wClientConnInfo is null.");
                    return;
                }

                var wClientConn = new IpcClientSession();
                wClientConn.SetConnInfo(wClientConnInfo);
                wClientConn.SetPipeConnection(aClientConnection);
                // When the client names a receive pipe, the server opens its own IpcClientLite to
                // it. Requests and replies then go out through that client instead of the
                // connection the client opened.
                if (!string.IsNullOrEmpty(wClientConnInfo.ReceivePipeName))
                {
                    wClientConn.SetClient(new IpcLite.IpcClientLite(wClientConnInfo.ReceivePipeName, false));
                }
                // Registered under PipeGuid, so a later ACK with the same GUID goes to the same
                // registry key.
                _ClientManager.Register(wClientConnInfo.PipeGuid, wClientConn);

                if (ClientConnACKEvent != null)
                {
                    BackgroundRunner.Run(() =>
                    {
                        ClientConnACKEvent(wClientConnInfo);
                    }, "ClientConnACKEvent");
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Error", ex);
            }
        }

        /// <summary>
        /// Wakes the _Request call waiting on this connection id and Rid. The wait key uses the
        /// connection the response arrived on, so responses must come back over the server-side
        /// connection.
        /// </summary>
        private void _OnResponse(NamedPipeConnection<byte[], byte[]> aClientConnection
            , IpcMessage aReturnMsg)
        {
            try
            {
                if (aReturnMsg == null
                    || aReturnMsg.MessageType != EIpcMessageType.Response)
                {
                    return;
                }
                _ResponseManager.Signal(aClientConnection.Id, aReturnMsg.Rid, aReturnMsg.Data);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Error", ex);
            }
        }

        /// <summary>
        /// Runs on a background worker started by _PipeServer_ClientMessage. The reply reuses the
        /// request's Rid so the requester can match it.
        /// </summary>
        private void _OnRequest(NamedPipeConnection<byte[], byte[]> aClientConnection
            , IpcMessage aRecvMsg)
        {
            try
            {
                var wConnInfo = _ClientManager.GetByPid(aRecvMsg.PID);
                // A session found by PID is only used if it belongs to the connection that carried
                // this message. Example: PID 42 is registered on connection A and a request
                // claiming PID 42 arrives on B. The session is discarded, the callback gets null
                // connection info, and the reply goes back over B.
                if (wConnInfo != null
                    && (wConnInfo.GetPipeConnection() == null
                        || wConnInfo.GetPipeConnection().Id != aClientConnection.Id))
                {
                    wConnInfo = null;
                }
                // Despite the name, this holds the sender's IpcClientConnInfo, or null when no
                // matching session exists.
                var wSendPipeGuid = wConnInfo != null ? wConnInfo.GetConnInfo() : null;
                // Requests with empty Data get neither a callback nor a reply. A waiting requester
                // will therefore time out.
                if (aRecvMsg == null
                    || string.IsNullOrEmpty(aRecvMsg.Data))
                {
                    return;
                }
                // Sent as-is when no callback is set.
                var wResult = new IpcResult();

                if (ReceiveRequestCallback != null)
                {
                    try
                    {
                        wResult = ReceiveRequestCallback(wSendPipeGuid, aRecvMsg.Data);
                    }
                    catch (Exception ex)
                    {
                        wResult = IpcResultError.System.Error;
                        LoggerProvider.GetLogger().GetLog().Error(nameof(ReceiveRequestCallback), ex);
                    }
                }

                // Fire-and-forget requests get no reply. Only waiting requests get a Response
                // frame.
                if (aRecvMsg.WaitReturn)
                {
                    var wSendMsg = new IpcMessage();
                    wSendMsg.Data = JsonHelper.Serialize(wResult);
                    wSendMsg.MessageType = EIpcMessageType.Response;
                    wSendMsg.Rid = aRecvMsg.Rid;
                    wSendMsg.PID = Process.GetCurrentProcess().Id;

                    // Replies prefer the session's return-channel client and fall back to the
                    // connection the request came in on.
                    if (wConnInfo != null
                        && wConnInfo.GetClient() != null)
                    {
                        wConnInfo.GetClient().SendMessage(wSendMsg);
                    }
                    else
                    {
                        _SendConnMessage(aClientConnection, wSendMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Error", ex);
            }
        }

        /// <summary>
        /// Sent to every new connection. The client's ACK_Response reply is what registers the
        /// session. Failures are logged only.
        /// </summary>
        private void _SendAckRequest(NamedPipeConnection<byte[], byte[]> aClientConnection)
        {
            try
            {
                var wPulseMsg = new IpcMessage();
                wPulseMsg.MessageType = EIpcMessageType.ACK_Request;
                wPulseMsg.PID = Process.GetCurrentProcess().Id;

                _SendConnMessage(aClientConnection, wPulseMsg);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Error", ex);
            }
        }

        /// <summary>
        /// Serializes the message to JSON, encodes it as UTF-8 and queues it on the connection.
        /// Errors are logged and swallowed, so a failed send inside _Request only shows up as a
        /// timeout.
        /// </summary>
        private static void _SendConnMessage(NamedPipeConnection<byte[], byte[]> o, IpcMessage aReturnMsg)
        {
            try
            {
                string wRequestJsonData = JsonHelper.Serialize(aReturnMsg);
                byte[] buffer = Encoding.UTF8.GetBytes(wRequestJsonData);
                o.PushMessage(buffer);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Error", ex);
            }
        }

        /// <summary>
        /// Sends the request, then waits for the matching response and decodes it as an IpcResult.
        /// A null aValue is sent as empty Data.
        /// </summary>
        private IpcResult _Request(IpcClientSession aClientConn
            , object aValue
            , int aTimeout = 0
            , bool aWaitReturn = true)
        {
            try
            {
                var wSendMsg = new IpcMessage();
                wSendMsg.MessageType = EIpcMessageType.Request;
                wSendMsg.Data = aValue != null ? JsonHelper.Serialize(aValue) : string.Empty;
                wSendMsg.WaitReturn = aWaitReturn;
                wSendMsg.PID = Process.GetCurrentProcess().Id;

                if (aClientConn.GetClient() != null)
                {
                    aClientConn.GetClient().SendMessage(wSendMsg);
                }
                else
                {
                    _SendConnMessage(aClientConn.GetPipeConnection(), wSendMsg);
                }

                // The message has already been sent. The NoWaitReturn result only tells the caller
                // that no reply was awaited.
                if (!aWaitReturn)
                {
                    return IpcResultError.System.NoWaitReturn;
                }

                bool isSignal = false;
                // A timeout of 0 means the default wait of 120000 ms, which is two minutes. Any
                // other value is passed through unchanged as milliseconds.
                if (aTimeout == 0)
                {
                    // The wait is keyed by the server-side pipe connection id even when the
                    // message went out through the return-channel client, because _OnResponse
                    // signals by the connection the response arrives on.
                    isSignal = _ResponseManager.WaitForSignal(aClientConn.GetPipeConnection().Id, wSendMsg.Rid, 120000);
                }
                else
                {
                    isSignal = _ResponseManager.WaitForSignal(aClientConn.GetPipeConnection().Id, wSendMsg.Rid, aTimeout);
                }

                if (!isSignal)
                {
                    // The request payload is logged so the timed-out call can be identified.
                    LoggerProvider.GetLogger().GetLog().Error("Request Timeout.");
                    LoggerProvider.GetLogger().GetLog().Error("Request Data= " + wSendMsg.Data);
                    return IpcResultError.System.IsTimeout;
                }

                // TakePayload collects the response data stored under the same connection id and
                // Rid. An empty or missing payload yields DataIsNull.
                var wDataStr = _ResponseManager.TakePayload(aClientConn.GetPipeConnection().Id, wSendMsg.Rid);
                if (string.IsNullOrEmpty(wDataStr))
                {
                    return IpcResultError.System.DataIsNull;
                }

                // The peer is expected to reply with a serialized IpcResult. Anything that does
                // not deserialize to one becomes DataIllegal.
                var wResult = JsonHelper.Deserialize<IpcResult>(wDataStr);
                if (wResult == null)
                {
                    return IpcResultError.System.DataIllegal;
                }
                return wResult;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"Request", ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Pipe-level errors are only logged. No connection state is changed here.
        /// </summary>
        private void _PipeServer_Error(Exception exception)
        {
            LoggerProvider.GetLogger().GetLog().Error(nameof(_PipeServer_Error), exception);
        }

        /// <summary>
        /// Decodes each frame as UTF-8 JSON and dispatches on MessageType. Empty or undecodable
        /// frames, ACK_Request, Pulse and unlisted types are ignored.
        /// </summary>
        private void _PipeServer_ClientMessage(NamedPipeConnection<byte[], byte[]> aClientConnection
            , byte[] aRequest)
        {
            try
            {
                var wRequestStr = Encoding.UTF8.GetString(aRequest);
                if (string.IsNullOrEmpty(wRequestStr))
                {
                    return;
                }
                var wMessage = JsonHelper.Deserialize<IpcMessage>(wRequestStr);
                if (wMessage == null)
                {
                    return;
                }

                switch (wMessage.MessageType)
                {
                    case EIpcMessageType.ACK_Request:
                        return;

                    case EIpcMessageType.ACK_Response:
                        _OnClientAckResponse(aClientConnection, wMessage);
                        break;

                    case EIpcMessageType.Pulse:
                        return;

                    case EIpcMessageType.Request:
                        // Requests leave this handler for a background worker, so a long callback
                        // does not stall it. Further frames, including responses to requests the
                        // callback itself makes, can then still be handled.
                        BackgroundRunner.Run(() =>
                        {
                            _OnRequest(aClientConnection, wMessage);
                        }, "PipeMessage-Request");
                        break;

                    case EIpcMessageType.Response:
                        // Responses are handled inline, since signalling a waiter is quick.
                        _OnResponse(aClientConnection, wMessage);
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"_PipeConnMessageEvent", ex);
            }
        }

        /// <summary>
        /// Removes the session found through this connection's id. SignalAll wakes every _Request
        /// still waiting on the connection, so none of them sits out its full timeout.
        /// </summary>
        private void _PipeServer_ClientDisconnected(NamedPipeConnection<byte[], byte[]> aClientConnection)
        {
            var wClientConnInfo = _ClientManager.Unregister(_ClientManager.GetPidByConnectionId(aClientConnection.Id));
            _ResponseManager.SignalAll(aClientConnection.Id);

            // The disconnect event fires only for clients that completed the ACK exchange and were
            // registered.
            if (wClientConnInfo != null
                && ClientDisconnectedEvent != null)
            {
                BackgroundRunner.Run(() =>
                {
                    ClientDisconnectedEvent(wClientConnInfo.GetConnInfo());
                }, "ClientDisconnectedEvent");
            }
        }

        /// <summary>
        /// The ACK request goes out on a background worker. IsConnected is checked there because
        /// the client may drop before the worker runs.
        /// </summary>
        private void _PipeServer_ClientConnected(NamedPipeConnection<byte[], byte[]> aClientConnection)
        {
            try
            {
                BackgroundRunner.Run(() =>
                {
                    if (aClientConnection.IsConnected)
                    {
                        _SendAckRequest(aClientConnection);
                    }
                }, nameof(_PipeServer_ClientConnected));
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error(nameof(_PipeServer_ClientConnected), ex);
            }
        }
    }
}
