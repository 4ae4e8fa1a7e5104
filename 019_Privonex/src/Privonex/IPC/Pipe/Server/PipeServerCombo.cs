using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using Privonex.IPC.Model;
using Privonex.IPC.Pipe.Interface;
using PipeTransport;
using PipeUtils;
using Readers;
using Sessions;
using Writers;

namespace Privonex.IPC.Pipe.Server
{
    /// <summary>
    /// v1 server in Combo mode, the counterpart of PipeClientCombo: the handshake pipe hands each
    /// client its own name, then the server dials the client's pipe to send and waits on a sub
    /// pipe of that name to receive (as the v2 PipeServerCombo does).
    /// </summary>
    public class PipeServerCombo : IPipeServer
    {
        private readonly string _ServerPipeName;
        private readonly ConcurrentDictionary<string, PipeSession> _PipeDic = new ConcurrentDictionary<string, PipeSession>();
        private readonly ManualResetEventSlim _WaitServerThreadStopped = new ManualResetEventSlim(false);
        private NamedPipeServerStream _ServerPipe;
        private Thread _ServerThread;
        private volatile bool _IsStopping;
        private volatile bool _IsStarted;
        private int _Timeout = Timeout.Infinite;

        public event Action<string> ConnectedEvent;
        public event Action<string> DisconnectEvent;
        public event Action<string, IpcMsgPackage> ReceiveMsgEvent;

        public PipeServerCombo(string aServerPipeName)
        {
            _ServerPipeName = aServerPipeName;
        }

        public bool IsStarted()
        {
            return _IsStarted;
        }

        public bool Start()
        {
            try
            {
                if (string.IsNullOrEmpty(_ServerPipeName)) return false;
                if (_IsStarted && !Stop()) return false;
                _ServerPipe = PipeFactory.CreateServerPipe(_ServerPipeName);
                if (_ServerPipe == null) return false;
                _IsStopping = false;
                _IsStarted = true;
                _WaitServerThreadStopped.Reset();
                _ServerThread = new Thread(ServerWaitingConnection);
                _ServerThread.IsBackground = true;
                _ServerThread.Start();
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeServerCombo: start fail!", ex);
                return false;
            }
        }

        public bool Stop()
        {
            try
            {
                _IsStopping = true;
                foreach (var session in _PipeDic.Values.ToList())
                {
                    session.SafeStop();
                }
                _PipeDic.Clear();
                if (_ServerThread != null && _ServerThread.IsAlive)
                {
                    // wake the accept loop with a connection of our own, so it sees the stop flag
                    NamedPipeClientStream stopClient = PipeFactory.CreateClientPipe(_ServerPipeName, ".");
                    try
                    {
                        stopClient.Connect(2000);
                        _WaitServerThreadStopped.Wait(2000);
                    }
                    catch (Exception ex)
                    {
                        Logging.LogHost.GetLogger().GetLog().Error("PipeServerCombo: stop client fail", ex);
                    }
                    PipeFactory.ClosePipe(stopClient);
                }
                _IsStarted = false;
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeServerCombo: stop fail!", ex);
                return false;
            }
        }

        public bool SendMsg(string aConnPipeName, IpcMsgPackage aMsg)
        {
            if (aConnPipeName == null || !_PipeDic.TryGetValue(aConnPipeName, out var session)) return false;
            if (session.SendAction == null || !session.SendAction.IsValid()) return false;
            if (aMsg == null || aMsg.Head == null) return false;
            return session.SendAction.SendMsg(aMsg);
        }

        public bool Broadcast(IpcMsgPackage aMsg)
        {
            if (_PipeDic.Count == 0 || aMsg == null || aMsg.Head == null) return false;
            foreach (var session in _PipeDic.Values.ToList())
            {
                if (session.SendAction != null && session.SendAction.IsValid())
                {
                    session.SendAction.SendMsg(aMsg);
                }
            }
            return true;
        }

        public bool Close(string aConnPipeName)
        {
            if (aConnPipeName != null && _PipeDic.TryRemove(aConnPipeName, out var session))
            {
                session.SafeStop();
            }
            return true;
        }

        private void ServerWaitingConnection()
        {
            try
            {
                while (!_IsStopping)
                {
                    _ServerPipe.WaitForConnection();
                    if (_IsStopping) break;
                    string subPipeName = PipeFactory.CreatePipeName(_ServerPipeName);
                    PipeMessenger.WriteString(_ServerPipe, subPipeName);
                    _ServerPipe.Disconnect();
                    ThreadPool.QueueUserWorkItem(o => ClientManagerCallback((string)o), subPipeName);
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeServerCombo: server waiting connection fail!", ex);
            }
            finally
            {
                PipeFactory.ClosePipe(_ServerPipe);
                _WaitServerThreadStopped.Set();
            }
        }

        private void ClientManagerCallback(string aName)
        {
            try
            {
                if (_IsStopping) return;
                PipeSession session = new PipeSession();
                NamedPipeClientStream connPipe = PipeFactory.CreateClientPipe(string.Format(".\\{0}", aName), ".");
                PipeChannel sender = new PipeChannel(connPipe, aName, false, true);
                sender.OnServerDisconnectedEvent = o => OnDisconnected(o.ClientPipeName);
                if (!sender.Connect(_Timeout)) return;
                session.RegisterSendAction(sender);
                NamedPipeServerStream subPipe = PipeFactory.CreateServerPipe(aName);
                PipeReader receiver = new PipeReader(subPipe, aName, true, false);
                receiver.OnClientDisconnectEvent = o => OnDisconnected(o.ClientPipeName);
                receiver.OnRecvMsgEvent = (o, msg) => ReceiveMsgEvent?.Invoke(o.ClientPipeName, msg);
                if (!receiver.Start()) return;
                session.RegisterRecvAction(receiver);
                _PipeDic[aName] = session;
                ConnectedEvent?.Invoke(aName);
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeServerCombo: error processing client", ex);
            }
        }

        private void OnDisconnected(string aName)
        {
            if (_PipeDic.TryRemove(aName, out var session))
            {
                session.SafeStop();
                DisconnectEvent?.Invoke(aName);
            }
        }
    }
}
