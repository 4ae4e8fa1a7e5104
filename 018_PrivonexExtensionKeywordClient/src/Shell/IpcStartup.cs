/*
 * Sets up this client's IPC link with the host shell and loads its startup state. Init first
 * initialises the shell IPC layer, then wires connection events and the account and software
 * request handlers onto IpcClient. It then initialises IpcClient and asks the host for start
 * parameters. Those parameters fill AppGlobal (unique id, host handle, default account) and the
 * API access token, after which the current user is fetched and permissions are refreshed. Any
 * failed step makes Init return false, and a dropped connection requests a shell exit.
 */
using Privonex.ClientShell.V2.Shell.Manager;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Privonex.ExtensionKeyword.Client.Shell
{
    internal class IpcStartup
    {
        /// <summary>
        /// Returns true only when every step succeeds and the start parameters are non-empty.
        /// Failures return false rather than throwing and are logged, except the empty-parameter
        /// case, which returns false silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Init()
        {
            try
            {
                if (!Privonex.ClientShell.V2.Shell.ClientShellHelper.InitIpc(true))
                {
                    Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(34));
                    return false;
                }
                // Handlers are set before IpcClient.Init is called, and plain assignment replaces
                // any delegate previously stored in these members rather than adding to it.
                Privonex.IPC.SDK.IpcClient.ConnectedEvent = new Action(OnConnected);
                Privonex.IPC.SDK.IpcClient.DisconnectedEvent = new Action(OnDisconnected);
                Privonex.IPC.SDK.IpcClient.RecvEvent.Soft.PayComplete = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqPayComplete>(IpcHandlers.SoftIpcHandler.OnPayComplete);
                Privonex.IPC.SDK.IpcClient.RecvEvent.Soft.UpdateSession = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Soft.ReqUpdateSession>(IpcHandlers.SoftIpcHandler.OnUpdateSession);
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.AccIsBusy = new Func<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAccIsBusy, Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Acc.ResAccIsBusy>>(IpcHandlers.AccountIpcHandler.OnAccIsBusy);
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.AddAcc = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAddAcc>(IpcHandlers.AccountIpcHandler.OnAddAcc);
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.DeleteAcc = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqDeleteAcc>(IpcHandlers.AccountIpcHandler.OnDeleteAcc);
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.AddAgent = new Action<Privonex.IPC.SDK.Model.IpcReqHead, Privonex.IPC.SDK.Model.Acc.ReqAddAgent>(IpcHandlers.AccountIpcHandler.OnAddAgent);
                if (!Privonex.IPC.SDK.IpcClient.Init(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(136), true, true, 300000))
                {
                    Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(182));
                    return false;
                }
                Privonex.IPC.SDK.Model.IpcResult<Privonex.IPC.SDK.Model.Soft.ResGetStartParam> startResult = Privonex.IPC.SDK.IpcClient.Request.Soft.GetStartParam(0);
                // On Failure the whole result is serialized into the log, and the host is told
                // loading failed via AppLoadComplete with Result false before returning.
                if (startResult.Status == Privonex.IPC.Core.Enums.EIpcStatus.Failure)
                {
                    Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(262) + Pro.Common.MyJson.SerializeObject(startResult));
                    Privonex.IPC.SDK.IpcClient.Request.Soft.AppLoadComplete(new Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete
                    {
                        Result = false
                    });
                    return false;
                }
                if (startResult.Body == null)
                {
                    Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(338));
                    return false;
                }
                if (startResult.Body != null)
                {
                    // Each known key is optional, and a missing key leaves the matching AppGlobal
                    // value as it was. A null or empty dictionary, however, aborts startup with
                    // false.
                    Dictionary<string, string> startParams = startResult.Body.Param;
                    if (startParams != null && startParams.Count > 0)
                    {
                        if (startParams.ContainsKey(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(404)))
                        {
                            Privonex.ExtensionKeyword.Common.AppGlobal.AppUnique = startParams[eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(404)];
                        }
                        if (startParams.ContainsKey(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(426)))
                        {
                            // The handle text is converted with MyConvert.ToInt, so it passes
                            // through a 32-bit int before becoming an IntPtr.
                            Privonex.ExtensionKeyword.Common.AppGlobal.HostHandle = new IntPtr(Pro.Common.MyConvert.ToInt(startParams[eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(426)]));
                        }
                        // The access token is always set, even when its key is absent, in which
                        // case an empty string is stored. It is set before GetUser runs.
                        string accessToken = string.Empty;
                        if (startParams.ContainsKey(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(472)))
                        {
                            accessToken = startParams[eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(472)];
                        }
                        Privonex.MainSDK.V2.Common.ApiConfigSet.SetAccessToken(accessToken);
                        Privonex.MainSDK.V2.Result<Privonex.MainSDK.V2.MyModels.User.MUserCache> userResult = new Privonex.MainSDK.V2.Api.UserService().GetUser();
                        // A failed user lookup is not fatal: CurrentUser keeps its previous value
                        // and startup continues.
                        if (userResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                        {
                            Privonex.ExtensionKeyword.Common.AppGlobal.CurrentUser = userResult.body;
                        }
                        if (startParams.ContainsKey(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(498)))
                        {
                            Privonex.ExtensionKeyword.Common.AppGlobal.DefaultAccID = Pro.Common.MyConvert.ToLong(startParams[eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(498)]);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // Permissions are refreshed only after the start parameters and the user have been
                // loaded.
                Privonex.ExtensionKeyword.Client.Common.MainManager.RefreshPermission(false);
                return true;
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(526), ex);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnDisconnected()
        {
            try
            {
                // Losing the IPC connection asks the shell's exit manager to exit with the
                // TcpDisconnect code and an empty message; an exception from that call is only
                // logged.
                ShellExitManager.ToExit(ExitCode.TcpDisconnect, "");
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(558), ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnConnected()
        {
        }
    }
}
