/*
 * Holds one process-wide IPC client for the shell and wraps its calls. Initialize must succeed
 * before any request: it builds the client, hooks the receive callback and a disconnect handler,
 * then connects, and only after that sets the started flag. Request, Request2 and RequestNoWait
 * each check that flag and the live connection first, returning a not-started result instead of
 * throwing, and turn any exception into a logged system-error result. Losing the server connection
 * ends the whole process through ShellExitManager.
 */
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.MyEnums;
using System;
using System.Reflection;

namespace Privonex.ClientShell.IPC
{
    public class ShellIpc
    {
        /// <summary>
        /// Static and shared by every caller; it is assigned before connecting, so it stays set
        /// even when the connect attempt fails.
        /// </summary>
        private static IpcSdkClient Client;
        /// <summary>
        /// Set only after a successful connect and never reset in this class, which is why the
        /// request methods also check Client.IsConnected.
        /// </summary>
        private static bool IsStart { get; set; }

        #region << Initial Method >>
        public static bool Initialize(Func<IpcSdkRequest, IpcResult> aIpcReceiveCallback)
        {
            try
            {
                Client = new IpcSdkClient("ClientShell", true, true);

                // A null callback leaves ReceiveRequest as the client constructor set it.
                if (aIpcReceiveCallback != null)
                    Client.ReceiveRequest = aIpcReceiveCallback;

                // Subscribed before connecting, so a drop at any later point ends the process with
                // the IpcDisconnected exit code.
                Client.ServerDisconnected += delegate (string e)
                {
                    Manager.ShellExitManager.ToExit(Manager.ExitCode.IpcDisconnected);
                };

                // The timeout passed is 6 * 1000 = 6000. On failure the client object remains, but
                // IsStart stays false, so later requests answer NotStart.
                if (!Client.ToConnect(6 * 1000))
                {
                    log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("IPC client connect fail");
                    return false;
                }

                IsStart = true;

                return true;
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("IPC client start error", ex);
                return false;
            }
        }
        #endregion << Initial Method >>

        #region << Send >>
        internal static IpcResult Request(EIpcSdkAction aAction, object aData, int aTimeOut = 0)
        {
            try
            {
                if (!IsStart || Client == null || !Client.IsConnected)
                    return IpcResultError.Server.NotStart;

                // When the caller omits a timeout, 0 is passed straight through, and the client
                // decides what it means.
                return Client.Request(aAction, aData, aTimeOut, true);
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("send 처리에러", ex);
                return IpcResultError.System.Error;
            }
        }

        /// <summary>
        /// Typed variant: errors are wrapped in a new IpcResult&lt;T&gt;, so callers always get the
        /// generic result type.
        /// </summary>
        internal static IpcResult<T> Request2<T>(EIpcSdkAction aAction, object aData, int aTimeOut = 0) where T : class, new()
        {
            try
            {
                if (!IsStart || Client == null || !Client.IsConnected)
                    return new IpcResult<T>(IpcResultError.Server.NotStart);

                return Client.Request<T>(aAction, aData, aTimeOut, true);
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("send 처리에러", ex);
                return new IpcResult<T>(IpcResultError.System.Error);
            }
        }
        #endregion << Send >>

        #region << SendNoWait >>
        internal static IpcResult RequestNoWait(EIpcSdkAction aAction, object aData)
        {
            try
            {
                if (!IsStart || Client == null || !Client.IsConnected)
                    return IpcResultError.Server.NotStart;

                // No timeout is passed here; the result comes straight from the client's
                // RequestNoWait.
                return Client.RequestNoWait(aAction, aData);
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("sendNoWait 처리에러", ex);
                return IpcResultError.System.Error;
            }
        }
        #endregion << SendNoWait >>
    }
}
