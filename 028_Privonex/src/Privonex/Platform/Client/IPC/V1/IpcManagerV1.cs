/*
 * Routes incoming IPC action strings to handlers and keeps a per-process table of extra handlers.
 * Dispatch first compares the action string against a fixed list of string-table entries, each
 * bound to a static method of AccountAcction, SoftAcction or EditAcction. Only when none of them
 * matches does it look the request's Pid up in the shared _routing map, and then the action name
 * in that process's inner map. RegisterAction fills that map and UnregisterRoutes drops a whole
 * process's entry, both under one shared lock. CheckPrerequisites starts the host IPC server and
 * then the inner server, and reports false on the first one that fails.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.MyEnums;
using Privonex.Platform.Client.IPC.V1.Actions;
using Pro.Common;

namespace Privonex.Platform.Client.IPC.V1
{
    public class IpcManagerV1
    {
        /// <summary>
        /// Monitor shared by RegisterAction and UnregisterRoutes so that a check-then-add on
        /// _routing cannot interleave with a removal; Dispatch reads the map without taking it.
        /// </summary>
        private static object _lockObj = Pro.Common.MyTools.NewGuid();

        /// <summary>
        /// The inner key is the action enum's ToString name; for example, registering
        /// Account_AddAccount for pid 42 stores the handler at _routing[42]["Account_AddAccount"].
        /// </summary>
        private static ConcurrentDictionary<int, ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>>>
            _routing = new ConcurrentDictionary<int, ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>>>(); //"进程":{"动作":"响应处理函数"}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckPrerequisites()
        {
            bool bln;
            // The host server must start before the inner server is tried; if it fails, the error
            // is logged and the inner server is never started.
            bln = IpcServerHost.IpcServerBootstrap.TryStartServer() == false;
            if (bln)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(100970));
                return false;
            }

            bln = InnerServerProxy.Server.TryStart() == false;
            if (bln)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(101040));
                return false;
            }

            // True only when both servers report a successful start.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RegisterAction(int pid, EIpcSdkAction action,
            Func<IpcSdkRequest, IpcResult> handle)
        {
            try
            {
                lock (_lockObj)
                {
                    // The inner map is created lazily on the first registration for a pid.
                    if (!_routing.ContainsKey(pid))
                        _routing[pid] = new ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>>();

                    // First registration wins: a later handler for the same pid and action is
                    // ignored, and the method still returns true.
                    if (!_routing[pid].ContainsKey(action.ToString()))
                        _routing[pid][action.ToString()] = handle;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false rather than propagated to the
                // caller.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(101116), ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UnregisterRoutes(int pid)
        {
            try
            {
                lock (_lockObj)
                {
                    // Removes the pid's inner map and then empties it, so a reference Dispatch
                    // took earlier finds no handler afterwards; an unknown pid leaves dic null and
                    // nothing happens.
                    _routing.TryRemove(pid, out var dic);
                    dic?.Clear();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IpcResult Dispatch(string actionstr, IpcSdkRequest req)
        {
            try
            {
                #region 处理情况
                // The fixed table is checked before the null check on req and before any
                // per-process route. A matching string therefore reaches its static handler even
                // with a null req, and a registered route with the same name is never used.
                if (actionstr == ErrorCodes.StringTable.Get(101136))
                    return AccountAcction.AddAccount(req);
                if (actionstr == ErrorCodes.StringTable.Get(101176))
                    return AccountAcction.ChangeAccount(req);
                if (actionstr == ErrorCodes.StringTable.Get(101222))
                    return AccountAcction.UpdateCurrentAccount(req);
                if (actionstr == ErrorCodes.StringTable.Get(101282))
                    return AccountAcction.UpdateAccountTokenStatus(req);
                if (actionstr == ErrorCodes.StringTable.Get(101336))
                    return AccountAcction.GetAccountList(req);
                if (actionstr == ErrorCodes.StringTable.Get(101370))
                    return AccountAcction.GetAccountBusy(req);
                if (actionstr == ErrorCodes.StringTable.Get(101398))
                    return AccountAcction.WriteAccount(req);
                if (actionstr == ErrorCodes.StringTable.Get(101428))
                    return SoftAcction.RefreshMainWindow(req);
                if (actionstr == ErrorCodes.StringTable.Get(101462))
                    return SoftAcction.OpenAppStore(req);
                if (actionstr == ErrorCodes.StringTable.Get(101500))
                    return SoftAcction.OpenAddAccount(req);
                if (actionstr == ErrorCodes.StringTable.Get(101544))
                    return SoftAcction.NotifyPaymentComplete(req);
                if (actionstr == ErrorCodes.StringTable.Get(101588))
                    return SoftAcction.RefreshUserPages(req);
                if (actionstr == ErrorCodes.StringTable.Get(101626))
                    return SoftAcction.SetStartupEnabled(req);
                if (actionstr == ErrorCodes.StringTable.Get(101660))
                    return SoftAcction.SetStartupDisabled(req);
                if (actionstr == ErrorCodes.StringTable.Get(101700))
                    return SoftAcction.GetStartupStatus(req);
                if (actionstr == ErrorCodes.StringTable.Get(101742))
                    return SoftAcction.AddAutoRun(req);
                if (actionstr == ErrorCodes.StringTable.Get(101776))
                    return SoftAcction.RemoveAutoRun(req);
                if (actionstr == ErrorCodes.StringTable.Get(101816))
                    return SoftAcction.IsAutoRunEnabled(req);
                if (actionstr == ErrorCodes.StringTable.Get(101858))
                    return SoftAcction.Ping(req);
                if (actionstr == ErrorCodes.StringTable.Get(101890))
                    return SoftAcction.ActivateAppWindow(req);
                if (actionstr == ErrorCodes.StringTable.Get(101936))
                    return SoftAcction.GotoApp(req);
                if (actionstr == ErrorCodes.StringTable.Get(101964))
                    return SoftAcction.GetLoginInfo(req);
                if (actionstr == ErrorCodes.StringTable.Get(102002))
                    return SoftAcction.QueryAppExists(req);
                if (actionstr == ErrorCodes.StringTable.Get(102040))
                    return EditAcction.SubmitEdit(req);
                if (actionstr == ErrorCodes.StringTable.Get(102068))
                    return EditAcction.GetEditBody(req);
                #endregion

                // Only the per-process path below needs req, because it reads req.Pid.
                if (req == null) return IpcResultError.Request.DataIsNull;

                _routing.TryGetValue(req.Pid, out var dic);
                if (dic == null) return IpcResultError.Request.InvalidRouting;

                // The lookup uses the raw string, so it must equal the enum name that
                // RegisterAction stored. A null actionstr that gets this far throws here and ends
                // in the catch below.
                dic.TryGetValue(actionstr.ToString(), out var func);
                if (func == null) return IpcResultError.Request.InvalidAction;

                return func(req);
            }
            catch (Exception ex)
            {
                // Exceptions from any handler, fixed or registered, are logged and turned into the
                // generic system error.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(29862), ex);
                return IpcResultError.System.Error;
            }
        }
    }
}
