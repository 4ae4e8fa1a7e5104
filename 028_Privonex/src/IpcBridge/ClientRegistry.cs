/*
 * Keeps a per-process registry of connected IPC clients, keyed by process id, along with each
 * client's version, app identifier and inner-server flag. It also holds per-process one-shot
 * callbacks for load-complete and start-parameter requests. PidByAppUnique is a reverse index onto
 * ClientInfoByPid, so lookups by app identifier go through a pid first. ClientLock guards the
 * client maps and HandlerLock guards the callback maps. RemoveClientByAppUnique clears both under
 * ClientLock, then HandlerLock. Any new code that needs both locks should take them in that same
 * order.
 */
#pragma warning disable CS0108,CS1591
using System;
using IpcHandlerSetup;

namespace IpcBridge
{
    internal class ClientRegistry
    {
        /// <summary>
        /// Serializes writes to both callback dictionaries. RemoveClientByAppUnique takes it while
        /// already holding ClientLock.
        /// </summary>
        private static object HandlerLock;
        /// <summary>
        /// Holds at most one pending load-complete callback per pid. A later Set call for the same
        /// pid replaces the earlier one.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<int, Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete>> LoadCompleteHandlers;
        private static System.Collections.Concurrent.ConcurrentDictionary<int, Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>>> StartParamHandlers;
        /// <summary>
        /// Reverse index from app identifier to pid. It is written only by SetAppUnique and cleared
        /// by RemoveClientByAppUnique.
        /// </summary>
        internal static System.Collections.Concurrent.ConcurrentDictionary<string, int> PidByAppUnique;
        /// <summary>
        /// The primary client table. The Set methods mutate entries in place, so callers of
        /// GetClientInfo see later changes to the object they hold.
        /// </summary>
        internal static System.Collections.Concurrent.ConcurrentDictionary<int, Privonex.Platform.Domain.Models.MIpcClientInfo> ClientInfoByPid;
        private static object ClientLock;
        
        /// <summary>
        /// Creates the pid's entry if it is missing, then records the version. The other fields of
        /// an existing entry are left untouched.
        /// </summary>
        internal static void SetClientVersion(int pid, int version)
        {
            try
            {
                lock (ClientRegistry.ClientLock)
                {
                    Privonex.Platform.Domain.Models.MIpcClientInfo info;
                    // The lookup runs inside ClientLock, so two Set calls for one new pid cannot
                    // each create a separate object and lose one of the writes.
                    info = ClientRegistry.GetClientInfo(pid);
                    if (info == null)
                    {
                        info = new Privonex.Platform.Domain.Models.MIpcClientInfo();
                        info.Pid = pid;
                    }
                    info.Version = version;
                    // Needed only for a newly created entry; an existing entry is already the
                    // stored object. Any exception is logged and swallowed, so callers never see a
                    // failure.
                    ClientRegistry.ClientInfoByPid[pid] = info;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109158), ex);
            }
        }
        
