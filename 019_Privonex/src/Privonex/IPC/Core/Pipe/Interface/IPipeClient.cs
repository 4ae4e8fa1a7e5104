/*
 * Contract for the client end of a pipe link, which connects, sends message packages and reports
 * incoming messages, handshake success and disconnection through events.
 */
using System;
using Privonex.IPC.Core.Model;

namespace Privonex.IPC.Core.Pipe.Interface
{
    public interface IPipeClient
    {
        event Action DisconnectEvent;

        event Action<IpcMsgPackage> ReceiveMsgEvent;

        event Action<string> HandshakeSuccessEvent;

        bool IsConnected();

        void Close();

        bool SendMsg(IpcMsgPackage aMsg);

        bool Connect(int aTimeout = -1);

        string ClientPipeName { get; set; }

        string ServerPipeName { get; set; }
    }
}
