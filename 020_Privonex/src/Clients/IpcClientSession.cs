/*
 * Holds the state the registry keeps for each client. This is the named pipe connection that
 * carries byte-array messages both ways, the connection info that supplies its pid and pipe guid,
 * and the lite client object that is closed on unregister. Each is a plain get/set pair with no
 * validation.
 */
using Privonex.IPC.Core.IpcLite;
using Privonex.IPC.Core.Models;
using NamedPipeWrapper;

namespace Clients
{
    internal class IpcClientSession
    {
        private NamedPipeConnection<byte[], byte[]> pipeConnection;

        private IpcClientConnInfo connInfo;

        private IpcClientLite client;


        internal NamedPipeConnection<byte[], byte[]> GetPipeConnection()
        {
            return this.pipeConnection;
        }

        internal void SetPipeConnection(NamedPipeConnection<byte[], byte[]> connection)
        {
            this.pipeConnection = connection;
        }

        internal IpcClientConnInfo GetConnInfo()
        {
            return this.connInfo;
        }

        internal void SetConnInfo(IpcClientConnInfo info)
        {
            this.connInfo = info;
        }

        internal IpcClientLite GetClient()
        {
            return this.client;
        }

        internal void SetClient(IpcClientLite value)
        {
            this.client = value;
        }
    }
}
