/*
 * Wraps a named-pipe client so that it can connect to a server, send requests and block until the
 * matching reply arrives, answer requests the server pushes, and send periodic pulse messages.
 * Connect builds the underlying IPipeClient once and subscribes to its disconnect, receive and
 * handshake events. If the handshake callback created a named semaphore during the attempt,
 * Connect waits on it. SendMsg stamps each package with this process id and a fresh request id,
 * then waits in the ReplyRegistry under that pair. OnReceiveMsg routes incoming Response packages
 * into the registry under the same pair. Connected and disconnected notifications are raised
 * through BackgroundRunner, not on the caller's thread.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using Privonex.IPC.Enums;
using Privonex.IPC.Model;
using Privonex.IPC.Pipe.Client;
using Privonex.IPC.Pipe.Interface;
using Privonex.IPC.TransmissionModel;
using Messages;
using Bootstrap;

namespace Privonex.IPC
{
    public class PipeClient
    {
        /// <summary>
        /// Pulse delay in milliseconds, 300000 ms being five minutes. The timer is one-shot and is
        /// re-armed after each tick.
        /// </summary>
        private const int PulseInterval = 300000;

        /// <summary>
        /// Shared counter bumped with Interlocked, so concurrent SendMsg and ack calls get distinct
        /// ids. The first id handed out is 1.
        /// </summary>
        private long requestId;
        /// <summary>
        /// Cache for the current process id. 0 means it has not been read yet.
        /// </summary>
        private int processId;
        /// <summary>
        /// Holds pending replies keyed by process id plus request id. SendMsg waits on it,
        /// HandleResponse fills it and OnDisconnect cancels it.
        /// </summary>
        private readonly ReplyRegistry responseWaiter;
        private Timer pulseTimer;

        private int ProcessId
        {
            get
            {
                // The check is unlocked, but racing threads can only read and store the same id.
                if (processId == 0)
                {
                    processId = Process.GetCurrentProcess().Id;
                }
                return processId;
            }
        }

        private string ServerName { get; set; }

        private bool AutoReconnect { get; set; }

        private bool Pulse { get; set; }

        private IPipeClient Client { get; set; }

        /// <summary>
        /// OnHandshakeSuccess sets this during Client.Connect. Connect clears it first, so a
        /// non-null value afterwards means the handshake callback ran since that reset.
        /// </summary>
        private Semaphore HandshakeSemaphore { get; set; }

        /// <summary>
        /// Opens no connection; call Connect afterwards. Bootstrapper.Initialize runs on every
        /// construction. By default auto-reconnect is off and pulsing is on.
        /// </summary>
        public PipeClient(string aServerName, bool aAutoReconnect = false, bool aPulse = true)
        {
            Bootstrap.Bootstrapper.Initialize();
            responseWaiter = new ReplyRegistry();
            ServerName = aServerName;
            AutoReconnect = aAutoReconnect;
            Pulse = aPulse;
        }

        public event Action ConnectedEvent;

        public event Action DisconnectedEvent;

        /// <summary>
        /// Serves requests pushed by the server. For a multicast subscription only the last
        /// handler's return value is used.
        /// </summary>
        public event Func<IpcMsgPackage, IpcResponse> ReceiveMsgEvent;

        /// <summary>
        /// aTimeout is in milliseconds and is passed to Client.Connect. For the handshake wait, 0
        /// means wait without limit. Returns false on an empty server name or any exception.
        /// </summary>
        public bool Connect(int aTimeout = 300000)
        {
            try
            {
                if (string.IsNullOrEmpty(ServerName))
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(258));
                    return false;
                }
                // The client is created once and reused, so repeated Connect calls never attach
                // the handlers twice.
                if (Client == null)
                {
                    Client = new PipeClientCombo(ServerName, AutoReconnect);
                    Client.DisconnectEvent += OnDisconnect;
                    Client.ReceiveMsgEvent += OnReceiveMsg;
                    Client.HandshakeSuccessEvent += OnHandshakeSuccess;
                }
                // Drops the semaphore from an earlier attempt, so only a handshake from this
                // attempt can decide the result.
                if (HandshakeSemaphore != null)
                {
                    HandshakeSemaphore.Dispose();
                    HandshakeSemaphore = null;
                }
                // When a handshake occurred, the semaphore wait overrides this value. For example,
                // the pipe connects (true), but the semaphore is not released within aTimeout, so
                // Connect returns false.
                bool connected = Client.Connect(aTimeout);
                if (HandshakeSemaphore != null)
                {
                    if (aTimeout == 0)
                    {
                        connected = HandshakeSemaphore.WaitOne();
                    }
                    else
                    {
                        connected = HandshakeSemaphore.WaitOne(aTimeout);
                    }
                }
                if (connected)
                {
                    if (Pulse)
                    {
                        StartPulse();
                    }
                    // Queued even with no subscribers; RaiseConnected null-checks the event.
                    Privonex.IPC.Core.BackgroundRunner.Run(RaiseConnected, "");
                }
                return connected;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(316), ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps the Client instance, so a later Connect reuses it along with its existing
        /// subscriptions.
        /// </summary>
        public void Close()
        {
            try
            {
                if (Client != null)
                {
                    Client.Close();
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(334), ex);
            }
        }

        public bool IsConnected()
        {
            try
            {
                if (Client != null)
                {
                    return Client.IsConnected();
                }
                return false;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(348), ex);
                return false;
            }
        }

        /// <summary>
        /// Reports each failure stage as a predefined IpcResponseLib value instead of throwing: not
        /// connected, send failed, timeout, empty data, undecodable data, or an unexpected
        /// exception.
        /// </summary>
        public IpcResponse SendMsg(EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                if (!IsConnected())
                {
                    return IpcResponseLib.Client.NotConnect;
                }
                // The server is expected to echo Rid, and the pair (ProcessId, Rid) is the key
                // HandleResponse stores the reply under.
                IpcMsgPackage package = new IpcMsgPackage();
                package.Head.P = aProtocol;
                package.Head.Pid = ProcessId;
                package.Head.Rid = Interlocked.Increment(ref requestId);
                package.Head.RP = aResponseProtocol;
                package.Head.RT = aRoute;
                package.Head.T = aMsgType;
                package.Data = aValue;
                if (!Client.SendMsg(package))
                {
                    return IpcResponseLib.Client.SendMsgFail;
                }
                // Fire-and-forget messages return right after sending and never touch the
                // registry.
                if (aMsgType == EIpcMsgType.RequestNoResponse)
                {
                    return IpcResponseLib.Client.NoResponse;
                }
                bool received;
                // Non-positive timeouts are normalized to 0 before waiting.
                if (aTimeout <= 0)
                {
                    received = responseWaiter.WaitForReply(ProcessId, package.Head.Rid, 0);
                }
                else
                {
                    received = responseWaiter.WaitForReply(ProcessId, package.Head.Rid, aTimeout);
                }
                if (!received)
                {
                    Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(374));
                    return IpcResponseLib.Client.ResponseTimeout;
                }
                // Retrieves the payload HandleResponse stored for this process id and request id.
                byte[] data = responseWaiter.TakeReply(ProcessId, package.Head.Rid);
                if (data == null || data.Length == 0)
                {
                    return IpcResponseLib.Client.ResponseDataIsNull;
                }
                // The payload is protobuf-encoded; a null result is reported as illegal data.
                IpcResponse response = Serialization.ProtoSerializer.Deserialize<IpcResponse>(data);
                if (response == null)
                {
                    return IpcResponseLib.Client.ResponseDataIllegal;
                }
                return response;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(426), ex);
                return IpcResponseLib.System.Error;
            }
        }

        /// <summary>
        /// Period Timeout.Infinite makes each tick one-shot, so ticks cannot overlap. Later
        /// connects reuse the timer through Change.
        /// </summary>
        private void StartPulse()
        {
            try
            {
                if (pulseTimer == null)
                {
                    pulseTimer = new Timer(OnPulseTimer, null, PulseInterval, Timeout.Infinite);
                }
                else
                {
                    pulseTimer.Change(PulseInterval, Timeout.Infinite);
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(444), ex);
            }
        }

        /// <summary>
        /// The pulse uses Rid -1, which cannot collide with counter ids (they start at 1), and no
        /// reply is awaited.
        /// </summary>
        private void OnPulseTimer(object state)
        {
            try
            {
                if (Client != null && Client.IsConnected())
                {
                    IpcMsgPackage package = new IpcMsgPackage();
                    package.Head.P = EPipeProtocol.Pipe;
                    package.Head.Pid = ProcessId;
                    package.Head.Rid = -1L;
                    package.Head.RP = EPipeProtocol.Pipe;
                    package.Head.RT = string.Empty;
                    package.Head.T = EIpcMsgType.Pulse;
                    package.Data = null;
                    Client.SendMsg(package);
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(444), ex);
            }
            finally
            {
                // Re-arms only while connected. After a disconnect the chain stops until Connect
                // calls StartPulse again.
                if (pulseTimer != null && Client != null && Client.IsConnected())
                {
                    pulseTimer.Change(PulseInterval, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Dispatches on message type. Pulse, ACK_Response and any other types are dropped without
        /// logging.
        /// </summary>
        private void OnReceiveMsg(IpcMsgPackage package)
        {
            try
            {
                if (package == null || package.Head == null)
                {
                    return;
                }
                switch (package.Head.T)
                {
                    case EIpcMsgType.ACK_Request:
                        HandleAckRequest(package);
                        break;
                    case EIpcMsgType.Request:
                        HandleRequest(package);
                        break;
                    case EIpcMsgType.RequestNoResponse:
                        HandleRequestNoResponse(package);
                        break;
                    case EIpcMsgType.Response:
                        HandleResponse(package);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(478), ex);
            }
        }

        /// <summary>
        /// Creates or opens a system-wide semaphore by name, with initial count 0 and maximum 1.
        /// Connect's WaitOne therefore blocks until that name is released elsewhere. If creation
        /// fails, the field stays null and Connect relies on the pipe result alone.
        /// </summary>
        private void OnHandshakeSuccess(string semaphoreName)
        {
            try
            {
                HandshakeSemaphore = new Semaphore(0, 1, semaphoreName);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(536), ex);
            }
        }

        private void OnDisconnect()
        {
            try
            {
                // Runs through Client.DisconnectEvent. Waiters for this process are cancelled
                // before subscribers are notified.
                responseWaiter.CancelWaiters(ProcessId);
                if (DisconnectedEvent != null)
                {
                    Privonex.IPC.Core.BackgroundRunner.Run(RaiseDisconnected, Messages.Messages.Get(606));
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(664), ex);
            }
        }

        /// <summary>
        /// Responses arriving while disconnected are discarded rather than stored.
        /// </summary>
        private void HandleResponse(IpcMsgPackage package)
        {
            try
            {
                if (Client == null || !Client.IsConnected())
                {
                    return;
                }
                if (package == null || package.Head == null)
                {
                    return;
                }
                responseWaiter.StoreReply(ProcessId, package.Head.Rid, package.Data);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(722), ex);
            }
        }

        private void HandleRequest(IpcMsgPackage package)
        {
            try
            {
                if (Client == null || !Client.IsConnected())
                {
                    return;
                }
                if (package == null || package.Head == null)
                {
                    return;
                }
                // Without a subscriber, an empty IpcResponse is still sent, so the requester gets
                // an answer.
                IpcResponse response = new IpcResponse();
                // The local copy keeps a concurrent unsubscribe from nulling the delegate between
                // the check and the call.
                Func<IpcMsgPackage, IpcResponse> handler = ReceiveMsgEvent;
                if (handler != null)
                {
                    try
                    {
                        response = handler(package);
                    }
                    catch (Exception ex)
                    {
                        // A handler exception still produces a reply, carrying the system error
                        // response.
                        response = IpcResponseLib.System.Error;
                        Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(752), ex);
                    }
                }
                IpcMsgPackage reply = new IpcMsgPackage();
                // The reply goes over the protocol the requester named in RP. It echoes the same
                // Rid and route so the requester can match it.
                reply.Head.P = package.Head.RP;
                reply.Head.Pid = ProcessId;
                reply.Head.Rid = package.Head.Rid;
                reply.Head.RP = package.Head.RP;
                reply.Head.RT = package.Head.RT;
                reply.Head.T = EIpcMsgType.Response;
                reply.Data = Serialization.ProtoSerializer.Serialize<IpcResponse>(response);
                Client.SendMsg(reply);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(798), ex);
            }
        }

        private void HandleRequestNoResponse(IpcMsgPackage package)
        {
            try
            {
                if (Client == null || !Client.IsConnected())
                {
                    return;
                }
                if (package == null || package.Head == null)
                {
                    return;
                }
                Func<IpcMsgPackage, IpcResponse> handler = ReceiveMsgEvent;
                if (handler != null)
                {
                    try
                    {
                        // The return value is ignored because no reply is sent.
                        handler(package);
                    }
                    catch (Exception ex)
                    {
                        Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(752), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(798), ex);
            }
        }

        private void HandleAckRequest(IpcMsgPackage package)
        {
            try
            {
                if (Client == null || !Client.IsConnected())
                {
                    return;
                }
                if (package == null || package.Head == null)
                {
                    return;
                }
                // The ack takes a fresh id from the shared counter, not the request's Rid, so it
                // uses up a number in SendMsg's sequence.
                IpcMsgPackage ack = new IpcMsgPackage();
                ack.Head.P = EPipeProtocol.Pipe;
                ack.Head.Pid = ProcessId;
                ack.Head.Rid = Interlocked.Increment(ref requestId);
                ack.Head.RP = EPipeProtocol.Pipe;
                ack.Head.RT = string.Empty;
                ack.Head.T = EIpcMsgType.ACK_Response;
                ack.Data = null;
                Client.SendMsg(ack);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.Messages.Get(826), ex);
            }
        }

        /// <summary>
        /// Runs on BackgroundRunner. The null-conditional invoke covers the case of no subscribers.
        /// </summary>
        private void RaiseConnected()
        {
            ConnectedEvent?.Invoke();
        }

        private void RaiseDisconnected()
        {
            DisconnectedEvent?.Invoke();
        }
    }
}
