using System.Collections.Concurrent;
using System.Linq;
using Privonex.IPC.Model;

namespace Clients
{
    /// <summary>
    /// v1 clients that finished the ACK handshake, keyed by their connection pipe name.
    /// </summary>
    internal class ClientRegistry
    {
        private readonly ConcurrentDictionary<string, IpcClientInfo> _clients = new ConcurrentDictionary<string, IpcClientInfo>();

        internal IpcClientInfo GetCacheByName(string aPipeName)
        {
            if (string.IsNullOrEmpty(aPipeName)) return null;
            _clients.TryGetValue(aPipeName, out var info);
            return info;
        }

        internal IpcClientInfo GetCacheByPid(int aPid)
        {
            return _clients.Values.FirstOrDefault(o => o.Pid == aPid);
        }

        /// <summary>
        /// Binds the pid from the ACK reply to the pipe name.
        /// </summary>
        internal IpcClientInfo UpdateAppInfo(string aPipeName, int aPid)
        {
            if (string.IsNullOrEmpty(aPipeName)) return null;
            var info = _clients.GetOrAdd(aPipeName, n => new IpcClientInfo { PipeName = n, Pid = aPid });
            info.Pid = aPid;
            return info;
        }

        internal IpcClientInfo RemoveCache(string aPipeName)
        {
            if (string.IsNullOrEmpty(aPipeName)) return null;
            _clients.TryRemove(aPipeName, out var info);
            return info;
        }

        internal void Clear()
        {
            _clients.Clear();
        }
    }
}
