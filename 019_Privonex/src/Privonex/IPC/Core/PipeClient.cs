/*
 * Wraps an IPipeClient connection to a named-pipe server, numbers outgoing requests and blocks
 * each caller until the matching reply arrives. Connect builds one PipeClientCombo, subscribes to
 * its disconnect, receive and handshake events, and may then wait on a named semaphore that the
 * handshake handler creates. SendMsg stamps each package with the process id and a new request id,
 * then waits in the ReplyRegistry under that pair. OnReceiveMsg dispatches incoming packages by
 * type: replies are stored in the registry for the waiting sender, and requests are passed to
 * ReceiveMsgEvent. An optional one-shot timer sends pulse packages while the connection is up.
 */
using System;
using Newtonsoft.Json;
using System.Threading;
using System.IO.Pipes;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.Pipe.Interface;
using Privonex.IPC.Core.Enums;
using Serialization;
using Privonex.IPC.TransmissionModel;
using Logging;
using System.Diagnostics;
using Privonex.IPC.Core.Pipe.Client;

namespace Privonex.IPC.Core
{
    public class PipeClient
    {
        /// <summary>
        /// Request id counter. It is advanced only through Interlocked.Increment, so concurrent
        /// senders get distinct ids, and the first id issued is 1.
        /// </summary>
        long MessageRid = 0;
        int mPid = 0;
        /// <summary>
        /// A value of 0 marks the process id as not yet read. Once it is fetched it is reused for
        /// every header and as the process half of each registry key.
        /// </summary>
        int CurrPID
        {
            get
            {
                if (mPid == 0)
                {
                    mPid = Process.GetCurrentProcess().Id;
                }
                return mPid;
            }
        }
        string mServerName = null;
        string ServerName
        {
            get { return mServerName; }
            set { mServerName = value; }
        }

        bool mAutoReconnect = false;
        bool AutoReconnect
        {
            get { return mAutoReconnect; }
            set { mAutoReconnect = value; }
        }
        bool mPulse = false;
        bool Pulse
        {
            get { return mPulse; }
            set { mPulse = value; }
        }

        /// <summary>
        /// Shared between a thread blocked in SendMsg and the receive handler that stores replies,
        /// keyed by (CurrPID, Rid).
        /// </summary>
        ReplyRegistry mResponseBuffer = new ReplyRegistry();
        /// <summary>
        /// Set by OnHandshakeSuccessEvent with a count of 0. Because it is a named system
        /// semaphore, Connect's wait succeeds only after a Release on that name, made by this
        /// process or another one.
        /// </summary>
        Semaphore mInitSemaphore = null;
        Semaphore InitSemaphore
        {
            get { return mInitSemaphore; }
            set { mInitSemaphore = value; }
        }
        IPipeClient mInstance = null;
        public IPipeClient Instance
        {
            get { return mInstance; }
            set { mInstance = value; }
        }
        public event Action ConnectedEvent;
        public event Action DisconnectedEvent;
        public event Func<IpcMsgPackage, IpcResponse> ReceiveMsgEvent;

        /// <summary>
        /// 5 * 60 * 1000 = 300000 ms, so a pulse is sent every five minutes while connected.
        /// </summary>
        int mPulseTime = 5 * 60 * 1000;
        System.Threading.Timer mPulseTimer = null;

        public PipeClient(string aServerName, bool aAutoReconnect = false, bool aPulse =true )
        {
            this.ServerName = aServerName;
            this.AutoReconnect = aAutoReconnect;
            this.Pulse = aPulse;
        }

