/*
 * Sends each IPC request to a handler chosen by its action string. A fixed switch maps known
 * Account, Soft and Edit actions to static handlers. Any other action is looked up in a table of
 * handlers that clients register per process id. RegisterAction and RemoveRoutes change that table
 * under one lock, while RouteRequest reads it without locking. Missing requests, routes or
 * actions, and thrown exceptions, are returned as IpcResultError values.
 */
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Account;
using Privonex.IPC.SDK.MyEnums;
using Privonex.Platform.Client.Manager.IPC.Actions;
using Privonex.Platform.Domain.Common;
using Logging;
using Pro.Common;
using System;
using System.Collections.Concurrent;

namespace Privonex.Platform.Client.Manager.IPC
{
    public class RouteManager
    {
        /// <summary>
        /// Lets the check-then-add steps in RegisterAction and the removal in RemoveRoutes run one
        /// at a time.
        /// </summary>
        private static readonly object _objLock = MyTools.NewGuid();
        internal static ConcurrentDictionary<int, int> pendingIds = new ConcurrentDictionary<int, int>();
        internal static ConcurrentDictionary<string, int> nameIds = new ConcurrentDictionary<string, int>();

        /// <summary>
        /// The outer key is the client pid, the inner key is the action's ToString text, and the
        /// value is the handler for that pair.
        /// </summary>
        private static readonly ConcurrentDictionary<int, ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>>> _dicHandle
            = new ConcurrentDictionary<int, ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>>>();

        /// <summary>
        /// 注册路由
        /// </summary>
        internal static bool RegisterAction(int clientPid, EIpcSdkAction action, Func<IpcSdkRequest, IpcResult> dospt)
        {
            try
            {
                lock (_objLock)
                {
                    // The inner table for a pid is created on its first registration.
                    if (!_dicHandle.ContainsKey(clientPid))
                    {
                        _dicHandle[clientPid] = new ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>>();
                    }

                    // The first handler registered for a pid and action stays; registering the
                    // same pair again leaves it unchanged and still returns true.
                    if (!_dicHandle[clientPid].ContainsKey(action.ToString()))
                    {
                        _dicHandle[clientPid][action.ToString()] = dospt;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(RegisterAction), ex);
                return false;
            }
        }

        /// <summary>
        /// 取消注册
        /// </summary>
        internal static void RemoveRoutes(int clientPid)
        {
            try
            {
                lock (_objLock)
                {
                    // An unknown pid leaves dic null, so nothing happens; otherwise the removed
                    // inner table is also cleared.
                    _dicHandle.TryRemove(clientPid, out ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>> dic);
                    if (dic != null)
                    {
                        dic.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(RemoveRoutes), ex);
            }
        }

        /// <summary>
        /// Fixed action names are checked first and return at once, so a registered handler with
        /// the same name is never reached.
        /// </summary>
        internal static IpcResult RouteRequest(string action, IpcSdkRequest request)
        {
            try
            {
                if (action != null)
                {
                    // Matching is exact and case-sensitive, and each case returns the result of
                    // the handler it names.
                    switch (action)
                    {
                        case "Account.AddAccount":
                            return AccountAcction.HandleAddAccount(request);
                        case "Account.ChangeAccount":
                            return AccountAcction.HandleChangeAccount(request);
                        case "Account.UpdateCurrentAccount":
                            return AccountAcction.HandleUpdateCurrentAccount(request);
                        case "Account.SetAccTokenStatus":
                            return AccountAcction.HandleAccTokenStatus(request);
                        case "Account.GetList":
                            return AccountAcction.GetList(request);
                        case "Soft.BatchDownOpen":
                            return SoftAcction.RefreshMainWindow(request);
                        case "Soft.BatchPause":
                            return SoftAcction.OpenMainInnerPage(request);
                        case "Soft.BatchDelete":
                            return SoftAcction.OpenSecondaryInnerPage(request);
                        case "Soft.BatchCleanLocalCacheData":
                            return SoftAcction.NotifyPaymentComplete(request);
                        case "Soft.BatchRestore":
                            return SoftAcction.RefreshUserCache(request);
                        case "Soft.GetDownloadCright":
                            return SoftAcction.SetAutoStart(request);
                        case "Soft.ModifyStatus":
                            return SoftAcction.DisableAutoStart(request);
                        case "Soft.InvokeAppEvt":
                            return SoftAcction.GetAutoStartStatus(request);
                        case "Soft.OpenCostCount":
                            return SoftAcction.AddAutoRun(request);
                        case "Soft.GetRunAppDownLog":
                            return SoftAcction.RemoveAutoRun(request);
                        case "Soft.CheckUpAccount":
                            return SoftAcction.IsAutoRunEnabled(request);
                        case "Soft.TaskDownload":
                            return SoftAcction.Ping(request);
                        case "Soft.LocalPackage":
                            return SoftAcction.ActivateAppWindow(request);
                        case "Soft.LocalPakcageList":
                            return SoftAcction.GotoApp(request);
                        case "Soft.GetLoginInfo":
                            return SoftAcction.GetLoginInfo(request);
                        case "Soft.CheckAppExists":
                            return SoftAcction.CheckAppExists(request);
                        case "Edit.SetCurrentAccount":
                            return Privonex.Platform.Client.IPC.V1.Actions.EditAcction.SubmitEdit(request);
                        case "Edit.GetCurrentAccount":
                            return Privonex.Platform.Client.IPC.V1.Actions.EditAcction.GetEditBody(request);
                    }
                }

                // This point is reached when the action is null or matches no case.
                if (request == null)
                {
                    return IpcResultError.Request.DataIsNull;
                }
                // Handlers are found by the pid carried in the request, so only handlers
                // registered under that pid can run.
                _dicHandle.TryGetValue(request.Pid, out ConcurrentDictionary<string, Func<IpcSdkRequest, IpcResult>> value);
                if (value == null)
                {
                    return IpcResultError.Request.InvalidRouting;
                }

                // If the action is null but the pid has routes, ToString throws here, and the
                // catch below returns System.Error.
                value.TryGetValue(action.ToString(), out Func<IpcSdkRequest, IpcResult> ipcRequestHandle);
                if (ipcRequestHandle == null)
                {
                    return IpcResultError.Request.InvalidAction;
                }

                // The handler's own result is returned; an exception it throws is caught below and
                // becomes System.Error.
                return ipcRequestHandle(request);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(nameof(RouteRequest), ex);
                return IpcResultError.System.Error;
            }
        }
    }
}