        /// <summary>
        /// Records the app identifier on the pid's entry and points the reverse index at that pid.
        /// If the pid had an earlier identifier, that key stays in PidByAppUnique.
        /// </summary>
        internal static void SetAppUnique(int pid, string appUnique)
        {
            try
            {
                lock (ClientRegistry.ClientLock)
                {
                    Privonex.Platform.Domain.Models.MIpcClientInfo info;
                    info = ClientRegistry.GetClientInfo(pid);
                    if (info == null)
                    {
                        info = new Privonex.Platform.Domain.Models.MIpcClientInfo();
                        info.Pid = pid;
                    }
                    info.AppUnique = appUnique;
                    ClientRegistry.ClientInfoByPid[pid] = info;
                    // Runs after the pid entry is stored. A null appUnique makes this indexer
                    // throw ArgumentNullException, which is caught and logged, and leaves
                    // AppUnique null on the stored entry with no reverse mapping.
                    ClientRegistry.PidByAppUnique[appUnique] = pid;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109182), ex);
            }
        }
        
        internal static void SetUseInnerServer(int pid, bool useInnerServer)
        {
            try
            {
                lock (ClientRegistry.ClientLock)
                {
                    Privonex.Platform.Domain.Models.MIpcClientInfo info;
                    info = ClientRegistry.GetClientInfo(pid);
                    if (info == null)
                    {
                        info = new Privonex.Platform.Domain.Models.MIpcClientInfo();
                        info.Pid = pid;
                    }
                    info.UseInnerServer = useInnerServer;
                    ClientRegistry.ClientInfoByPid[pid] = info;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109210), ex);
            }
        }
        
        /// <summary>
        /// Resolves appUnique to a pid and then to the client entry. If there is no entry, or a
        /// lookup throws, it returns 2. That is the same value OnClientConnected records when a
        /// client connects.
        /// </summary>
        internal static int GetClientVersion(string appUnique)
        {
            try
            {
                lock (ClientRegistry.ClientLock)
                {
                    Privonex.Platform.Domain.Models.MIpcClientInfo info;
                    info = ClientRegistry.GetClientInfoByAppUnique(appUnique);
                    if (info != null)
                    {
                        return info.Version;
                    }
                    return 2;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109250), ex);
                return 2;
            }
        }
        
        /// <summary>
        /// Reads without taking ClientLock, relying on the concurrent dictionary. It returns null
        /// when the pid is absent, because TryGetValue leaves info at its default.
        /// </summary>
        internal static Privonex.Platform.Domain.Models.MIpcClientInfo GetClientInfo(int pid)
        {
            try
            {
                Privonex.Platform.Domain.Models.MIpcClientInfo info;
                ClientRegistry.ClientInfoByPid.TryGetValue(pid, out info);
                return info;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(92044), ex);
                return null;
            }
        }
        
        /// <summary>
        /// Performs two separate lookups: identifier to pid, then pid to entry. A null appUnique
        /// throws inside TryGetValue, and the catch turns that into a logged null result.
        /// </summary>
        internal static Privonex.Platform.Domain.Models.MIpcClientInfo GetClientInfoByAppUnique(string appUnique)
        {
            try
            {
                int pid;
                if (ClientRegistry.PidByAppUnique.TryGetValue(appUnique, out pid))
                {
                    return ClientRegistry.GetClientInfo(pid);
                }
                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(92044), ex);
                return null;
            }
        }
        
        /// <summary>
        /// Has no try/catch, so an ArgumentNullException from a null appUnique reaches the caller.
        /// </summary>
        internal static void RemoveClientByAppUnique(string appUnique)
        {
            lock (ClientRegistry.ClientLock)
            {
                int pid;
                // If appUnique is absent, TryRemove leaves pid at 0, so the two removals below run
                // with key 0.
                ClientRegistry.PidByAppUnique.TryRemove(appUnique, out pid);
                Privonex.Platform.Domain.Models.MIpcClientInfo removed;
                ClientRegistry.ClientInfoByPid.TryRemove(pid, out removed);
                // Takes HandlerLock while ClientLock is held. This is the lock order the rest of
                // the class must follow.
                ClientRegistry.RemoveHandlers(pid);
            }
        }
        
        /// <summary>
        /// A null handler is ignored and any callback already stored for the pid is kept.
        /// </summary>
        internal static void SetLoadCompleteHandler(int pid, Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete> handler)
        {
            try
            {
                lock (ClientRegistry.HandlerLock)
                {
                    if (handler != null)
                    {
                        ClientRegistry.LoadCompleteHandlers[pid] = handler;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109274), ex);
            }
        }
        
        /// <summary>
        /// Removes and returns the callback in one atomic TryRemove, so each stored callback is
        /// handed out at most once. A second call returns null. No lock is taken here.
        /// </summary>
        internal static Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete> TakeLoadCompleteHandler(int pid)
        {
            try
            {
                Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete> handler;
                ClientRegistry.LoadCompleteHandlers.TryRemove(pid, out handler);
                return handler;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109324), ex);
                return null;
            }
        }
        
        /// <summary>
        /// Same rules as SetLoadCompleteHandler: a null handler is skipped, and a non-null one
        /// overwrites the pid's earlier handler.
        /// </summary>
        internal static void SetStartParamHandler(int pid, Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>> handler)
        {
            try
            {
                lock (ClientRegistry.HandlerLock)
                {
                    if (handler != null)
                    {
                        ClientRegistry.StartParamHandlers[pid] = handler;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109364), ex);
            }
        }
        
        /// <summary>
        /// One-shot retrieval, like TakeLoadCompleteHandler: it returns null when nothing is stored
        /// or when the handler has already been taken.
        /// </summary>
        internal static Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>> TakeStartParamHandler(int pid)
        {
            try
            {
                Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>> handler;
                ClientRegistry.StartParamHandlers.TryRemove(pid, out handler);
                return handler;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109410), ex);
                return null;
            }
        }
        
        /// <summary>
        /// Drops both kinds of callback for the pid. Absent entries are not an error.
        /// </summary>
        internal static void RemoveHandlers(int pid)
        {
            try
            {
                lock (ClientRegistry.HandlerLock)
                {
                    Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete> loadCompleteHandler;
                    ClientRegistry.LoadCompleteHandlers.TryRemove(pid, out loadCompleteHandler);
                    Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>> startParamHandler;
                    ClientRegistry.StartParamHandlers.TryRemove(pid, out startParamHandler);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.StringTable.Get(109446), ex);
            }
        }
        /// <summary>
        /// Creates both lock objects and all four maps before any static member runs.
        /// </summary>
        static ClientRegistry()
        {
            ClientRegistry.HandlerLock = Pro.Common.MyTools.NewGuid();
            ClientRegistry.LoadCompleteHandlers = new System.Collections.Concurrent.ConcurrentDictionary<int, Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete>>();
            ClientRegistry.StartParamHandlers = new System.Collections.Concurrent.ConcurrentDictionary<int, Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam>>>();
            ClientRegistry.PidByAppUnique = new System.Collections.Concurrent.ConcurrentDictionary<string, int>();
            ClientRegistry.ClientInfoByPid = new System.Collections.Concurrent.ConcurrentDictionary<int, Privonex.Platform.Domain.Models.MIpcClientInfo>();
            ClientRegistry.ClientLock = Pro.Common.MyTools.NewGuid();
        }
    }
}
