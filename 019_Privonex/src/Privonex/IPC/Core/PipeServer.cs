/*
 * Turns a combined pipe server into a request/response IPC endpoint that can send, broadcast and
 * answer messages. Start builds the underlying server once and subscribes three handlers. A client
 * becomes known only after a handshake: on connect the server sends ACK_Request, and the client's
 * ACK_Response registers it by pipe name and process ID. Outgoing requests get a fresh Rid and
 * block in the reply registry until the Response handler stores the reply under the same client
 * pid and Rid. Incoming Requests are passed to ReceiveMsgEvent and answered with that Rid, while
 * Stop and client disconnects cancel pending waits.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using Privonex.IPC.Core.Common;
using Privonex.IPC.Core.Model;
using Newtonsoft.Json;
using System.Threading;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Pipe.Server;
using Privonex.IPC.Core.Mgr;
using Privonex.IPC.TransmissionModel;
using Privonex.IPC.Core.Pipe.Interface;
using Serialization;
using Privonex.IPC.Core.SharedMemory;
using Logging;

namespace Privonex.IPC.Core
{
    /// <summary>
    /// Public facade over IPipeServer; callers must call Start before sending, and every public
    /// method catches its own exceptions and turns them into a false or error result.
    /// </summary>
    public class PipeServer
    {
        /// <summary>
        /// 管道服务端连接成功事件
        /// </summary>
        public event Action<IpcClientInfo> ConnectedEvent;
        /// <summary>
        /// 管道服务端断开连接事件
        /// </summary>
        public event Action<IpcClientInfo> DisconnectedEvent;
        /// <summary>
        /// 管道服务端接收请求响应事件
        /// </summary>
        public event Func<IpcClientInfo,IpcMsgPackage, IpcResponse> ReceiveMsgEvent;

        /// <summary>
        /// Maps pipe names and pids to IpcClientInfo; within this class entries are added by the
        /// ACK_Response handler, removed on disconnect and cleared by Stop.
        /// </summary>
        private ClientRegistry mClientRepo;//客服端管理
        /// <summary>
        /// Zero means the process ID has not been read yet; CurrentPid fills it on first use.
        /// </summary>
        private int mCurrentPid = 0;
        /// <summary>
        /// Holds replies keyed by client pid and Rid; the Response handler stores into it and
        /// SendMsgCommonHandle waits on and takes from it.
        /// </summary>
        private ReplyRegistry mCacheMgr;//响应信息缓存
        /// <summary>
        /// Shared by broadcasts, sends and handshake packages; it is advanced with
        /// Interlocked.Increment so concurrent senders never get the same Rid, and the first Rid
        /// issued is 1.
        /// </summary>
        private long mCurrentRid = 0;//当前请求响应ID
        /// <summary>
        /// Stays null until Start runs, which is why most methods check it or call IsStarted first.
        /// </summary>
        private IPipeServer mIPipeServer;//管道服务端

        /// <summary>
        /// 初始化管道服务端
        /// </summary>
        /// <param name="aServerPipeName">服务端管道名</param>
        public PipeServer(string aServerPipeName)
        {
            // The constructor only prepares the registries; the pipe name is not checked and
            // nothing listens until Start.
            mClientRepo = new ClientRegistry();
            mCacheMgr = new ReplyRegistry();
            ServerPipeName = aServerPipeName;
        }

        private string ServerPipeName { get; set; }//服务端管道名

        private int CurrentPid  //当前进程ID
        {
            get
            {
                // The process ID cannot change during the process's lifetime, so it is read once
                // and cached for every package header.
                if (mCurrentPid == 0)
                {
                    mCurrentPid = Process.GetCurrentProcess().Id;
                }
                return mCurrentPid;
            }
        }

        /// <summary>
        /// The disconnect handler uses the backing field mIPipeServer directly; both names refer to
        /// the same object.
        /// </summary>
        private IPipeServer CombinationPipeServer { get => mIPipeServer; set => mIPipeServer = value; }

        /// <summary>
        /// 广播消息
        /// </summary>
        /// <param name="aValue">消息内容</param>
        /// <param name="aRoute">消息路由</param>
        /// <param name="aProtocol">管道协议类型</param>
        /// <returns>发送结果，发起方不需要等待对方响应，直接返回成功。</returns>
        public IpcResponse Broadcast(byte[] aValue, string aRoute = "", EPipeProtocol aProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                // IsStarted also returns false before Start, so this check covers a null
                // CombinationPipeServer below.
                if (!IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }

                // Broadcast packages are typed RequestNoResponse so receivers do not reply, and RP
                // is fixed to Pipe whatever aProtocol is.
                IpcMsgPackage package = new IpcMsgPackage();
                package.Head.P = aProtocol;
                package.Head.Pid = CurrentPid;
                package.Head.Rid = Interlocked.Increment(ref mCurrentRid);
                package.Head.RP = EPipeProtocol.Pipe;
                package.Head.RT = aRoute;
                package.Head.T = EIpcMsgType.RequestNoResponse;
                package.Data = aValue;
                // Failure here means the underlying server could not deliver the package.
                if (!CombinationPipeServer.Broadcast(package))
                {
                    return IpcResponseLib.Server.SendMsgFail;
                }

                // Nothing is awaited for a broadcast, so NoResponse stands for a successful send.
                return IpcResponseLib.Server.NoResponse;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer3, e);
                return IpcResponseLib.System.Error;
            }
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="aPipeName">当前msg发送方的管道名</param>
        /// <returns>true成功，false失败</returns>
        public bool Close(string aPipeName)
        {
            try
            {
                // Before Start there is no underlying server, so Close reports false rather than
                // throwing.
                if (this.CombinationPipeServer != null)
                {
                    return this.CombinationPipeServer.Close(aPipeName);
                }
                return false;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer5,e);
                return false;
            }
        }
        /// <summary>
        /// 管道是否启动
        /// </summary>
        /// <returns></returns>
        public bool IsStarted()
        {
            try
            {
                // Returns false both when the server was never created and when the underlying
                // server reports it is not running.
                if (this.CombinationPipeServer != null)
                {
                    return this.CombinationPipeServer.IsStarted();
                }
                return false;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer1, e);
                return false;
            }
        }
        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="aPid">发送方进程ID</param>
        /// <param name="aMsgType">消息类型</param>
        /// <param name="aValue">消息内容</param>
        /// <param name="aRoute">消息路由</param>
        /// <param name="aTimeout">超时（ms）</param>
        /// <param name="aProtocol">本协议发送方式</param>
        /// <param name="aResponseProtocol">对方回复数据方式</param>
        /// <returns></returns>
        public IpcResponse SendMsg(int aPid, EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                if (!IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }

                // A pid resolves only after that client has completed the ACK handshake; otherwise
                // ClientNonExist is returned without sending.
                IpcClientInfo clientInfo = this.mClientRepo.GetByPid(aPid);
                if (clientInfo == null)
                {
                    return IpcResponseLib.Server.ClientNonExist;
                }

                // Both SendMsg overloads differ only in how the client is found and share this
                // path.
                return this.SendMsgCommonHandle(clientInfo, aMsgType, aValue, aRoute, aTimeout, aProtocol, aResponseProtocol);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer4,e);
                return IpcResponseLib.System.Error;
            }
        }
        /// <summary>
        /// 通过管道名发送信息
        /// </summary>
        /// <param name="aPipeName">发送方进程管道名</param>
        /// <param name="aMsgType">消息类型</param>
        /// <param name="aValue">消息内容</param>
        /// <param name="aRoute">消息路由</param>
        /// <param name="aTimeout">超时（ms）</param>
        /// <param name="aProtocol">本协议发送方式</param>
        /// <param name="aResponseProtocol">对方回复数据方式</param>
        /// <returns></returns>
        public IpcResponse SendMsg(string aPipeName, EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                if (!IsStarted())
                {
                    return IpcResponseLib.Server.NotStart;
                }

                // Same lookup as the pid overload, but by the client's pipe name as recorded at
                // handshake.
                IpcClientInfo clientInfo = this.mClientRepo.GetByName(aPipeName);
                if (clientInfo == null)
                {
                    return IpcResponseLib.Server.ClientNonExist;
                }

                return this.SendMsgCommonHandle(clientInfo, aMsgType, aValue, aRoute, aTimeout, aProtocol, aResponseProtocol);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer4, e);
                return IpcResponseLib.System.Error;
            }
        }
        /// <summary>
        /// 发送信息与应答的公共处理
        /// </summary>
        /// <param name="aClientInfo">客户端信息</param>
        /// <param name="aMsgType">消息类型</param>
        /// <param name="aValue">消息内容</param>
        /// <param name="aRoute">消息路由</param>
        /// <param name="aTimeout">超时（ms）超时设为0为默认值</param>
        /// <param name="aProtocol">本协议发送方式</param>
        /// <param name="aResponseProtocol">对方回复数据方式</param>
        /// <returns></returns>
        private IpcResponse SendMsgCommonHandle(IpcClientInfo aClientInfo, EIpcMsgType aMsgType, byte[] aValue, string aRoute = "", int aTimeout = 0, EPipeProtocol aProtocol = EPipeProtocol.Pipe, EPipeProtocol aResponseProtocol = EPipeProtocol.Pipe)
        {
            try
            {
                // Each send takes a new Rid, and the reply is later matched by this Rid together
                // with the target client's pid.
                IpcMsgPackage package = new IpcMsgPackage();
                package.Head.P = aProtocol;
                package.Head.Pid = CurrentPid;
                package.Head.Rid = Interlocked.Increment(ref mCurrentRid);
                package.Head.RP = aResponseProtocol;
                package.Head.RT = aRoute;
                package.Head.T = aMsgType;
                package.Data = aValue;
                // When the send fails it returns before any wait, so no reply slot is left
                // waiting.
                if (!CombinationPipeServer.SendMsg(aClientInfo.PipeName, package))
                {
                    return IpcResponseLib.Server.SendMsgFail;
                }
                // Fire-and-forget sends stop here, so a caller that passes RequestNoResponse never
                // blocks.
                if (aMsgType == EIpcMsgType.RequestNoResponse)
                {
                    return IpcResponseLib.Server.NoResponse;
                }

                bool result = false;
                // Negative timeouts are normalised to 0, so for example -5 behaves exactly like 0;
                // positive values are passed through unchanged.
                if (aTimeout <= 0)
                {
                    result = mCacheMgr.WaitForReply(aClientInfo.Pid, package.Head.Rid, 0);
                }
                else
                {
                    result = mCacheMgr.WaitForReply(aClientInfo.Pid, package.Head.Rid, aTimeout);
                }
                // Any wait that ends without a reply, including one cut short by CancelWaiters or
                // ClearAll, is reported as ResponseTimeout.
                if (!result)
                {
                    LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer5);
                    return IpcResponseLib.Server.ResponseTimeout;
                }
                // Uses the same pid and Rid as the wait; the Response handler stored the data
                // under the registry pid and the Rid echoed back by the client.
                byte[] respData = mCacheMgr.TakeReply(aClientInfo.Pid, package.Head.Rid);
                // An empty reply is kept apart from a timeout so callers can tell that the client
                // answered with no payload.
                if (respData == null||respData.Length==0)
                {
                    return IpcResponseLib.Server.ResponseDataIsNull;
                }
                // Reply bytes are a serialised IpcResponse, the same form this class produces when
                // it answers a client's Request.
                IpcResponse respPackage = ProtoSerializer.Deserialize<IpcResponse>(respData);
                if (respPackage == null)
                {
                    return IpcResponseLib.Server.ResponseDataIllegal;
                }
                return respPackage;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer4, e);
                return IpcResponseLib.System.Error;
            }
        }
        /// <summary>
        /// 启动
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            try
            {
                // A null or empty pipe name is logged and rejected before any server object is
                // created.
                if (String.IsNullOrEmpty(ServerPipeName))
                {
                    LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer6);
                    return false;
                }
                // The underlying server is created and subscribed only once, so calling Start
                // again after Stop reuses it without adding duplicate handlers.
                if (CombinationPipeServer == null)
                {
                    CombinationPipeServer = new PipeServerCombo(ServerPipeName);

                    CombinationPipeServer.ConnectedEvent += OnCombinationPipeServerConnectedHandle;
                    CombinationPipeServer.DisconnectEvent += OnCombinationPipeServerDisconnectedHandle;
                    CombinationPipeServer.ReceiveMsgEvent += OnCombinationPipeServerReceiveMsgHandle;
                }

                // The result comes straight from the underlying server's Start.
                return CombinationPipeServer.Start();
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer8, e);
                return false;
            }
        }

        /// <summary>
        /// 停止
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            try
            {
                // Calling Stop before Start returns false and leaves the registries untouched.
                if (this.CombinationPipeServer != null)
                {
                    //取消等待线程
                    this.mCacheMgr.ClearAll();
                    //清空客户端信息
                    this.mClientRepo.Clear();
                    // Waiters are cancelled and clients cleared before the pipe stops, so blocked
                    // SendMsg calls return instead of running out their timeout.
                    return this.CombinationPipeServer.Stop();
                }
                return false;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer9, e);
                return false;
            }
        }

        /// <summary>
        /// 接受并处理客户端连接请求
        /// </summary>
        /// <param name="aRequestPipeName">客户端管道名</param>
        private void OnCombinationPipeServerConnectedHandle(string aRequestPipeName)
        {
            try
            {
                // ACK_Request opens the handshake; the client is not registered here but when its
                // ACK_Response arrives.
                IpcMsgPackage package = new IpcMsgPackage();

                package.Head.P = EPipeProtocol.Pipe;
                package.Head.Pid = CurrentPid;
                package.Head.Rid = Interlocked.Increment(ref mCurrentRid);
                package.Head.RP = EPipeProtocol.Pipe;
                package.Head.RT = string.Empty;
                package.Head.T = EIpcMsgType.ACK_Request;//ACK_Request客户端收到
                package.Data = null;
                // The send result is not checked; if it fails, the client never replies and is
                // never registered.
                this.CombinationPipeServer.SendMsg(aRequestPipeName, package);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer11,e);
            }
        }
        /// <summary>
        /// 接受并管理断开客户端连接请求
        /// </summary>
        /// <param name="aRequestPipeName">客户端管道名</param>
        private void OnCombinationPipeServerDisconnectedHandle(string aRequestPipeName)
        {
            try
            {
                // The server-side pipe for this client is closed before its bookkeeping is
                // removed.
                mIPipeServer.Close(aRequestPipeName);
                //取消等待线程
                IpcClientInfo _ClientInfo = this.mClientRepo.RemoveByName(aRequestPipeName);
                // A pipe that disconnects before finishing the handshake has no registry entry, so
                // neither waiters nor DisconnectedEvent are involved.
                if (_ClientInfo != null)
                {
                    // Wakes any SendMsg calls still waiting for replies from this client's pid, so
                    // they return at once.
                    mCacheMgr.CancelWaiters(_ClientInfo.Pid);
                    if (DisconnectedEvent != null)
                    {
                        // DisconnectedEvent runs on a background task so a slow subscriber cannot
                        // hold up the pipe's disconnect handling; ConnectedEvent, by contrast, is
                        // raised synchronously.
                        BackgroundRunner.Run(() =>
                        {
                            DisconnectedEvent?.Invoke(_ClientInfo);
                        },CnMsgDefine.cnPipeServer10);
                    }
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer10, e);
            }
        }
        /// <summary>
        /// 统一处理收到消息数据处理逻辑
        /// </summary>
        /// <param name="aRequestPipeName">客户端信息</param>
        /// <param name="aValue">消息数据包</param>
        private void OnCombinationPipeServerReceiveMsgHandle(string aRequestPipeName, IpcMsgPackage aValue)
        {
            try
            {
                // Malformed packages and ones without a sender name are dropped silently.
                if (aValue == null || aValue.Head == null)
                {
                    return;
                }

                if (string.IsNullOrEmpty(aRequestPipeName))
                {
                    return;
                }

                // ACK_Response is dispatched without a registry lookup because it is the message
                // that creates the entry; the other three types are ignored when the sender is
                // unknown, and any other type falls to default.
                switch (aValue.Head.T)
                {
                    case EIpcMsgType.ACK_Response://来自客户端
                        this.OnPipeServerReceiveAckResponseMsgHandle(aRequestPipeName, aValue);
                        break;
                    case EIpcMsgType.Request:
                        var clientInfo = this.mClientRepo.GetByName(aRequestPipeName);
                        if (clientInfo == null)
                        {
                            return;
                        }
                        this.OnPipeServerReceiveRequestMsgHandle(clientInfo, aValue);
                        break;
                    case EIpcMsgType.RequestNoResponse:
                        var _clientInfo = this.mClientRepo.GetByName(aRequestPipeName);
                        if (_clientInfo == null)
                        {
                            return;
                        }
                        this.OnPipeServerReceiveRequestNoResponseMsgHandle(_clientInfo, aValue);
                        break;
                    case EIpcMsgType.Response:
                        var _clientInfo1 = this.mClientRepo.GetByName(aRequestPipeName);
                        if (_clientInfo1 == null)
                        {
                            return;
                        }
                        this.OnPipeServerReceiveResponseMsgHandle(_clientInfo1, aValue);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer2, e);
            }
        }

        /// <summary>
        /// 响应客户端建立连接请求
        /// </summary>
        /// <param name="aRequestPipeName">客户端管道名</param>
        /// <param name="aValue">数据内容</param>
        private void OnPipeServerReceiveAckResponseMsgHandle(string aRequestPipeName, IpcMsgPackage aValue)
        {
            try
            {
                if (aValue == null || aValue.Head == null)
                {
                    return;
                }

                // Registers the client with its pipe name and the pid from the package header; a
                // null result ends processing before the semaphore signal and ConnectedEvent.
                IpcClientInfo clientInfo = this.mClientRepo.CreateNotExistClientInfo(aRequestPipeName, aValue.Head.Pid);
                if (clientInfo == null)
                {
                    return;
                }
                // Opens or creates a system-wide semaphore named after the client's pipe name and
                // releases it once, which lets any process waiting on that name continue; if its
                // count is already 1, Release throws and the catch below skips ConnectedEvent.
                Semaphore sem = new Semaphore(0, 1, aRequestPipeName);//创建信号量
                sem.Release();
                sem.Dispose();

                // Raised on the thread that delivered the message, so a slow subscriber delays
                // processing of that pipe.
                if (this.ConnectedEvent != null)
                {
                    this.ConnectedEvent(clientInfo);
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer13, e);
            }
        }
        /// <summary>
        /// 响应客户端的Request请求
        /// </summary>
        /// <param name="aClientInfo">请求方客户端信息</param>
        /// <param name="aValue">请求数据包</param>
        private void OnPipeServerReceiveRequestMsgHandle(IpcClientInfo aClientInfo, IpcMsgPackage aValue)
        {
            try
            {
                if (aValue == null || aValue.Head == null)
                {
                    return;
                }

                // When nobody subscribes to ReceiveMsgEvent, a default-constructed IpcResponse is
                // still sent so the requester does not wait until timeout.
                IpcResponse response = new IpcResponse();
                if (this.ReceiveMsgEvent != null)
                {
                    try
                    {
                        response = this.ReceiveMsgEvent(aClientInfo, aValue);
                    }
                    catch (Exception e)
                    {
                        // A subscriber exception becomes a System.Error reply instead of leaving
                        // the requester blocked.
                        response = IpcResponseLib.System.Error;
                        LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer15, e);
                    }
                }

                // The reply keeps the request's Rid so the requester's reply registry can match
                // it, and it is sent using the response protocol the requester asked for in RP.
                IpcMsgPackage package = new IpcMsgPackage();
                package.Head.P = aValue.Head.RP;
                package.Head.Pid = this.CurrentPid;
                package.Head.Rid = aValue.Head.Rid;
                package.Head.RP = aValue.Head.RP;
                package.Head.RT = aValue.Head.RT;
                package.Head.T = EIpcMsgType.Response;
                package.Data = ProtoSerializer.Serialize(response);

                // The send result is ignored; if delivery fails, the requester ends with
                // ResponseTimeout.
                this.CombinationPipeServer.SendMsg(aClientInfo.PipeName, package);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer14, e);
            }
        }
        /// <summary>
        /// 处理客户端的RequestNoResponse请求
        /// </summary>
        /// <param name="aClientInfo">请求方客户端信息</param>
        /// <param name="aValue">请求数据包</param>
        private void OnPipeServerReceiveRequestNoResponseMsgHandle(IpcClientInfo aClientInfo, IpcMsgPackage aValue)
        {
            try
            {
                if (aValue == null || aValue.Head == null)
                {
                    return;
                }

                // The subscriber's return value is discarded because this message type expects no
                // reply.
                if (this.ReceiveMsgEvent != null)
                {
                    try
                    {
                        this.ReceiveMsgEvent(aClientInfo, aValue);
                    }
                    catch (Exception e1)
                    {
                        // Subscriber exceptions are only logged, and the sender is never told
                        // about them.
                        LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer15, e1);
                    }
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer16, e);
            }
        }
        /// <summary>
        /// 将接收到的响应数据包缓存起来
        /// </summary>
        /// <param name="aClientInfo">请求发送方客户端信息</param>
        /// <param name="aValue">发送数据包</param>
        private void OnPipeServerReceiveResponseMsgHandle(IpcClientInfo aClientInfo, IpcMsgPackage aValue)
        {
            try
            {
                if (aValue == null || aValue.Head == null)
                {
                    return;
                }
                // Stored under the registry's pid for the sending pipe, not the header pid, which
                // is the same key SendMsgCommonHandle waits on.
                this.mCacheMgr.StoreReply(aClientInfo.Pid, aValue.Head.Rid, aValue.Data);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().UIpcLog().Error(CnMsgDefine.cnPipeServer17, e);
            }
        }
    }
}
