/*
 * Runs a named-pipe client that talks to the server named by ServerName by exchanging IpcMessage
 * envelopes as UTF-8 JSON bytes, and matches each request to its response. ToConnect starts the
 * pipe and blocks on ConnectedSignal, which is set only when the server's ACK_Request reaches
 * HandleAckRequest and this client has replied with its identity. Request and SendRequest send a
 * Request and wait in PendingResponses under the connection id and message Rid. OnServerMessage
 * routes incoming Responses to that registry and incoming Requests to ReceiveRequestCallback. An
 * optional local IpcServerLite feeds the same dispatcher, and after the first successful connect a
 * pool thread sends a Pulse every 60 seconds while the pipe is up.
 */
using Privonex.IPC.Core.IpcLite;
using Privonex.IPC.Core.Models;
using NamedPipeWrapper;
using Responses;
using BackgroundWork;
using Serialization;
using Identity;
using Logging;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace Privonex.IPC.Core
{
    public class IpcClient
    {
        /// <summary>
        /// Signature of ReceiveRequestCallback: it gets ServerName and the request's raw Data
        /// string, and returns the IpcResult that is serialized back when the sender asked for a
        /// reply.
        /// </summary>
        public delegate IpcResult ReceiveRequestEventHandler(string aServerName, string aRequestData);

        public delegate void ServerConnACKEventHandler(string aServerName);

        public delegate void ServerDisconnectedEventHandler(string aServerName);

        private string serverName;

        /// <summary>
        /// Generated once per instance and sent to the server inside the IpcClientConnInfo of each
        /// ACK reply.
        /// </summary>
        private string pipeGuid;

        private NamedPipeClient<byte[]> pipeClient;

        /// <summary>
        /// Keyed by connection id plus request Rid: SendRequest waits on an entry, HandleResponse
        /// signals it with the response Data, and OnDisconnected calls SignalAll for the connection
        /// id.
        /// </summary>
        private SignalRegistry pendingResponses;

        /// <summary>
        /// Set by HandleAckRequest and reset by OnDisconnected; ToConnect blocks on it after
        /// starting the pipe client.
        /// </summary>
        private ManualResetEvent connectedSignal;

        /// <summary>
        /// Tracks the ACK handshake, but the connect decisions in this class check
        /// PipeClient.IsConnected() instead.
        /// </summary>
        private bool isConnected;

        /// <summary>
        /// When true, ToConnect also starts a local IpcServerLite and the ACK reply includes
        /// ReceivePipeName.
        /// </summary>
        private bool startReceiveServer;

        private string receivePipeName;

        private IpcServerLite receiveServer;

        /// <summary>
        /// Set by ToConnect before queuing RunPulseLoop, so later connects on the same instance
        /// skip queuing another loop.
        /// </summary>
        private bool pulseStarted;

        /// <summary>
        /// Invoked by HandleRequest off the pipe handler; if it is null, a waiting sender still
        /// gets a reply holding a default IpcResult.
        /// </summary>
        public IpcClient.ReceiveRequestEventHandler ReceiveRequestCallback;

        /// <summary>
        /// Backing fields for the two events; the add and remove accessors update them with a
        /// compare-exchange loop.
        /// </summary>
        private IpcClient.ServerConnACKEventHandler serverConnACKHandler;

        private IpcClient.ServerDisconnectedEventHandler serverDisconnectedHandler;

        public string ServerName
        {
            get
            {
                return serverName;
            }
            set
            {
                serverName = value;
            }
        }

        private string PipeGuid
        {
            get
            {
                return pipeGuid;
            }
            set
            {
                pipeGuid = value;
            }
        }

        private NamedPipeClient<byte[]> PipeClient
        {
            get
            {
                return pipeClient;
            }
            set
            {
                pipeClient = value;
            }
        }

        private SignalRegistry PendingResponses
        {
            get
            {
                return pendingResponses;
            }
            set
            {
                pendingResponses = value;
            }
        }

        private ManualResetEvent ConnectedSignal
        {
            get
            {
                return connectedSignal;
            }
            set
            {
                connectedSignal = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
            set
            {
                isConnected = value;
            }
        }

        private bool StartReceiveServer
        {
            get
            {
                return startReceiveServer;
            }
            set
            {
                startReceiveServer = value;
            }
        }

        private string ReceivePipeName
        {
            get
            {
                return receivePipeName;
            }
            set
            {
                receivePipeName = value;
            }
        }

        /// <summary>
        /// Created lazily in ToConnect; a server assigned here before connecting is used as given
        /// and gets no ReceiveMessageCallback from this class.
        /// </summary>
        public IpcServerLite mReceiveServer
        {
            get
            {
                return receiveServer;
            }
            set
            {
                receiveServer = value;
            }
        }

        private bool PulseStarted
        {
            get
            {
                return pulseStarted;
            }
            set
            {
                pulseStarted = value;
            }
        }

        /// <summary>
        /// Sends a Pulse carrying this process id whenever the pipe reports connected and skips
        /// that round otherwise, then sleeps 60,000 ms. The loop has no normal exit: only an
        /// exception that escapes SendRawMessage's own catch, for example from
        /// PipeClient.IsConnected, ends it after logging.
        /// </summary>
        private void RunPulseLoop()
        {
            try
            {
                while (true)
                {
                    if (PipeClient.IsConnected())
                    {
                        IpcMessage ipcMessage = new IpcMessage();
                        ipcMessage.MessageType = MyEnums.EIpcMessageType.Pulse;
                        ipcMessage.PID = Process.GetCurrentProcess().Id;
                        SendRawMessage(PipeClient.GetConn(), ipcMessage);
                    }
                    // The sleep comes after the send, so the first pulse goes out as soon as the
                    // loop starts.
                    Thread.Sleep(60000);
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Creates both ids, the registry, the signal and the pipe client with its handlers.
        /// Nothing connects unless aWithConnect is true; then the constructor blocks for up to
        /// 300,000 ms waiting for the ACK and discards ToConnect's result.
        /// </summary>
        public IpcClient(string aServerName, bool aStartReceiveServer = false, bool aWithConnect = false)
        {
            ServerName = aServerName;
            StartReceiveServer = aStartReceiveServer;
            ReceivePipeName = IdGenerator.NewId();
            PipeGuid = IdGenerator.NewId();
            PendingResponses = new SignalRegistry();
            ConnectedSignal = new ManualResetEvent(false);
            PipeClient = new NamedPipeClient<byte[]>(ServerName, "ipc-client");
            // With reconnection off, a dropped pipe comes back only when ToConnect runs again,
            // which Request and SendMessage do whenever the pipe reports disconnected.
            PipeClient.AutoReconnect = false;
            PipeClient.Disconnected += new ConnectionEventHandler<byte[], byte[]>(OnDisconnected);
            PipeClient.Error += new PipeExceptionEventHandler(OnError);
            // Messages from the main pipe and from the receive server both end in OnServerMessage.
            PipeClient.ServerMessage += new ConnectionMessageEventHandler<byte[], byte[]>(OnServerMessage);
            if (aWithConnect)
            {
                ToConnect(300000);
            }
        }

        /// <summary>
        /// Returns true at once if the pipe is already connected. Otherwise it starts the client
        /// and waits for the ACK handshake, then makes sure the receive server (when enabled) and
        /// the pulse loop are running. Any exception returns false.
        /// </summary>
        public bool ToConnect(int aTimeout = 300000)
        {
            try
            {
                if (PipeClient.IsConnected())
                {
                    return true;
                }
                PipeClient.Start();
                bool flag = false;
                // Example: ToConnect(0) waits with no limit; ToConnect(5000) returns false after 5
                // s without an ACK; ToConnect(-1) also waits forever, because WaitOne treats -1 as
                // infinite, while other negative values throw and land in the catch, returning
                // false.
                if (aTimeout == 0)
                {
                    flag = ConnectedSignal.WaitOne();
                }
                else
                {
                    flag = ConnectedSignal.WaitOne(aTimeout);
                }
                // A timeout returns false before the receive server or the pulse loop are touched.
                if (!flag)
                {
                    LoggerProvider.GetLogger().GetLog().Error("");
                    return flag;
                }
                if (StartReceiveServer)
                {
                    if (string.IsNullOrEmpty(ReceivePipeName))
                    {
                        LoggerProvider.GetLogger().GetLog().Error("");
                        return false;
                    }
                    if (mReceiveServer == null)
                    {
                        mReceiveServer = new IpcServerLite(ReceivePipeName);
                        // OnServerMessage answers on PipeClient.GetConn() rather than on the
                        // connection passed in, so replies to messages that arrive here go out
                        // over the main pipe.
                        mReceiveServer.ReceiveMessageCallback = new Action<NamedPipeConnection<byte[], byte[]>, byte[]>(OnServerMessage);
                    }
                    // The server is started only when it isn't already running; a failed start
                    // makes ToConnect return false even though the main pipe has completed its
                    // handshake.
                    if (!mReceiveServer.IsServerStart && mReceiveServer.Start().Status != MyEnums.EIpcStatus.Success)
                    {
                        LoggerProvider.GetLogger().GetLog().Error("");
                        return false;
                    }
                }
                if (!PulseStarted)
                {
                    PulseStarted = true;
                    ThreadPool.QueueUserWorkItem(delegate { RunPulseLoop(); });
                }
                return true;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
                return false;
            }
        }

        /// <summary>
        /// Stops the pipe client only when it reports connected. It leaves the receive server and
        /// the pulse loop alone, and changes neither IsConnected nor ConnectedSignal itself.
        /// </summary>
        public void ToClose()
        {
            try
            {
                if (!PipeClient.IsConnected())
                {
                    return;
                }
                PipeClient.Stop();
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Connects on demand with its own 300,000 ms limit, independent of aTimeout, then hands
        /// aTimeout and aWaitReturn on to SendRequest. A failed connect gives ConnIsDisconnect and
        /// an exception gives System.Error.
        /// </summary>
        public IpcResult Request(object aValue, int aTimeout = 0, bool aWaitReturn = true)
        {
            try
            {
                if (!PipeClient.IsConnected() && !ToConnect(300000))
                {
                    return IpcResultError.System.ConnIsDisconnect;
                }
                return SendRequest(PipeClient.GetConn(), aValue, aTimeout, aWaitReturn);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Lock-free add: the accessor reads the current delegate, builds the combined one and
        /// stores it only if the field still holds what was read, retrying otherwise so that
        /// concurrent subscriptions aren't lost.
        /// </summary>
        public event IpcClient.ServerConnACKEventHandler ServerConnACKEvent
        {
            add
            {
                IpcClient.ServerConnACKEventHandler current = serverConnACKHandler;
                IpcClient.ServerConnACKEventHandler expected;
                do
                {
                    expected = current;
                    IpcClient.ServerConnACKEventHandler updated = (IpcClient.ServerConnACKEventHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<IpcClient.ServerConnACKEventHandler>(ref serverConnACKHandler, updated, expected);
                }
                while (current != expected);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the delegate unchanged.
            remove
            {
                IpcClient.ServerConnACKEventHandler current = serverConnACKHandler;
                IpcClient.ServerConnACKEventHandler expected;
                do
                {
                    expected = current;
                    IpcClient.ServerConnACKEventHandler updated = (IpcClient.ServerConnACKEventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<IpcClient.ServerConnACKEventHandler>(ref serverConnACKHandler, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Uses the same compare-exchange pattern as ServerConnACKEvent.
        /// </summary>
        public event IpcClient.ServerDisconnectedEventHandler ServerDisconnectedEvent
        {
            add
            {
                IpcClient.ServerDisconnectedEventHandler current = serverDisconnectedHandler;
                IpcClient.ServerDisconnectedEventHandler expected;
                do
                {
                    expected = current;
                    IpcClient.ServerDisconnectedEventHandler updated = (IpcClient.ServerDisconnectedEventHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<IpcClient.ServerDisconnectedEventHandler>(ref serverDisconnectedHandler, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                IpcClient.ServerDisconnectedEventHandler current = serverDisconnectedHandler;
                IpcClient.ServerDisconnectedEventHandler expected;
                do
                {
                    expected = current;
                    IpcClient.ServerDisconnectedEventHandler updated = (IpcClient.ServerDisconnectedEventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<IpcClient.ServerDisconnectedEventHandler>(ref serverDisconnectedHandler, updated, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Ignores anything that is not a Response; otherwise it passes Data to the waiter
        /// registered under this connection id and the echoed Rid. OnServerMessage always passes
        /// PipeClient.GetConn(), the same connection SendRequest registers under.
        /// </summary>
        private void HandleResponse(NamedPipeConnection<byte[], byte[]> aConn, IpcMessage aIpcMessage)
        {
            try
            {
                if (aIpcMessage == null || aIpcMessage.MessageType != MyEnums.EIpcMessageType.Response)
                {
                    return;
                }
                PendingResponses.Signal(aConn.Id, aIpcMessage.Rid, aIpcMessage.Data);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// A request with null or empty Data is dropped without any reply, so a sender waiting on
        /// it can only time out.
        /// </summary>
        private void HandleRequest(NamedPipeConnection<byte[], byte[]> aConn, IpcMessage aIpcMessage)
        {
            try
            {
                if (aIpcMessage == null || string.IsNullOrEmpty(aIpcMessage.Data))
                {
                    return;
                }
                IpcResult resultMsg = new IpcResult();
                if (ReceiveRequestCallback != null)
                {
                    try
                    {
                        // Callback exceptions become System.Error, so a waiting sender still gets
                        // a reply rather than a timeout.
                        resultMsg = ReceiveRequestCallback(ServerName, aIpcMessage.Data);
                    }
                    catch (Exception ex)
                    {
                        resultMsg = IpcResultError.System.Error;
                        LoggerProvider.GetLogger().GetLog().Error("", ex);
                    }
                }
                // The reply copies the request's Rid, which is the key the sender's SendRequest is
                // waiting on.
                if (aIpcMessage.WaitReturn)
                {
                    IpcMessage ipcMessage = new IpcMessage();
                    ipcMessage.Data = JsonHelper.Serialize(resultMsg);
                    ipcMessage.MessageType = MyEnums.EIpcMessageType.Response;
                    ipcMessage.Rid = aIpcMessage.Rid;
                    ipcMessage.PID = Process.GetCurrentProcess().Id;
                    SendRawMessage(aConn, ipcMessage);
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Handshake step: it replies with ACK_Response carrying IpcClientConnInfo (PipeGuid,
        /// process id, and ReceivePipeName only when the receive server is enabled), notifies
        /// subscribers, then marks this client connected and sets ConnectedSignal. Because the
        /// signal is set last, ToConnect returns only after the reply has been pushed.
        /// </summary>
        private void HandleAckRequest(NamedPipeConnection<byte[], byte[]> aConn, IpcMessage aIpcMessage)
        {
            try
            {
                if (aIpcMessage == null)
                {
                    LoggerProvider.GetLogger().GetLog().Error("");
                    return;
                }
                IpcMessage ipcMessage = new IpcMessage();
                ipcMessage.MessageType = MyEnums.EIpcMessageType.ACK_Response;
                ipcMessage.PID = Process.GetCurrentProcess().Id;
                IpcClientConnInfo ipcClientConnInfo = new IpcClientConnInfo();
                ipcClientConnInfo.PipeGuid = PipeGuid;
                ipcClientConnInfo.Pid = Process.GetCurrentProcess().Id;
                if (StartReceiveServer)
                {
                    ipcClientConnInfo.ReceivePipeName = ReceivePipeName;
                }
                ipcMessage.Data = JsonHelper.Serialize(ipcClientConnInfo);
                SendRawMessage(aConn, ipcMessage);
                // Subscribers run on a background runner, so their code doesn't hold up setting
                // ConnectedSignal.
                if (serverConnACKHandler != null)
                {
                    BackgroundRunner.Run(delegate
                    {
                        serverConnACKHandler(ServerName);
                    }, "O3NOMzp7CukjeFsiJg4");
                }
                IsConnected = true;
                ConnectedSignal.Set();
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Fire-and-forget send of a caller-built message, reconnecting first for up to 300,000 ms
        /// if needed; every failure is only logged.
        /// </summary>
        internal void SendMessage(IpcMessage aIpcMessage)
        {
            try
            {
                if (!PipeClient.IsConnected() && !ToConnect(300000))
                {
                    LoggerProvider.GetLogger().GetLog().Error("");
                    return;
                }
                SendRawMessage(PipeClient.GetConn(), aIpcMessage);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Wire format: IpcMessage to JSON to UTF-8 bytes pushed on the given connection.
        /// Exceptions are logged and swallowed, so callers can't tell whether a send failed.
        /// </summary>
        internal void SendRawMessage(NamedPipeConnection<byte[], byte[]> aConn, IpcMessage aIpcMessage)
        {
            try
            {
                string value = JsonHelper.Serialize(aIpcMessage);
                byte[] bytes = Encoding.UTF8.GetBytes(value);
                aConn.PushMessage(bytes);
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Builds a Request with the serialized value, or empty Data when aVal is null, pushes it,
        /// then waits under the connection id and this message's Rid, which is the value
        /// HandleRequest echoes back.
        /// </summary>
        private IpcResult SendRequest(NamedPipeConnection<byte[], byte[]> aConn, object aVal, int aTimeout = 0, bool aWaitReturn = true)
        {
            try
            {
                IpcMessage ipcMessage = new IpcMessage();
                ipcMessage.MessageType = MyEnums.EIpcMessageType.Request;
                ipcMessage.Data = ((aVal != null) ? JsonHelper.Serialize(aVal) : string.Empty);
                ipcMessage.WaitReturn = aWaitReturn;
                ipcMessage.PID = Process.GetCurrentProcess().Id;
                SendRawMessage(aConn, ipcMessage);
                // With aWaitReturn false the reply is NoWaitReturn right away, and a HandleRequest
                // on the receiving side sends nothing back.
                if (!aWaitReturn)
                {
                    return IpcResultError.System.NoWaitReturn;
                }
                bool flag = false;
                // Example: aTimeout 0 waits up to 120,000 ms; aTimeout 3000 returns IsTimeout if
                // no Response arrives within 3 s.
                if (aTimeout == 0)
                {
                    flag = PendingResponses.WaitForSignal(aConn.Id, ipcMessage.Rid, 120000);
                }
                else
                {
                    flag = PendingResponses.WaitForSignal(aConn.Id, ipcMessage.Rid, aTimeout);
                }
                if (!flag)
                {
                    LoggerProvider.GetLogger().GetLog().Error("");
                    return IpcResultError.System.IsTimeout;
                }
                // If the entry yields no payload the result is DataIsNull; if the payload
                // deserializes to null it is DataIllegal.
                string text = PendingResponses.TakePayload(aConn.Id, ipcMessage.Rid);
                if (string.IsNullOrEmpty(text))
                {
                    return IpcResultError.System.DataIsNull;
                }
                IpcResult ipcResult = JsonHelper.Deserialize<IpcResult>(text);
                if (ipcResult == null)
                {
                    return IpcResultError.System.DataIllegal;
                }
                return ipcResult;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 JSON and dispatches on MessageType. Empty input and input
        /// that deserializes to null are dropped, and types with no case here, such as Pulse, fall
        /// through silently. Requests go to a background runner so the user callback runs off this
        /// handler; ACKs and Responses are handled inline, so a waiting SendRequest is released
        /// from here.
        /// </summary>
        private void OnServerMessage(NamedPipeConnection<byte[], byte[]> aConn, byte[] aMsg)
        {
            try
            {
                string @string = Encoding.UTF8.GetString(aMsg);
                if (string.IsNullOrEmpty(@string))
                {
                    return;
                }
                IpcMessage ipcMessage = JsonHelper.Deserialize<IpcMessage>(@string);
                if (ipcMessage == null)
                {
                    return;
                }
                switch (ipcMessage.MessageType)
                {
                    case MyEnums.EIpcMessageType.ACK_Request:
                        HandleAckRequest(PipeClient.GetConn(), ipcMessage);
                        break;
                    case MyEnums.EIpcMessageType.ACK_Response:
                        return;
                    case MyEnums.EIpcMessageType.Request:
                        BackgroundRunner.Run(delegate
                        {
                            HandleRequest(PipeClient.GetConn(), ipcMessage);
                        }, "MnVRFD6dkn5w497Rv0n");
                        break;
                    case MyEnums.EIpcMessageType.Response:
                        HandleResponse(PipeClient.GetConn(), ipcMessage);
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error("", ex);
            }
        }

        /// <summary>
        /// Pipe errors are only logged; connection state changes come only from OnDisconnected and
        /// the ACK handshake.
        /// </summary>
        private void OnError(Exception aEx)
        {
            LoggerProvider.GetLogger().GetLog().Error("", aEx);
        }

        /// <summary>
        /// Clears IsConnected and resets ConnectedSignal, so the next ToConnect waits for a fresh
        /// ACK. It then passes the id of PipeClient.GetConn(), not aConn, to
        /// PendingResponses.SignalAll, and raises ServerDisconnectedEvent on a background runner.
        /// </summary>
        private void OnDisconnected(NamedPipeConnection<byte[], byte[]> aConn)
        {
            IsConnected = false;
            ConnectedSignal.Reset();
            PendingResponses.SignalAll(PipeClient.GetConn().Id);
            if (serverDisconnectedHandler != null)
            {
                BackgroundRunner.Run(delegate
                {
                    serverDisconnectedHandler(ServerName);
                }, "SrccSSXLAHoYuNyCpo2");
            }
        }
    }
}
