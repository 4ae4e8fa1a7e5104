/*
 * Handles software-level IPC notifications. A completed payment for product 183 triggers a
 * permission refresh. A session update replaces the session id and access token used by the API
 * layer. Both handlers return silently on null input and log exceptions instead of throwing.
 */
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;
using Pro.Common;
using System.Runtime.CompilerServices;
using System;

namespace Privonex.ExtensionKeyword.Client.IpcHandlers
{
    internal class SoftIpcHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnPayComplete(IpcReqHead head, ReqPayComplete req)
        {
            try
            {
                if (head == null || req == null)
                {
                    return;
                }
                // Payments for any other product are ignored, so permissions are refreshed only
                // for 183.
                if (req.ProductID != 183)
                {
                    return;
                }
                MainManager.RefreshPermission(false);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(622), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnUpdateSession(IpcReqHead head, ReqUpdateSession req)
        {
            try
            {
                if (head == null || req == null || string.IsNullOrEmpty(req.Session))
                {
                    return;
                }
                // The session arrives as a JSON string; if it deserializes to null, the stored
                // session id and token are left unchanged.
                ResSession session = MyJson.Deserialize<ResSession>(req.Session);
                if (session == null)
                {
                    return;
                }
                ApiConfigSet.SetSessionId(session.SessionID, session.Accesstoken);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(656), ex);
            }
        }
    }
}
