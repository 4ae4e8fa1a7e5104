/*
 * Runs a named-pipe server where each client first connects to one well-known pipe, gets a freshly
 * generated sub-pipe name written back, and is then disconnected so that pipe can take the next
 * client. A background thread runs that accept loop and hands each name to a thread-pool callback.
 * The callback opens two links under that name, an outgoing ClientConnection and an incoming
 * PipeChannel, and stores them in one ConnectionHolder keyed by the name. Sends look up that
 * holder, and a disconnect on either link removes it. Stop wakes the blocked accept loop with a
 * dummy client connection and waits on a shared event.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.Pipe.Interface;
using Logging;
using PipeConnectionHolders;
using PipeUtils;
using Registry;
using PipeConnections;

/// <summary>
/// PipeServerSplitCombo - 通信命名管道服务端（内置分包器）
/// 支持群发/点发/关闭连接
/// </summary>
namespace Privonex.IPC.Core.Pipe.Server
{
    /// <summary>
    /// 命名管道服务端组件（内置分包器）
    /// </summary>
    public class PipeServerCombo : IPipeServer
    {
        #region 私有变量

        /// 连接超时时间
        private int _Timeout;

        /// 服务端管道名称
        private string _ServerPipeName;

        /// 服务端管道对象
        private NamedPipeServerStream _ServerPipe;

        /// 服务端是否正在关闭
        private bool _IsStopping = false;

        /// 是否启动
        private bool _IsStarted = false;

        /// 连接客户端管理列表（key=连接标识，value=客户端）
        private ConcurrentDictionary<string, ConnectionHolder> _PipeDic;

        /// 管理线程是否已停止
        private bool _Stopped = false;

        /// 等待管理线程停止事件
        private ManualResetEventSlim _WaitServerThreadStopped;

        /// 服务端管理线程
        private Thread _ServerThread;

        #endregion

        #region 事件

        /// <summary>
        /// 接收到消息事件
        /// </summary>
        public event Action<string, IpcMsgPackage> ReceiveMsgEvent;

        /// <summary>
        /// 断开连接事件
        /// </summary>
        public event Action<string> DisconnectEvent;

        /// <summary>
        /// 连接事件
        /// </summary>
        public event Action<string> ConnectedEvent;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="aServerPipeName">服务端管道（管理管道）名称，客户端通过连接这个管道实现与服务端首次通讯，之后服务端通过新管道与客户端通讯</param>
        public PipeServerCombo(string aServerPipeName)
        {
            // The event starts unsignalled and is set only when the accept thread exits, which is
            // what Stop waits on.
            _WaitServerThreadStopped = new ManualResetEventSlim(false);
            _ServerPipeName = aServerPipeName;

            // 客户端连接处理列表
            _PipeDic = new ConcurrentDictionary<string, ConnectionHolder>();
        }

        #endregion

        #region 公共接口

        /// <summary>
        /// 服务端是否启动了
        /// </summary>
        /// <returns></returns>
        public bool IsStarted()
        {
            // Set by Start and cleared only by a Stop that gets to its end; a Stop that returns
            // false leaves it true.
            return _IsStarted;
        }

        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="aTimeout">监听超时时间，如果为-1则表示无限等待</param>
        /// <returns></returns>
        public bool Start(int aTimeout)
        {
            try
            {
                // Nothing is created or started when the name is null or empty.
                if (string.IsNullOrEmpty(_ServerPipeName))
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: start fail, pipename is empty!");
                    return false;
                }

                // 如果先前已经启动过了，则先停止
                if (_IsStarted)
                {
                    // Restarting tears down the old pipe, thread and clients first, and a failed
                    // Stop aborts the new start.
                    if (!this.Stop())
                    {
                        LogHost.GetLogger().GetLog().Error($"PipeServerCombo: start fail, stop fail");
                        return false;
                    }
                }

                // Stored for the client callbacks, which pass it to each outgoing connection's
                // PrepareConnection; Start(5000) makes every later client setup use 5000.
                _Timeout = aTimeout;
                _ServerPipe = PipeFactory.CreateServerPipe(_ServerPipeName);

                if (_ServerPipe == null)
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: start fail, get server pipe fail!");
                    return false;
                }

                // The stop flag must be cleared before the thread starts, or the accept loop would
                // see the old true value and exit at once.
                _IsStopping = false;
                _IsStarted = true;

                // 启动管理线程，专门管理客户端连接
                _ServerThread = new Thread(new ThreadStart(ServerWaitingConnection));
                // A background thread does not keep the process alive once foreground threads end.
                _ServerThread.IsBackground = true;
                _ServerThread.Start();

                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: start fail!", ex);
                return false;
            }
        }

        /// <summary>
        /// 启动
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            // Timeout.Infinite is -1, the value the timeout parameter treats as wait forever.
            return Start(Timeout.Infinite); 
        }

        /// <summary>
        /// 停止
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            try
            {
                // Raised first so the accept loop breaks on its next check and client callbacks
                // not yet begun return without connecting.
                _IsStopping = true;

                // 关闭所有客户端连接
                if (_PipeDic != null && _PipeDic.Count > 0)
                {
                    // Shuts down a copied list of holders, so entries removed meanwhile by the
                    // disconnect handlers do not disturb the loop.
                    foreach (var client in _PipeDic.Values.ToList())
                    {
                        client.Shutdown();
                    }
                    _PipeDic.Clear();
                }

                // 发送空连接请求停止服务线程
                if (!_Stopped)
                {
                    // 构造空客户端连接请求
                    NamedPipeClientStream _StopClient = PipeFactory.CreateClientPipe(_ServerPipeName, ".");
                    // A null client pipe is only logged; the forced-abort branch below still
                    // closes the server pipe.
                    if (_StopClient == null)
                    {
                        LogHost.GetLogger().GetLog().Error($"PipeServerCombo: stop fail, get stop client pipe fail!");
                    }
                    else
                    {
                        try
                        {
                            // The accept thread is blocked in WaitForConnection; this connection
                            // wakes it, it sees the stop flag, exits and sets the event in its
                            // finally block.
                            _StopClient.Connect(2000);
                            // 等待线程停止（最大2000毫秒超时）
                            _WaitServerThreadStopped.Wait(2000);
                            PipeFactory.ClosePipe(_StopClient);
                        }
                        catch (Exception ex)
                        {
                            LogHost.GetLogger().GetLog().Error($"PipeServerCombo: stop fail, send stop client request fail!", ex);
                            // Returning here skips the abort and leaves the server marked as
                            // started.
                            return false;
                        }
                    }
                }

                // 强制中断线程（如果上一步未能让线程停止）
                if (!_Stopped)
                {
                    // Runs only when the accept thread has not reported exit within the wait
                    // above, or no dummy client was made.
                    if (_ServerThread != null)
                    {
                        try
                        {
                            _ServerThread.Abort();
                        }
                        catch { }
                    }
                    // Closed here because the thread's own finally block may not have run.
                    PipeFactory.ClosePipe(_ServerPipe);
                }

                _IsStarted = false;
                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: stop fail!", ex);
                return false;
            }
        }

        /// <summary>
        /// 根据客户端命名管道名称向其发送IPC消息包
        /// </summary>
        /// <param name="aConnPipeName">管道名称</param>
        /// <param name="aMsg">消息包</param>
        /// <returns></returns>
        public bool SendMsg(string aConnPipeName, IpcMsgPackage aMsg)
        {
            try
            {
                // Keys are the generated sub-pipe names that ConnectedEvent reports.
                if (!_PipeDic.TryGetValue(aConnPipeName, out var client))
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: send fail, client not found[{aConnPipeName}]");
                    return false;
                }

                // The stream connection is the outgoing link; the message connection only
                // receives.
                if (client.StreamConnection() == null || !client.StreamConnection().IsConnected())
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: send fail, client not found or connect failded[{aConnPipeName}]");
                    return false;
                }

                if (aMsg == null || aMsg.Head == null)
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: send fail, msg is null or head is null.");
                    return false;
                }

                // Returns whatever the connection's Send reports.
                return client.StreamConnection().Send(aMsg);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: send msg fail !", ex);
                return false;
            }
        }

        /// <summary>
        /// 向所有已连接客户端广播IPC消息包
        /// </summary>
        /// <param name="aMsg">消息包</param>
        /// <returns></returns>
        public bool Broadcast(IpcMsgPackage aMsg)
        {
            try
            {
                // Also covers a null dictionary; no clients gives false with no log entry.
                if (!(_PipeDic?.Count > 0))
                {
                    return false; // 无连接直接返回
                }

                if (aMsg == null || aMsg.Head == null)
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: send fail, msg is null or head is null.");
                    return false;
                }

                // Works on a copy so clients that disconnect during the loop do not affect it.
                var clients = _PipeDic.Values.ToList();

                foreach (var client in clients)
                {
                    if (client.StreamConnection() != null && client.StreamConnection().IsConnected())
                    {
                        // Send results are ignored, so the method returns true even if some or all
                        // sends fail.
                        client.StreamConnection().Send(aMsg);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: broadcast msg fail !", ex);
                return false;
            }
        }

        /// <summary>
        /// 关闭指定连接
        /// </summary>
        /// <param name="aConnPipeName">管道名称</param>
        /// <returns></returns>
        public bool Close(string aConnPipeName)
        {
            try
            {
                // An unknown name counts as already closed.
                if (!_PipeDic.TryGetValue(aConnPipeName, out var client))
                {
                    return true; 
                }

                // The entry is not removed here; only the disconnect handlers and Stop remove
                // entries from the dictionary.
                client.Shutdown();

                return true;
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: close connection fail!", ex);
                return false;
            }
        }

        #endregion

        #region 私有实现

        /// <summary>
        /// 服务端管理线程：负责管理客户端连接
        /// </summary>
        private void ServerWaitingConnection()
        {
            try
            {
               // Reset on each run so a restart after an earlier stop is not seen as already
               // stopped.
               _Stopped = false;
                _WaitServerThreadStopped.Reset();

                while (!_IsStopping)
                {
                    if (_ServerPipe == null)
                    {
                        LogHost.GetLogger().GetLog().Error($"PipeServerCombo: server pipe error.");
                        break;
                    }

                    // 等待客户端连接
                    _ServerPipe.WaitForConnection();

                    // Re-checked after waking because the connection may be Stop's dummy client,
                    // which must not get a sub-pipe.
                    if (_IsStopping)
                        break;

                    // 生成客户端专属管道名称
                    string _SubPipeName = PipeFactory.CreatePipeName(_ServerPipeName);

                    lock (_ServerPipe) // 同一时间只能一个线程发送我给独立管道命名进行通讯
                    {
                        // 通知客户端：分配的子管道名称
                        PipeMessenger.WriteString(_ServerPipe, _SubPipeName);
                        // Disconnecting frees the single handshake pipe instance for the next
                        // WaitForConnection; it carries only the name and no messages.
                        _ServerPipe.Disconnect();
                    }

                    // 异步处理客户端消息
                    ThreadPool.QueueUserWorkItem(o => ClientManagerCallback((string)o), _SubPipeName);
                }

                // 标记线程已经停止了
                _Stopped = true;
            }
            catch (Exception ex)
            {
                // An exception ends the loop, but the finally block still closes the pipe and
                // signals Stop.
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: server waiting connection fail!", ex);
            }
            finally
            {
                // 关闭服务端管理管道
                if (_ServerPipe != null)
                {
                    PipeFactory.ClosePipe(_ServerPipe);
                }

                // 标记线程已经停止了
                _Stopped = true;
                // Releases Stop's Wait; without it Stop would wait the full 2000 ms and then
                // abort.
                _WaitServerThreadStopped.Set(); // 标记管理线程已经停止了。
            }

        }

        /// <summary>
        /// 处理单个客户端连接的回调
        /// </summary>
        private void ClientManagerCallback(string o)
        {
            try
            {
                // Handles a client queued just before Stop raised the flag.
                if (_IsStopping)
                    return;

                // 创建客户端专属通讯管时候名称
                ConnectionHolder _PipeServerGroup = new ConnectionHolder(); 
                // Connects on the local machine to the pipe under the generated name, which is the
                // outgoing link to this client.
                NamedPipeClientStream _ConnPipe = PipeFactory.CreateClientPipe(string.Format(".\\{0}", o), ".");
                if (_ConnPipe == null)
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: get connection pipe fail!");
                    return;
                }
                ClientConnection _Decoder = new ClientConnection(_ConnPipe, o, false, true, false);
                // The disconnect handler is attached before PrepareConnection, so a failure once
                // connected still reaches it.
                _Decoder.DisconnectEvent = ConnectionDecoderDisconnectEvent;
                // Waits up to the timeout given to Start; on failure the method returns and
                // nothing is added to the dictionary.
                if (!_Decoder.PrepareConnection(this._Timeout))
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: connection pipe connected fail[{o}]!");
                    return;
                }

                // 如果成功连接上了则连对应的客户端命名管道通讯管道，并且将其添加的到连接客户端管道列表中
                _PipeServerGroup.SetStreamConnection(_Decoder);

                // 创建客户端专属通讯管道
                NamedPipeServerStream _SubPipe = PipeFactory.CreateServerPipe(string.Format("{0}", o));
                // Any return from here on leaves the outgoing link prepared but not stored in the
                // dictionary.
                if (_SubPipe == null)
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: get sub pipe fail!");
                    return;
                }

                // The server-side pipe under the same name is the incoming link; its received
                // messages go to EncoderReceiveMsgEvent.
                PipeChannel _Encoder = new PipeChannel(_SubPipe, o, true, false);
                _Encoder.DisconnectEvent = EncoderDisconnectEvent;
                _Encoder.ReceiveMsgEvent = EncoderReceiveMsgEvent;
                if (!_Encoder.PrepareConnection())
                {
                    LogHost.GetLogger().GetLog().Error($"PipeServerCombo: connection sub pipe connected fail!");
                    return;
                }
                // 添加连接
                _PipeServerGroup.SetMessageConnection(_Encoder);

                // Stored only after both links are prepared; if the name is already present, the
                // indexer replaces the old holder without shutting it down.
                _PipeDic[o] = _PipeServerGroup;

                ConnectedEvent?.Invoke(o);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: error processing client", ex);
            }
        }

        /// <summary>
        /// 编码连接接收到消息时候的回调
        /// </summary>
        /// <param name="o"></param>
        private void EncoderReceiveMsgEvent(PipeChannel o, IpcMsgPackage s)
        {
            try
            {
                // The channel's client pipe name is the dictionary key, so subscribers can reply
                // through SendMsg with it.
                ReceiveMsgEvent?.Invoke(o._ClientPipeName, s);
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: error dispatching", ex);
            }
        }

        /// <summary>
        /// 解码连接客户端发生错误或者被关闭时候的回调
        /// </summary>
        /// <param name="o"></param>
        private void ConnectionDecoderDisconnectEvent(ClientConnection o)
        {
            try
            {
                // 关闭子连接
                lock (_PipeDic)
                {
                    // Either link can report the same client; the atomic TryRemove under the lock
                    // makes only the first report shut the holder down and raise DisconnectEvent,
                    // and it does nothing if Stop already cleared the entry.
                    if (_PipeDic.TryRemove(o._ClientPipeName, out var _PipeClient))
                    {
                        _PipeClient.Shutdown();
                        DisconnectEvent?.Invoke(o._ClientPipeName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: disconnect sub client fail", ex);
            }
        }

        /// <summary>
        /// 编码连接客户端发生错误或者被关闭时候的回调
        /// </summary>
        /// <param name="o"></param>
        private void EncoderDisconnectEvent(PipeChannel o)
        {
            try
            {
                // 关闭子连接
                lock (_PipeDic)
                {
                    // Same rule as the outgoing-link handler, so one DisconnectEvent is raised per
                    // client whichever link fails first.
                    if (_PipeDic.TryRemove(o._ClientPipeName, out var _PipeClient))
                    {
                        _PipeClient.Shutdown();
                        DisconnectEvent?.Invoke(o._ClientPipeName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHost.GetLogger().GetLog().Error($"PipeServerCombo: disconnect sub client fail", ex);
            }
        }

        #endregion
    }
}
