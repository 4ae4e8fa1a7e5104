/*
 * Contract for the server end of pipe links, where each connection is keyed by its pipe name
 * string in the events and in the send and close calls, alongside broadcast and start and stop
 * control.
 */
using Privonex.IPC.Model;
using System;

namespace Privonex.IPC.Pipe.Interface
{
    public interface IPipeServer
    {
        event Action<string> ConnectedEvent;
        event Action<string> DisconnectEvent;
        event Action<string, IpcMsgPackage> ReceiveMsgEvent;

        bool Broadcast(IpcMsgPackage aMsg);
        bool Close(string aConnPipeName);
        bool IsStarted();
        bool SendMsg(string aConnPipeName, IpcMsgPackage aMsg);
        bool Start();
        bool Stop();
    }
}
