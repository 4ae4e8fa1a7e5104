/*
 * Keeps two maps of connected IPC clients: pipe guid to process id, and process id to session.
 * Register writes both maps under one lock. Lookups by pid, by guid and by pipe connection id read
 * under that same lock, so a reader never sees one map updated without the other. Unregister
 * removes the session by pid, closes its client, and then drops the guid entry it finds through
 * the session's own connection info. Missing entries come back as null, or as 0 for a pid.
 */
using Clients;
using System;
using System.Collections.Concurrent;

namespace Connections
{
    internal class IpcClientRegistry
    {
        /// <summary>
        /// A guid lookup goes through this map to a pid and then into sessionsByPid.
        /// </summary>
        private readonly ConcurrentDictionary<string, int> pidByPipeGuid;

        private readonly ConcurrentDictionary<int, IpcClientSession> sessionsByPid;

        private readonly object syncRoot;

        public IpcClientRegistry()
        {
            this.pidByPipeGuid = new ConcurrentDictionary<string, int>();
            this.sessionsByPid = new ConcurrentDictionary<int, IpcClientSession>();
            // The lock object is a freshly generated string, distinct for each registry instance.
            this.syncRoot = Identity.IdGenerator.NewId();
        }

        /// <summary>
        /// Both writes overwrite any existing entry, so registering a pid again replaces the
        /// earlier session. The session's conn info must be set first, or GetConnInfo().Pid throws.
        /// </summary>
        internal void Register(string pipeGuid, IpcClientSession session)
        {
            lock (this.syncRoot)
            {
                this.pidByPipeGuid[pipeGuid] = session.GetConnInfo().Pid;
                this.sessionsByPid[session.GetConnInfo().Pid] = session;
            }
        }

        internal IpcClientSession GetByPid(int pid)
        {
            IpcClientSession result;
            try
            {
                lock (this.syncRoot)
                {
                    if (this.sessionsByPid == null || this.sessionsByPid.Count == 0)
                    {
                        result = null;
                    }
                    else
                    {
                        IpcClientSession session = null;
                        this.sessionsByPid.TryGetValue(pid, out session);
                        result = session;
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error("获取 IpcClientList 发生异常", ex);
                result = null;
            }
            return result;
        }

        internal IpcClientSession GetByPipeGuid(string pipeGuid)
        {
            IpcClientSession result;
            lock (this.syncRoot)
            {
                int pid;
                IpcClientSession session;
                // Both lookups must succeed, so a guid whose pid has no session yields null.
                if (this.pidByPipeGuid.TryGetValue(pipeGuid, out pid) && this.sessionsByPid.TryGetValue(pid, out session))
                {
                    result = session;
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Pid of the session on the given pipe connection, or 0 when none is registered.
        /// </summary>
        internal int GetPidByConnectionId(int connectionId)
        {
            lock (this.syncRoot)
            {
                // Scans every session in turn and skips sessions with no pipe connection yet; the
                // first match wins.
                foreach (var pair in this.sessionsByPid)
                {
                    if (pair.Value.GetPipeConnection() != null && pair.Value.GetPipeConnection().Id == connectionId)
                    {
                        return pair.Key;
                    }
                }
            }
            return 0;
        }

        internal IpcClientSession Unregister(int pid)
        {
            IpcClientSession result;
            try
            {
                lock (this.syncRoot)
                {
                    if (this.sessionsByPid == null || this.sessionsByPid.Count == 0)
                    {
                        result = null;
                    }
                    else
                    {
                        IpcClientSession session;
                        // An absent pid leaves session null, so neither map is touched further.
                        this.sessionsByPid.TryRemove(pid, out session);
                        if (session == null)
                        {
                            result = null;
                        }
                        else
                        {
                            if (session.GetClient() != null)
                            {
                                // Closing runs inside the lock and try. If it throws, the pid
                                // entry is already removed but the guid entry stays, and the
                                // caller gets null.
                                session.GetClient().ToClose();
                            }
                            string pipeGuid = session.GetConnInfo().PipeGuid;
                            int removedPid;
                            this.pidByPipeGuid.TryRemove(pipeGuid, out removedPid);
                            result = session;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LoggerProvider.GetLogger().GetLog().Error("移除 IpcClientList 发生异常", ex);
                result = null;
            }
            return result;
        }
    }
}
