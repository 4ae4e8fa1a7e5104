using System.Collections.Concurrent;
using System.Linq;
using Privonex.IPC.Core.Model;

namespace Privonex.IPC.Core.Mgr
{
    /// <summary>
    /// Clients that finished the ACK handshake, keyed by their connection pipe name.
    /// </summary>
    internal class ClientRegistry
    {
        private readonly ConcurrentDictionary<string, IpcClientInfo> _clients = new ConcurrentDictionary<string, IpcClientInfo>();

        internal IpcClientInfo GetByName(string aPipeName)
        {
            if (string.IsNullOrEmpty(aPipeName)) return null;
            _clients.TryGetValue(aPipeName, out var info);
            return info;
        }

        internal IpcClientInfo GetByPid(int aPid)
        {
            return _clients.Values.FirstOrDefault(o => o.Pid == aPid);
        }

        /// <summary>
        /// Registers the pipe with the pid from the ACK reply; an existing entry is kept and its pid updated.
        /// </summary>
        internal IpcClientInfo CreateNotExistClientInfo(string aPipeName, int aPid)
        {
            if (string.IsNullOrEmpty(aPipeName)) return null;
            var info = _clients.GetOrAdd(aPipeName, n => new IpcClientInfo { PipeName = n, Pid = aPid });
            info.Pid = aPid;
            return info;
        }

        internal IpcClientInfo RemoveByName(string aPipeName)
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
