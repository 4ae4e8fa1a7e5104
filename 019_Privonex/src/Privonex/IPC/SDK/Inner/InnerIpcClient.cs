/*
 * Keeps one shared static pipe client for the process and routes its traffic into static handlers.
 * Init creates and connects it, incoming packages go to RecvEvent, and disconnects are forwarded
 * to DisconnectedEvent.
 */
using System;
using Privonex.IPC.Core;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.Inner.Request;
using Logging;

namespace Privonex.IPC.SDK.Inner;

public class InnerIpcClient
{
    private static Core.PipeClient _pipeClient;

    public static Action DisconnectedEvent;

    public static IpcRecv RecvEvent;

    public static IpcInnerClientRequest Request;

    static InnerIpcClient()
    {
        RecvEvent = new IpcRecv();
        Request = new IpcInnerClientRequest();
    }

    internal static Core.PipeClient GetPipeClient()
    {
        return _pipeClient;
    }

    /// <summary>
    /// Replaces the client without attaching the event handlers, and Init then skips creating one
    /// because the field is no longer null.
    /// </summary>
    internal static void SetPipeClient(Core.PipeClient value)
    {
        _pipeClient = value;
    }

    /// <summary>
    /// Returns true at once if already connected, otherwise tries Connect with aTimeout. Later
    /// calls reuse the first client and ignore new arguments. Exceptions are logged and return
    /// false.
    /// </summary>
    public static bool Init(string aServerName, bool aAutoReconnect = false, bool aPulse = true, int aTimeout = 300000)
    {
        try
        {
            if (_pipeClient == null)
            {
                _pipeClient = new Core.PipeClient(aServerName, aAutoReconnect, aPulse);
                // Handlers are attached only when the client is created, so repeated Init calls
                // subscribe just once.
                _pipeClient.DisconnectedEvent += Core_DisconnectedEvent;
                _pipeClient.ReceiveMsgEvent += Core_ReceiveMsgEvent;
            }

            if (_pipeClient.IsConnected()) return true;

            return _pipeClient.Connect(aTimeout);
        }
        catch (Exception ex)
        {
            LogHost.GetLogger().caprc4ydt().Error($"初始化失败", ex);
            return false;
        }
    }

    private static IpcResponse Core_ReceiveMsgEvent(IpcMsgPackage o)
    {
        try
        {
            // While disconnected, the NotConnect response is returned without calling RecvEvent.
            if (_pipeClient == null || !_pipeClient.IsConnected()) return IpcResponseLib.Client.NotConnect;

            return RecvEvent.RecvEvent(o);
        }
        catch (Exception ex)
        {
            LogHost.GetLogger().caprc4ydt().Error($"服务通信异常", ex);
            return IpcResponseLib.System.Error;
        }
    }

    private static void Core_DisconnectedEvent()
    {
        try
        {
            // Subscriber exceptions are logged and not passed back into the pipe client.
            DisconnectedEvent?.Invoke();
        }
        catch (Exception ex)
        {
            LogHost.GetLogger().caprc4ydt().Error($"通信断开事件异常", ex);
        }
    }
}
