/*
 * Brings the application session up in a fixed order: initialize the shell, register IPC
 * callbacks, connect the IPC client, then fetch start parameters from the IPC service. Those
 * parameters seed the login caches and the access tokens for two SDKs, and each SDK's user is
 * fetched after its token is set. InitializeSession returns true or false instead of throwing, and
 * a false result can come from any stage. Losing the IPC connection later makes the shell exit
 * with an abnormal code.
 */
using StringLookup;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using static AppLogging.AppLog;

namespace App.Launcher
{
    /// <summary>
    /// 程序状态控制
    /// </summary>
    internal class Startup
    {
        /// <summary>
        /// Returns false on shell init failure, IPC init failure, a Failure start-param status, a
        /// null Body, an empty parameter dictionary, or any exception. It returns true otherwise,
        /// including when Param is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InitializeSession()
        {
            try
            {
                // The shell is initialized before anything IPC-related, so a false result here
                // leaves no IPC callbacks assigned.
                if (!Jw.Control.Shell.ShellManager.Init(true))
                {
                    Log.Print.Error(StringTable.Get(34));
                    return false;
                }

#region 连接IPC服务
                // Callbacks are assigned before IpcClient.Init is called, so they are already set
                // when the connection is made.
                Privonex.IPC.SDK.IpcClient.ConnectedEvent = OnIpcConnected;
                Privonex.IPC.SDK.IpcClient.DisconnectedEvent = OnIpcDisconnected;
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.AddAcc = AccountIpcHandlers.AccountIpcHandler.AddAccount;
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.AddAgent = AccountIpcHandlers.AccountIpcHandler.AddAccounts;
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.DeleteAcc = AccountIpcHandlers.AccountIpcHandler.DeleteAccount;
                Privonex.IPC.SDK.IpcClient.RecvEvent.Acc.AccIsUsing = AccountIpcHandlers.AccountIpcHandler.CheckAccountIsUsing;
                Privonex.IPC.SDK.IpcClient.RecvEvent.Soft.PayComplete = PaymentSessionIpc.PaymentSessionHandler.HandlePayComplete;
                Privonex.IPC.SDK.IpcClient.RecvEvent.Soft.UpdateSession = PaymentSessionIpc.PaymentSessionHandler.HandleUpdateSession;
                // The last argument evaluates to 1000 * 60 * 5 = 300000 milliseconds.
                if (!Privonex.IPC.SDK.IpcClient.Init(StringTable.Get(104), true, true, 1000 * 60 * 5 /*5min*/))
                {
                    Log.Print.Error(StringTable.Get(150));
                    return false;
                }
#endregion

                // Start parameters are the first request made once the client is initialized.
                var res = Privonex.IPC.SDK.IpcClient.Request.Soft.GetStartParam();
                if (res.Status == Privonex.IPC.Core.Enums.EIpcStatus.Failure)
                {
                    Log.Print.Error(StringTable.Get(204) + Pro.Common.MyJson.SerializeObject(res));
                    // On failure the host is told loading did not succeed, with Handle left unset
                    // on the request.
                    Privonex.IPC.SDK.IpcClient.Request.Soft.AppLoadComplete(new Privonex.IPC.SDK.Model.Soft.ReqAppLoadComplete() { Result = false });
                    return false;
                }
                if (res.Body == null)
                {
                    Log.Print.Error(StringTable.Get(280));
                    return false;
                }

                // A null Param skips all user setup and still returns true. A non-null but empty
                // dictionary returns false.
                if (res.Body.Param != null)
                {
                    Dictionary<string, string> paramDic = res.Body.Param;
                    if (paramDic != null && paramDic.Count > 0)
                    {
                        // Each token stays string.Empty when its key is absent from the
                        // parameters.
                        string ellanixToken = string.Empty;
                        if (paramDic.ContainsKey(StringTable.Get(346)))
                        {
                            ellanixToken = paramDic[StringTable.Get(346)];
                        }
                        string paccustomToken = string.Empty;
                        if (paramDic.ContainsKey(StringTable.Get(368)))
                        {
                            paccustomToken = paramDic[StringTable.Get(368)];
                        }
                        // The login info status is not checked. A null Body makes the name and
                        // password fields null through the null-conditional reads.
                        var userRes = Privonex.IPC.SDK.IpcClient.Request.Soft.GetLoginInfo();
                        Jw.Login.V4.Login.LocalUserCache = new Jw.Login.V4.MUserInfo()
                        {
                            Mobile = userRes.Body?.Name,
                            LoginName = userRes.Body?.Name,
                            LoginPwd = userRes.Body?.Pwd
                        };

                        // Each SDK's access token is set before the user fetch that follows it.
                        // The result of this GetUser call is not used.
                        Jw.SDK.Ellanix.V4.EllanixConfig.SetAccessToken(ellanixToken);
                        Jw.SDK.Ellanix.V4.User.GetUser();
                        Privonex.MainSDK.V2.Common.ApiConfigSet.SetAccessToken(paccustomToken);
                        var userInfoRes = new Privonex.MainSDK.V2.Api.UserService().GetUser();
                        // CurrrentUser is replaced only on Success; any other status leaves its
                        // previous value in place.
                        if (userInfoRes.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                        {
                            Privonex.AccountWarning.Client.Manager.UserManager.CurrrentUser = userInfoRes.body;
                        }
                        // The mobile parameter overrides CurrrentUser.Mobile only when a user is
                        // present, so after a failed user fetch it is ignored unless an earlier
                        // user was set.
                        if (paramDic.ContainsKey(StringTable.Get(394)))
                        {
                            var realMobile = paramDic[StringTable.Get(394)];
                            if (Privonex.AccountWarning.Client.Manager.UserManager.CurrrentUser != null)
                            {
                                Privonex.AccountWarning.Client.Manager.UserManager.CurrrentUser.Mobile = realMobile;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the sequence is logged and turned into a false return.
                Log.Print.Error(StringTable.Get(410), ex);
                return false;
            }
        }

        /// <summary>
        /// IPC连接已断开
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnIpcDisconnected()
        {
            try
            {
                // Every disconnect ends the shell with ExitCode.Abnormal; this handler makes no
                // reconnect attempt.
                Jw.Control.Shell.ShellManager.ToExit(Jw.Control.Shell.ExitCode.Abnormal);
            }
            catch (Exception ex)
            {
                Log.Print.Error(StringTable.Get(442), ex);
            }
        }

        /// <summary>
        /// IPC已连接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnIpcConnected()
        {
        }
    }

}
