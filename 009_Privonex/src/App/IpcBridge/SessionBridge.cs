/*
 * Wraps outgoing calls to the IPC service: each method fills a request object, sends it through
 * the SDK's account (Acc) or software (Soft) request channel, and catches every exception itself.
 * Failures are logged with a message looked up by numeric id from StringTable and are never
 * rethrown. Void methods therefore give callers no sign of failure, and the two query methods
 * return a result whose Status is Failure instead. Product-scoped requests read the current
 * product from ClientSession.SessionState at the moment of the call, not when the class is first
 * used.
 */
using Privonex.IPC.SDK;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Model.Soft;
using Privonex.IPC.Core.Enums;
using StringLookup;
using System;
using System.Runtime.CompilerServices;
using static AppLogging.AppLog;

namespace App.IpcBridge
{
    /// <summary>
    /// Nested classes group the wrappers by the SDK request area they call, Acc for account
    /// requests and Soft for software requests.
    /// </summary>
    internal class SessionBridge
    {
        internal class AccountIpc
        {
            /// <summary>
            /// Sends one account's token status; the caller's enum platform value travels as its
            /// integer value.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ReportTokenStatus(Jw.Common.EPlatform platform, long accid, bool status, string token)
            {
                try
                {
                    ReqUpdateTokenStatus request = new ReqUpdateTokenStatus();
                    // Request fields hold plain ints, so the enum is cast here; a
                    // Jw.Common.EPlatform member therefore goes out as its underlying number.
                    request.Platform = (int)platform;
                    request.AccID = accid;
                    request.Status = status;
                    request.Token = token;
                    Privonex.IPC.SDK.IpcClient.Request.Acc.UpdateTokenStatus(request);
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so the caller continues as if the
                    // report had been sent.
                    Log.Print.Error(StringTable.Get(20608), ex);
                }
            }
        }

        internal class SoftIpc
        {

            /// <summary>
            /// Passes the caller's handle and result through unchanged, telling the IPC service
            /// whether loading succeeded.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ReportAppLoadComplete(string handle, bool result)
            {
                try
                {
                    ReqAppLoadComplete request = new ReqAppLoadComplete();
                    request.Handle = handle;
                    request.Result = result;
                    Privonex.IPC.SDK.IpcClient.Request.Soft.AppLoadComplete(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20646), ex);
                }
            }

            /// <summary>
            /// This request carries no payload, so it goes out with no arguments.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ShowAccountPage()
            {
                try
                {
                    Privonex.IPC.SDK.IpcClient.Request.Soft.ShowAccPage();
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20680), ex);
                }
            }

            /// <summary>
            /// Reports a completed payment, sending the product enum as its integer value.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ReportPayComplete(Jw.Common.EProduct product)
            {
                try
                {
                    ReqPayComplete request = new ReqPayComplete();
                    request.ProductID = (int)product;
                    Privonex.IPC.SDK.IpcClient.Request.Soft.PayComplete(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20714), ex);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void BindGuest()
            {
                try
                {
                    Privonex.IPC.SDK.IpcClient.Request.Soft.BindingGuest();
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20748), ex);
                }
            }

            /// <summary>
            /// Startup registration is always for whatever product SessionState reports at call
            /// time, not one chosen by the caller.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void RegisterStartup()
            {
                try
                {
                    ReqAddStartup request = new ReqAddStartup();
                    // The product is read separately by each call. If the current product changes
                    // between RegisterStartup and UnregisterStartup, the two requests name
                    // different products.
                    request.Product = (int)ClientSession.SessionState.GetCurrentProduct();
                    Privonex.IPC.SDK.IpcClient.Request.Soft.AddStartup(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20776), ex);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void UnregisterStartup()
            {
                try
                {
                    ReqDeleteStartup request = new ReqDeleteStartup();
                    request.Product = (int)ClientSession.SessionState.GetCurrentProduct();
                    Privonex.IPC.SDK.IpcClient.Request.Soft.DeleteStartup(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20800), ex);
                }
            }

            /// <summary>
            /// Returns the SDK's result as is on success. Callers should check Status before
            /// reading Body.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.IPC.SDK.Model.IpcResult<ResCheckIsStartup> QueryIsStartup()
            {
                try
                {
                    ReqCheckIsStartup request = new ReqCheckIsStartup();
                    request.Product = (int)ClientSession.SessionState.GetCurrentProduct();
                    return Privonex.IPC.SDK.IpcClient.Request.Soft.CheckIsStartup(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20830), ex);
                    // The synthesized result sets only Status to Failure, so its Body keeps its
                    // default value.
                    return new Privonex.IPC.SDK.Model.IpcResult<ResCheckIsStartup>() { Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure };
                }
            }
            /// <summary>
            /// Mirrors the startup pair above, using the AutoRun requests and the same
            /// current-product lookup.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void RegisterAutoRun()
            {
                try
                {
                    ReqAddAutoRun request = new ReqAddAutoRun();
                    request.Product = (int)ClientSession.SessionState.GetCurrentProduct();
                    Privonex.IPC.SDK.IpcClient.Request.Soft.AddAutoRun(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20862), ex);
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void UnregisterAutoRun()
            {
                try
                {
                    ReqDeleteAutoRun request = new ReqDeleteAutoRun();
                    request.Product = (int)ClientSession.SessionState.GetCurrentProduct();
                    Privonex.IPC.SDK.IpcClient.Request.Soft.DeleteAutoRun(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20886), ex);
                }
            }
            /// <summary>
            /// Same failure pattern as QueryIsStartup: an exception becomes a result with only
            /// Status set to Failure.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.IPC.SDK.Model.IpcResult<ResCheckIsAutoRun> QueryIsAutoRun()
            {
                try
                {
                    ReqCheckIsAutoRun request = new ReqCheckIsAutoRun();
                    request.Product = (int)ClientSession.SessionState.GetCurrentProduct();
                    return Privonex.IPC.SDK.IpcClient.Request.Soft.CheckIsAutoRun(request);
                }
                catch (Exception ex)
                {
                    Log.Print.Error(StringTable.Get(20916), ex);
                    return new Privonex.IPC.SDK.Model.IpcResult<ResCheckIsAutoRun>() { Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure };
                }
            }
        }


    }

}
