/*
 * Runs a named-pipe server in which one main pipe only hands out names: each client that connects
 * gets a freshly generated sub-pipe name written back, the main pipe disconnects, and a
 * thread-pool item opens a server pipe under that name and stores it as a PipeChannel in
 * _connections, keyed by that name. Start creates the main pipe and a background listen thread.
 * Stop sets _isStopping, closes all channels, and wakes the blocked listen thread by connecting a
 * temporary client, then waits on _exitEvent and falls back to Abort. Channel callbacks feed
 * ReceiveMsgEvent and DisconnectEvent. The stop flags and _serverPipe are shared by the caller
 * thread, the listen thread and pool threads.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.Pipe.Interface;
using Logging;
using PipeUtils;
using Registry;
using PipeConnections;
using Resources;

namespace Privonex.IPC.Core.Pipe.Server
{
    /// <summary>
    /// 单通道：一个服务端主管道 + 每个客户端一个独立子管道
    /// - 主管道：用于接收连接请求（写回子管道名后断开）
    /// - 子管道：由主管道名生成，客户端通过主管道拿到子管道名后重连
    /// </summary>
    public class PipeServerSingle : IPipeServer
    {
        /// <summary>
        /// 服务端主管道名称
        /// </summary>
        private string _serverPipeName;

        /// <summary>
        /// 服务端主监听管道对象
        /// </summary>
        private NamedPipeServerStream _serverPipe;

        /// <summary>
        /// 是否停止监听管道
        /// </summary>
        private bool _isStopping;

        /// <summary>
        /// 是否已经启动了管道
        /// </summary>
        private bool _isStarted;

        /// <summary>
        /// 客户端连接集合 key = 子管道名
        /// </summary>
        private ConcurrentDictionary<string, PipeChannel> _connections;

        /// <summary>
        /// 监听已经停止 true表示监听已停止 false表示正在监听
        /// </summary>
        private bool _listenStopped;

        /// <summary>
        /// 退出事件（监听线程退出时触发）
        /// </summary>
        private ManualResetEventSlim _exitEvent;

        /// <summary>
        /// 监听线程
        /// </summary>
        private Thread _listenThread;

        /// <summary>
        /// 接收消息事件
        /// </summary>
        public event Action<string, IpcMsgPackage> ReceiveMsgEvent;

        /// <summary>
        /// 与客户端断开事件
        /// </summary>
        public event Action<string> DisconnectEvent;

        /// <summary>
        /// 与客户端连接成功事件
        /// </summary>
        public event Action<string> ConnectedEvent;

        /// <param name="aServerPipeName">服务端主管道名称</param>
        public PipeServerSingle(string aServerPipeName)
        {
            // Starts unset; ListenLoop resets it on entry and sets it in its finally block, which
            // is what Stop waits on.
            _exitEvent = new ManualResetEventSlim(false);
            _serverPipeName = aServerPipeName;
            _connections = new ConcurrentDictionary<string, PipeChannel>();
        }

        #region 检查管道是否启动

        /// <summary>
        /// 检查管道是否启动
        /// </summary>
        public bool IsStarted()
        {
            // Becomes true only after Start has created the main pipe and launched the thread, and
            // false again only when Stop reaches its end without an exception.
            return _isStarted;
        }

        #endregion

        #region 启动管道

        /// <summary>
        /// 启动管道（主管道 + 监听线程）
        /// </summary>
        public bool Start()
        {
            try
            {
                // Both the main pipe and every sub-pipe name (via CreatePipeName) derive from this
                // name, so nothing can proceed without it.
                if (string.IsNullOrEmpty(_serverPipeName))
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(5528));
                    return false;
                }

                // 若已启动则先停止再重启
                if (_isStarted)
                {
                    // Restarting first tears down the old channels and main pipe before a new pipe
                    // reuses the same name; if teardown fails, the old state is kept and Start
                    // fails.
                    if (!Stop())
                    {
                        LogHost.GetLogger().GetLog().Error(Messages.GetString(5560));
                        return false;
                    }
                }

                // 设置总管道对象
                _serverPipe = PipeFactory.CreateServerPipe(_serverPipeName);
                if (_serverPipe == null)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(5598));
                    return false;
                }
                // Cleared before the thread starts, otherwise after an earlier Stop the listen
                // loop's condition would end it at once.
                _isStopping = false;
                _isStarted = true;

                // Background thread, so a thread blocked forever in WaitForConnection does not
                // keep the process alive.
                _listenThread = new Thread(ListenLoop);
                _listenThread.IsBackground = true;
                _listenThread.Start();
                return true;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(4030), e);
                return false;
            }
        }

        #endregion

        #region 停止监听(停止线程)

        /// <summary>
        /// 停止监听(停止线程)
        /// </summary>
        public bool Stop()
        {
            try
            {
                // 先标记停用 不准再建立新连接
                _isStopping = true;

                // 停止所有客户端
                if (_connections != null && _connections.Count > 0)
                {
                    // Iterates a snapshot because OnConnectionDisconnected can remove entries from
                    // the dictionary from other threads while this loop runs.
                    foreach (var _ConnPipe in _connections.Values.ToList())
                    {
                        _ConnPipe.Close();
                    }
                    _connections.Clear();
                }

                // 通过本地连接唤醒监听线程
                if (!_listenStopped)
                {
                    // WaitForConnection has no timeout, so the only way to unblock the listen
                    // thread here is a real client connection; the loop then sees _isStopping and
                    // exits.
                    var _tmpNp = PipeFactory.CreateClientPipe(_serverPipeName, Messages.GetString(5630));
                    if (_tmpNp == null)
                    {
                        LogHost.GetLogger().GetLog().Error(Messages.GetString(5636));
                    }
                    else
                    {
                        try
                        {
                            _tmpNp.Connect(2000);
                            // Waits at most 2000 ms for the listen thread's finally block; a
                            // timeout does not throw, it just leaves _listenStopped false for the
                            // check below.
                            _exitEvent.Wait(2000);
                            PipeFactory.ClosePipe(_tmpNp);
                        }
                        catch (Exception e)
                        {
                            LogHost.GetLogger().GetLog().Error(Messages.GetString(5670), e);
                            // A failed wake-up returns before the fallback below, leaving
                            // _isStarted unchanged.
                            return false;
                        }
                    }
                }

                // Still false means the listen thread did not finish within the waits, so stronger
                // measures follow.
                if (!_listenStopped)
                {
                    // 兜底：如果线程仍在跑，强行 Abort
                    if (_listenThread != null)
                    {
                        try
                        {
                            // Any exception from Abort is swallowed; closing the main pipe handle
                            // below still runs.
                            _listenThread.Abort();
                        }
                        catch
                        {
                        }
                    }

                    // 强制关闭主管道句柄
                    PipeFactory.ClosePipe(_serverPipe);
                }

                _isStarted = false;
                return true;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(4044), e);
                return false;
            }
        }

        #endregion

        #region 对连接回传消息

        /// <summary>
        /// 对连接回传消息
        /// </summary>
        /// <param name="aConnPipeName">连接管道名(子管道名)</param>
        /// <param name="aMsg">消息包</param>
        public bool SendMsg(string aConnPipeName, IpcMsgPackage aMsg)
        {
            try
            {
                // Names come from ConnectedEvent and ReceiveMsgEvent; a name removed after a
                // disconnect fails here.
                if (!_connections.TryGetValue(aConnPipeName, out var _ConnPipe))
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(5706));
                    return false;
                }

                // Connection checks come before the message check, so a null message sent to an
                // unknown name logs the connection error.
                if (!_ConnPipe.IsConnected())
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(5736));
                    return false;
                }

                // 空指针检查
                if (aMsg == null || aMsg.Head == null)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6304));
                    return false;
                }

                // The result is whatever the channel's Send reports.
                return _ConnPipe.Send(aMsg);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(3444), e);
                return false;
            }
        }

        #endregion

        #region 广播消息

        /// <summary>
        /// 广播消息
        /// </summary>
        /// <param name="aMsg">消息包</param>
        public bool Broadcast(IpcMsgPackage aMsg)
        {
            try
            {
                // An empty connection set returns false, so callers can tell that nobody was
                // addressed.
                if (_connections == null || _connections.Count == 0)
                {
                    return false;
                }

                if (aMsg == null || aMsg.Head == null)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(5810));
                    return false;
                }

                // Snapshot again; disconnected channels are skipped and each Send result is
                // ignored, so true only means the loop completed.
                foreach (var _ConnPipe in _connections.Values.ToList())
                {
                    if (_ConnPipe.IsConnected())
                    {
                        _ConnPipe.Send(aMsg);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(3880), e);
                return false;
            }
        }

        #endregion

        #region 关闭指定连接

        /// <summary>
        /// 关闭指定连接
        /// </summary>
        /// <param name="aConnPipeName">连接管道名(子管道名)</param>
        public bool Close(string aConnPipeName)
        {
            try
            {
                // Closing an unknown or already disconnected name counts as success. This method
                // does not remove the entry; removal happens in OnConnectionDisconnected.
                if (!_connections.TryGetValue(aConnPipeName, out var _ConnPipe))
                {
                    return true;
                }

                if (!_ConnPipe.IsConnected())
                {
                    return true;
                }

                _ConnPipe.Close();
                return true;
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(3352), e);
                return false;
            }
        }

        #endregion

        #region 开启监听(侦听线程的作用)

        /// <summary>
        /// 开启监听(侦听线程的作用)
        /// </summary>
        private void ListenLoop()
        {
            try
            {
                // _listenStopped is cleared here rather than in Start; Stop relies on it to know
                // whether the thread is still running.
                _listenStopped = false;
                _exitEvent.Reset();

                while (!_isStopping)
                {
                    if (_serverPipe == null)
                    {
                        LogHost.GetLogger().GetLog().Error(Messages.GetString(5858));
                        break;
                    }

                    // Blocks until any client connects, including Stop's temporary wake-up client.
                    _serverPipe.WaitForConnection();

                    // Rechecked after waking so the wake-up connection is not given a sub-pipe
                    // name or a channel.
                    if (_isStopping)
                    {
                        break;
                    }

                    // A new name for every connection, derived from the main pipe name; the client
                    // must reconnect to it.
                    var _SubPipeName = PipeFactory.CreatePipeName(_serverPipeName);
                    // The name is written and the main pipe disconnected under a lock on the pipe
                    // object, freeing the pipe for the next WaitForConnection.
                    lock (_serverPipe)
                    {
                        PipeMessenger.WriteString(_serverPipe, _SubPipeName);
                        _serverPipe.Disconnect();
                    }

                    // Sub-pipe setup is queued to the thread pool so the loop goes straight back
                    // to waiting for the next client.
                    ThreadPool.QueueUserWorkItem(delegate { CreateConnection(_SubPipeName); });
                }

                _listenStopped = true;
            }
            catch (Exception e)
            {
                // Any exception ends the loop for good; there is no retry, and Start must be
                // called again.
                LogHost.GetLogger().GetLog().Error(Messages.GetString(5904), e);
            }
            finally
            {
                // Runs on every exit path, so Stop's wait on _exitEvent is released even after an
                // error.
                if (_serverPipe != null)
                {
                    PipeFactory.ClosePipe(_serverPipe);
                }
                _listenStopped = true;
                _exitEvent.Set();
            }
        }

        #endregion

        #region 为有客户端连接的管道建立新的连接

        /// <summary>
        /// 为有客户端连接的管道建立新的连接
        /// </summary>
        /// <param name="subPipeName">子管道名</param>
        private void CreateConnection(string subPipeName)
        {
            try
            {
                // Skips work queued just before Stop began, so no channel is added after Stop has
                // cleared the set.
                if (_isStopping)
                {
                    return;
                }

                var _CurPipe = PipeFactory.CreateServerPipe(subPipeName);
                if (_CurPipe == null)
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6350));
                    return;
                }

                var _newConn = new PipeChannel(_CurPipe, subPipeName, true, true);
                // Handlers are attached before PrepareConnection, so any callback it triggers
                // already has a target.
                _newConn.DisconnectEvent = OnConnectionDisconnected;
                _newConn.ReceiveMsgEvent = OnConnectionMessage;

                // On failure the channel is neither stored nor announced through ConnectedEvent.
                if (!_newConn.PrepareConnection())
                {
                    LogHost.GetLogger().GetLog().Error(Messages.GetString(6404));
                    return;
                }

                // The indexer overwrites any existing entry with the same name instead of failing.
                _connections[subPipeName] = _newConn;

                // 连接成功事件
                ConnectedEvent?.Invoke(subPipeName);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(6168), e);
            }
        }

        #endregion

        #region 回传消息包

        /// <summary>
        /// 回传消息包
        /// </summary>
        private void OnConnectionMessage(PipeChannel channel, IpcMsgPackage msg)
        {
            try
            {
                // _ClientPipeName is the sub-pipe name used as the dictionary key; subscriber
                // exceptions are logged here and do not reach the channel.
                ReceiveMsgEvent?.Invoke(channel._ClientPipeName, msg);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(6212), e);
            }
        }

        #endregion

        #region 断开与客户端的连接

        /// <summary>
        /// 断开与客户端的连接
        /// </summary>
        private void OnConnectionDisconnected(PipeChannel channel)
        {
            try
            {
                // The entry is removed before DisconnectEvent fires, so a subscriber calling
                // SendMsg with that name is refused.
                channel.Close();
                _connections.TryRemove(channel._ClientPipeName, out _);
                DisconnectEvent?.Invoke(channel._ClientPipeName);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error(Messages.GetString(6258), e);
            }
        }

        #endregion
    }
}
