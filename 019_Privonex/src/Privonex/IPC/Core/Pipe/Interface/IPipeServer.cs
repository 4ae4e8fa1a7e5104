/*
 * Contract for a pipe server that starts and stops, addresses each connection by its pipe name
 * string and sends to one connection or broadcasts.
 */
using System;
using Privonex.IPC.Core.Model;

namespace Privonex.IPC.Core.Pipe.Interface
{
    public interface IPipeServer
    {
        event Action<string> ConnectedEvent;

        event Action<string> DisconnectEvent;

        /// <summary>
        /// The string argument names the connection the message came from, matching what SendMsg
        /// and Close take.
        /// </summary>
        event Action<string, IpcMsgPackage> ReceiveMsgEvent;

        bool Broadcast(IpcMsgPackage aMsg);

        bool IsStarted();

        bool SendMsg(string aConnPipeName, IpcMsgPackage aMsg);

        bool Close(string aConnPipeName);

        bool Start();

        bool Stop();
    }
}