        /// <summary>
        /// aTimeout is in milliseconds and goes both to the inner connect and to the semaphore
        /// wait. Every failure, including exceptions, returns false.
        /// </summary>
        public bool Connect(int aTimeout = 5 * 60 * 1000)
        {
            try
            {
                if (string.IsNullOrEmpty(this.ServerName))
                {
                    LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.ServerNameIsNull);
                    return false;
                }
                // The inner client is created only once and kept across reconnects, so its
                // handlers are subscribed exactly once.
                if (this.Instance == null)
                {
                    this.Instance = new PipeClientCombo(this.ServerName, this.AutoReconnect);
                    this.Instance.DisconnectEvent += OnDisconnectEvent;
                    this.Instance.ReceiveMsgEvent += OnReceiveMsg;
                    this.Instance.HandshakeSuccessEvent += OnHandshakeSuccessEvent;
                }

                // Any semaphore from an earlier attempt is dropped first, so the wait below uses
                // only one created during this attempt. If no handshake event fires, InitSemaphore
                // stays null and Instance.Connect alone decides the result.
                if (InitSemaphore != null)
                {
                    InitSemaphore.Dispose();
                    InitSemaphore = null;
                }

                bool lResult = Instance.Connect(aTimeout);
                if (InitSemaphore != null)
                {
                    // A timeout of 0 waits with no limit. Otherwise WaitOne returns false on
                    // expiry, which overrides a true from Instance.Connect. A negative value other
                    // than -1 makes WaitOne throw, and the catch turns that into false.
                    if (aTimeout == 0)
                    {
                        lResult=InitSemaphore.WaitOne();
                    }
                    else
                    {
                        lResult = InitSemaphore.WaitOne(aTimeout);
                    }
                }
                if (lResult)
                {
                    if (Pulse)
                    {
                        SetupPulse();
                    }

                    // ConnectedEvent is raised on the background runner, so subscriber code never
                    // delays the return of Connect.
                    BackgroundRunner.PostAsync(() => {
                        if (this.ConnectedEvent != null)
                        {
                            this.ConnectedEvent();
                        }
                    },"");
                    
                }
                return lResult;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.ConnectFailException, e);
            }
            return false;
        }
        /// <summary>
        /// Only the inner client is closed. Instance stays assigned, so a later Connect reuses it
        /// together with its existing subscriptions.
        /// </summary>
        public void Close()
        {
            try
            {
                if (Instance != null)
                {
                    Instance.Close();
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.CloseException, e);
            }
        }
        public bool IsConnected()
        {
            try
            {
                if (Instance != null)
                {
                    return Instance.IsConnected();
                }
                return false;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.IsConnectedException, e);
            }
            return false;
        }
        /// <summary>
        /// Always returns an IpcResponse: each failure maps to a predefined IpcResponseLib value
        /// instead of throwing. The first call gets Rid 1, and it waits for a reply stored under
        /// (CurrPID, 1).
        /// </summary>
        public IpcResponse SendMsg(EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {


                if (!IsConnected())
                {
                    return IpcResponseLib.Client.NotConnect;
                }

                IpcMsgPackage lRequestMsg = new IpcMsgPackage();
                lRequestMsg.Head.P = aProtocol;
                lRequestMsg.Head.Pid = CurrPID;
                // DealResponse stores a reply under the Rid echoed in the reply header, so this id
                // is what links the reply back to this call.
                lRequestMsg.Head.Rid = Interlocked.Increment(ref MessageRid);
                lRequestMsg.Head.RP = aResponseProtocol;
                lRequestMsg.Head.RT = aRoute;
                lRequestMsg.Head.T = aMsgType;
                lRequestMsg.Data = aValue;

                //發送
                if (!Instance.SendMsg(lRequestMsg))
                {
                    return IpcResponseLib.Client.SendMsgFail;
                }
                // Fire-and-forget messages return right after a successful send and never touch
                // the registry.
                if (aMsgType == EIpcMsgType.RequestNoResponse)
                {
                    return IpcResponseLib.Client.NoResponse;
                }

                //等待回應
                bool lResult=false;
                // Zero or negative timeouts are both passed as 0; how 0 is handled is left to
                // ReplyRegistry.
                if (aTimeout <= 0)
                {
                    lResult = mResponseBuffer.WaitForReply(CurrPID, lRequestMsg.Head.Rid, 0);
                }
                else
                {
                    lResult = mResponseBuffer.WaitForReply(CurrPID, lRequestMsg.Head.Rid, aTimeout);
                }

                
                // Every false result from WaitForReply is reported as ResponseTimeout, whatever
                // the registry's reason was.
                if (!lResult)
                {
                    LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.ResponseTimeout);
                    return IpcResponseLib.Client.ResponseTimeout;
                }
                // The reply is taken only after a successful wait. A missing or empty payload is
                // rejected before deserialization is attempted.
                byte[] lResponseData = mResponseBuffer.TakeReply(CurrPID, lRequestMsg.Head.Rid);
                if (lResponseData == null || lResponseData.Length == 0)
                {
                    return IpcResponseLib.Client.ResponseDataIsNull;
                }
                

                // The payload is decoded with the same ProtoSerializer that DealMsgAndSendResponse
                // uses to encode its IpcResponse.
                IpcResponse lResponse = ProtoSerializer.Deserialize<IpcResponse>(lResponseData);
                if(lResponse==null){
                    return IpcResponseLib.Client.ResponseDataIllegal;
                }

                return lResponse;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.SendMsgException, e);
                return IpcResponseLib.System.Error;
            }

        }


        /// <summary>
        /// The timer is one-shot; SendPulse re-arms it itself, and an existing timer is kept and
        /// re-armed, so repeated connects do not start a second pulse chain.
        /// </summary>
        private void SetupPulse()
        {
            try
            {
                if (this.mPulseTimer != null)
                {
                    // Re-arming restarts the countdown from the full mPulseTime instead of keeping
                    // the time already elapsed.
                    this.mPulseTimer.Change(mPulseTime, -1);
                    return;
                }
                this.mPulseTimer = new Timer(SendPulse, null, mPulseTime, -1);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.SetupPulseTimeException, e);
            }
        }
        /// <summary>
        /// Runs on a timer thread. The pulse carries the fixed Rid -1, which never matches a
        /// counter-issued id. It is sent without waiting for a reply, and the send result is
        /// ignored.
        /// </summary>
        private void SendPulse(object o)
        {
            try
            {
                if (Instance != null && Instance.IsConnected())
                {
                    IpcMsgPackage lPulseMsg = new IpcMsgPackage();
                    lPulseMsg.Head.P = EPipeProtocol.Pipe;
                    lPulseMsg.Head.Pid = CurrPID;
                    lPulseMsg.Head.Rid = -1;
                    lPulseMsg.Head.RP = EPipeProtocol.Pipe;
                    lPulseMsg.Head.RT = string.Empty;
                    lPulseMsg.Head.T = EIpcMsgType.Pulse;
                    lPulseMsg.Data = null;
                    Instance.SendMsg(lPulseMsg);
                }
            }
            catch (Exception e)
            {

                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.SetupPulseTimeException, e);
            }
            finally
            {
                // The timer is re-armed only while connected, so after a disconnect the pulse
                // chain stops until SetupPulse re-arms the kept timer on the next connect.
                if (this.mPulseTimer != null)
                {
                    if (Instance != null && Instance.IsConnected())
                    {
                        this.mPulseTimer.Change(mPulseTime, -1);
                    }
                }
            }
        }
        /// <summary>
        /// Pulse, ACK_Response and any other message types fall through to the default case and are
        /// dropped without a reply.
        /// </summary>
        private void OnReceiveMsg(IpcMsgPackage o)
        {
            try
            {
                if (o == null || o.Head == null)
                {
                    return;
                }

                switch (o.Head.T)
                {
                    case EIpcMsgType.ACK_Request:
                        SendResponse_Ack(o);
                        break;
                    case EIpcMsgType.Request:
                        DealMsgAndSendResponse(o);
                        break;
                    case EIpcMsgType.RequestNoResponse:
                        DealMsgNoResponse(o);
                        break;
                    case EIpcMsgType.Response:
                        DealResponse(o);
                        break;
                    default:
                        break;
                }


            }
            catch (Exception e)
            {

                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.ReceiveMsgException, e);
            }
        }
        private void OnHandshakeSuccessEvent(string name)
        {
            try
            {
                // Initial count 0 and maximum 1. Because the semaphore is named, .NET opens an
                // existing semaphore of that name instead of creating one, and its current count
                // applies. If creation fails, the error is logged and InitSemaphore keeps its
                // previous value.
                InitSemaphore=new Semaphore(0, 1, name);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.CreateSemaphoreException,e);
            }
        }


        /// <summary>
        /// Cancels the registry waiters for this process id first, then posts DisconnectedEvent to
        /// the background runner so that subscriber code does not run inside this handler.
        /// </summary>
        private void OnDisconnectEvent()
        {
            try
            {
                //斷線
                this.mResponseBuffer.CancelWaiters(CurrPID);
                //通知
                if (this.DisconnectedEvent != null)
                {
                    // The outer check avoids posting when nobody is subscribed. The ?.Invoke
                    // covers a subscriber that unsubscribes before the posted delegate runs.
                    BackgroundRunner.PostAsync(()=>{this.DisconnectedEvent?.Invoke();},IpcResponseLib.Client.Text.OnDisconnectEvent);
                }   
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.OnDisconnectEventException, e);
            }
        }

        /// <summary>處理回應</summary>
        private void DealResponse(IpcMsgPackage o)
        {
            try
            {
                if (Instance == null || !Instance.IsConnected())
                {
                    return;
                }
                if (o == null || o.Head == null)
                {
                    return;
                }
                // The reply is stored under this process's own id, not o.Head.Pid, so it matches
                // the key SendMsg waits on. Replies that arrive while disconnected are dropped by
                // the guard above.
                mResponseBuffer.StoreReply(CurrPID, o.Head.Rid, o.Data);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.DealResponseException, e);
            }
        }
        /// <summary>
        /// With no subscriber, an empty IpcResponse is sent back. An exception thrown by the
        /// handler is sent as System.Error, so the requester always receives an answer while the
        /// connection is up.
        /// </summary>
        private void DealMsgAndSendResponse(IpcMsgPackage o)
        {
            try
            {
                if (Instance == null || !Instance.IsConnected())
                {
                    return;
                }
                if (o == null || o.Head == null)
                {
                    return;
                }
                IpcResponse lResponse = new IpcResponse();
                if (ReceiveMsgEvent != null)
                {
                    try
                    {
                        lResponse=ReceiveMsgEvent(o);
                    }
                    catch (Exception e)
                    {
                        lResponse = IpcResponseLib.System.Error;
                        LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.ReceiveMsgEventException,e);
                    }
                    
                }
                IpcMsgPackage lResponseMsg = new IpcMsgPackage();
                // The reply travels on the protocol the requester asked for in RP and echoes the
                // requester's Rid and route, which lets the peer match it to its pending request.
                lResponseMsg.Head.P = o.Head.RP;
                lResponseMsg.Head.Pid = CurrPID;
                lResponseMsg.Head.Rid = o.Head.Rid;
                lResponseMsg.Head.RP = o.Head.RP;
                lResponseMsg.Head.RT = o.Head.RT;
                lResponseMsg.Head.T = EIpcMsgType.Response;
                lResponseMsg.Data = ProtoSerializer.Serialize<IpcResponse>(lResponse);
                Instance.SendMsg(lResponseMsg);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.DealMsgException, e);
            }

        }
        /// <summary>
        /// The handler runs exactly as it does for a normal request, but its result is discarded
        /// and nothing is sent back.
        /// </summary>
        private void DealMsgNoResponse(IpcMsgPackage o)
        {
            try
            {
                if (Instance == null || !Instance.IsConnected())
                {
                    return;
                }
                if (o == null || o.Head == null)
                {
                    return;
                }
                IpcResponse lResponse = new IpcResponse();
               
                if (ReceiveMsgEvent != null)
                {
                    try
                    {
                        lResponse = ReceiveMsgEvent(o);
                    }
                    catch (Exception e)
                    {
                        lResponse = IpcResponseLib.System.Error;
                        LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.ReceiveMsgEventException, e);
                    }
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.DealMsgException, e);
            }

        }
        /// <summary>
        /// The acknowledgement takes a new Rid from the shared counter instead of echoing the
        /// request's Rid. Each ACK therefore uses up an id, so after requests 1 and 2 and one ACK,
        /// the next SendMsg gets Rid 4.
        /// </summary>
        private void SendResponse_Ack(IpcMsgPackage o)
        {
            try
            {
                if (Instance == null || !Instance.IsConnected())
                {
                    return;
                }
                if (o == null || o.Head == null)
                {
                    return;
                }
                IpcMsgPackage lResponseMsg = new IpcMsgPackage();
                lResponseMsg.Head.P = EPipeProtocol.Pipe;
                lResponseMsg.Head.Pid = CurrPID;
                lResponseMsg.Head.Rid = Interlocked.Increment(ref MessageRid);
                lResponseMsg.Head.RP = EPipeProtocol.Pipe;
                lResponseMsg.Head.RT = string.Empty;
                lResponseMsg.Head.T = EIpcMsgType.ACK_Response;
                lResponseMsg.Data = null;
                Instance.SendMsg(lResponseMsg);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(IpcResponseLib.Client.Text.SendAckException, e);
            }

        }
    }
}
