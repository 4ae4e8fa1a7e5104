/*
 * Contract for the client end of a pipe link: it connects with an optional timeout and sends
 * IpcMsgPackage messages, then reports receipts, handshakes and disconnects through events.
 */
using Privonex.IPC.Model;
using System;

namespace Privonex.IPC.Pipe.Interface
{
    public interface IPipeClient
    {
        string ClientPipeName { get; set; }
        string ServerPipeName { get; set; }

        event Action DisconnectEvent;
        event Action<IpcMsgPackage> ReceiveMsgEvent;
        event Action<string> HandshakeSuccessEvent;

        void Close();
        bool Connect(int aTimeout = -1);
        bool IsConnected();
        bool SendMsg(IpcMsgPackage aMsg);
    }
}
