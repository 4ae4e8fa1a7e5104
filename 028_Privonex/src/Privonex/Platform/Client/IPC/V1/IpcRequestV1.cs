/*
 * Sends outgoing IPC requests to other processes identified by a pipe name, grouped into the
 * nested Account and Soft classes. Each method wraps one call to IpcServerHost.IpcServerBootstrap
 * or InnerServerProxy.Server with a fixed EIpcSdkAction and the caller's payload. Any exception is
 * logged and turned into IpcResultError.System.Error, so callers get a result rather than an
 * exception. The Account methods and SendSoftSession always use the bootstrap server. The Route
 * methods first look the pipe name up in IpcBridge.ClientRegistry and pick the inner server or the
 * bootstrap server from the entry's UseInnerServer flag.
 */
using System;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.MyEnums;
using Privonex.Platform.Domain.Models;

namespace Privonex.Platform.Client.IPC.V1
{
    /// <summary>
    /// Holds no state, and every method is static and self-contained, so calls can be made in any
    /// order.
    /// </summary>
    public class IpcRequestV1
    {
        /// <summary>
        /// None of the account requests consults the client registry; all of them go through the
        /// bootstrap server.
        /// </summary>
        public class Account
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult AddAccount(string pipename,
                Privonex.IPC.SDK.Models.Account.Req_AddAccount req)
            {
                try
                {
                    // The result is whatever SendRequestNoWait returns, an untyped IpcResult with
                    // no reply payload.
                    return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                        EIpcSdkAction.Account_AddAccount, req);
                }
                catch (Exception ex)
                {
                    // AddAccount and AddAgentAccount log the same string-table entry, so the log
                    // alone does not tell the two apart.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(102242), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult AddAgentAccount(string pipename,
                Privonex.IPC.SDK.Models.Account.Req_AddAgentAccount req)
            {
                try
                {
                    // Same shape as AddAccount, but tagged Account_AddAgent and carrying the agent
                    // request model.
                    return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                        EIpcSdkAction.Account_AddAgent, req);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(102242), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult DeleteAccount(string pipename,
                Privonex.IPC.SDK.Models.Account.Req_DeleteAccount req)
            {
                try
                {
                    return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                        EIpcSdkAction.Account_DeleteAccount, req);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(141066), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult<Privonex.IPC.SDK.Models.Account.Res_AccountIsUsing> IsAccountUsing(
                string pipename,
                Privonex.IPC.SDK.Models.Account.Req_AccountIsUsing req, int timeout = 0)
            {
                try
                {
                    // SendRequestTyped yields a reply typed as Res_AccountIsUsing; the timeout is
                    // passed through unchanged and defaults to 0.
                    return IpcServerHost.IpcServerBootstrap.SendRequestTyped<Privonex.IPC.SDK.Models.Account
                        .Res_AccountIsUsing>(
                        pipename,
                        EIpcSdkAction.Account_AccountIsUsing, req, timeout);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(141096), ex);
                    // The error is wrapped in the generic result type so the return type matches
                    // the success path.
                    return new IpcResult<Privonex.IPC.SDK.Models.Account.Res_AccountIsUsing>(IpcResultError.System.Error);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult<Privonex.IPC.SDK.Models.Account.Res_AccountBusy> QueryAccountBusy(string pipename,
                Privonex.IPC.SDK.Models.Account.Req_AccountBusy req, int timeout = 0)
            {
                try
                {
                    // Same typed pattern as IsAccountUsing, tagged Account_Busy, with the timeout
                    // forwarded the same way.
                    return IpcServerHost.IpcServerBootstrap.SendRequestTyped<Privonex.IPC.SDK.Models.Account
                        .Res_AccountBusy>(pipename,
                        EIpcSdkAction.Account_Busy, req, timeout);
                }
                catch (Exception ex)
                {
                    // Shares its log entry with WriteAccount.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(102340), ex);
                    return new IpcResult<Privonex.IPC.SDK.Models.Account.Res_AccountBusy>(IpcResultError.System.Error);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult WriteAccount(string pipename,
                Privonex.IPC.SDK.Models.Account.Req_AccountWrite req)
            {
                try
                {
                    // Unlike the two query methods above, WriteAccount has no typed reply and no
                    // timeout parameter.
                    return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                        EIpcSdkAction.Account_AccountWrite, req);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(102340), ex);
                    return IpcResultError.System.Error;
                }
            }
        }

        /// <summary>
        /// The Route methods send a null payload and choose the transport per client, while
        /// SendSoftSession and CompleteSoftPayment always use the bootstrap server.
        /// </summary>
        public class Soft
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult CompleteSoftPayment(string pipename,
                Privonex.IPC.SDK.Models.Soft.Req_PaymentComplete req)
            {
                try
                {
                    return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                        EIpcSdkAction.Soft_PaymentComplete, req);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(102402), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult RouteSoftRequest(string pipename)
            {
                try
                {
                    // The pipe name is used as the app-unique key for the client registry; an
                    // unregistered name returns Server.NotStart without sending anything.
                    var data = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(pipename);
                    if (data == null)
                        return IpcResultError.Server.NotStart;

                    // UseInnerServer selects the transport: true sends through InnerServerProxy
                    // and false through the bootstrap server. Both carry Soft_GetEditInfo with a
                    // null payload.
                    if (data.UseInnerServer)
                        return
                            InnerServerProxy.Server.SendRequestNoWait(
                                pipename, EIpcSdkAction.Soft_GetEditInfo, null);
                    else
                        return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                            EIpcSdkAction.Soft_GetEditInfo, null);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(140982), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult RouteSoftQuery(string pipename)
            {
                try
                {
                    // Routing is identical to RouteSoftRequest; only the action differs, here
                    // Soft_GetCustomInfo.
                    var data = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(pipename);
                    if (data == null)
                        return IpcResultError.Server.NotStart;

                    if (data.UseInnerServer)
                        return
                            InnerServerProxy.Server.SendRequestNoWait(
                                pipename, EIpcSdkAction.Soft_GetCustomInfo, null);
                    else
                        return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                            EIpcSdkAction.Soft_GetCustomInfo, null);
                }
                catch (Exception ex)
                {
                    // Shares its log entry with RouteSoftStatus.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(141000), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult RouteSoftStatus(string pipename)
            {
                try
                {
                    var data = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(pipename);
                    if (data == null)
                        return IpcResultError.Server.NotStart;

                    // The same registry-driven choice again, this time carrying Soft_GetUsedInfo.
                    if (data.UseInnerServer)
                        return
                            InnerServerProxy.Server.SendRequestNoWait(
                                pipename, EIpcSdkAction.Soft_GetUsedInfo, null);
                    else
                        return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                            EIpcSdkAction.Soft_GetUsedInfo, null);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(141000), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult RouteSoftWithFlag(string pipename, int pid = 0)
            {
                try
                {
                    var data = IpcBridge.ClientRegistry.GetClientInfoByAppUnique(pipename);
                    if (data == null)
                        return IpcResultError.Server.NotStart;

                    // Soft_KillClientAllProcess goes through whichever server the registry entry
                    // selects, together with the pid.
                    if (data.UseInnerServer)
                        return
                            InnerServerProxy.Server.SendRequest(
                                pipename, EIpcSdkAction.Soft_KillClientAllProcess, null, pid);
                    else
                        return IpcServerHost.IpcServerBootstrap.SendRequest(pipename,
                            EIpcSdkAction.Soft_KillClientAllProcess, null, pid);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(141128), ex);
                    return IpcResultError.System.Error;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static IpcResult SendSoftSession(string pipename, Privonex.MainSDK.V2.ResSession req)
            {
                try
                {
                    return IpcServerHost.IpcServerBootstrap.SendRequestNoWait(pipename,
                        EIpcSdkAction.Soft_UpdateSession, req);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.Get(140904), ex);
                    return IpcResultError.System.Error;
                }
            }
        }
    }
}
