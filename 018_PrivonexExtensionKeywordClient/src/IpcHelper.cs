/*
 * Wraps outbound requests to an IPC service in static helpers so that callers never see a
 * transport exception. Each method builds a request model, sends it through IpcClient.Request.Soft
 * or IpcClient.Request.Acc, and on any exception logs an error and falls back to a neutral result.
 * The startup and auto-run requests all carry the fixed product code 183, while the other calls
 * take product and platform from their arguments. Check methods return the IPC result or a
 * synthetic Failure result, account queries reduce it to a body or a bool, and AccWrite also
 * mirrors a successful write into AppGlobal's busy-account state.
 */
using System;
using System.Runtime.CompilerServices;
using Jw.Common;
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Sqlite.Common;
using static Privonex.IPC.SDK.IpcClient;
using Privonex.IPC.SDK.Model.Acc;
using Privonex.IPC.SDK.Model.Soft;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Client
{
    /// <summary>
    /// Holds no state; every member is static and marked NoInlining, so the JIT keeps each helper
    /// as its own frame rather than folding it into the caller.
    /// </summary>
    internal class IpcHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PayComplete(EProduct product)
        {
            try
            {
                // ProductID carries the underlying integer of the EProduct value.
                Privonex.IPC.SDK.IpcClient.Request.Soft.PayComplete(new ReqPayComplete()
                {
                    ProductID = (int) product
                });
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown, so a caller of PayComplete cannot tell
                // whether the notification was delivered.
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19030), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AppLoadComplete(string handle, bool result)
        {
            try
            {
                // Handle and Result are copied from the caller without any check, so a null or
                // empty handle is sent as given.
                ReqAppLoadComplete reqAppLoadComplete = new ReqAppLoadComplete();
                reqAppLoadComplete.Handle = handle;
                reqAppLoadComplete.Result = result;
                ReqAppLoadComplete body = reqAppLoadComplete;
                Privonex.IPC.SDK.IpcClient.Request.Soft.AppLoadComplete(body);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19062), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindingGuest()
        {
            try
            {
                Privonex.IPC.SDK.IpcClient.Request.Soft.BindingGuest();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19096), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddStartup()
        {
            try
            {
                ReqAddStartup reqAddStartup = new ReqAddStartup();
                // The product code is a literal, not a parameter; DeleteStartup and CheckIsStartup
                // send the same 183, so all three startup requests carry one value.
                reqAddStartup.Product = 183;
                ReqAddStartup body = reqAddStartup;
                Privonex.IPC.SDK.IpcClient.Request.Soft.AddStartup(body);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19124), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteStartup()
        {
            try
            {
                ReqDeleteStartup reqDeleteStartup = new ReqDeleteStartup();
                reqDeleteStartup.Product = 183;
                ReqDeleteStartup body = reqDeleteStartup;
                Privonex.IPC.SDK.IpcClient.Request.Soft.DeleteStartup(body);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19148), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Privonex.IPC.SDK.Model.IpcResult<ResCheckIsStartup> CheckIsStartup()
        {
            try
            {
                ReqCheckIsStartup reqCheckIsStartup = new ReqCheckIsStartup();
                reqCheckIsStartup.Product = 183;
                ReqCheckIsStartup body = reqCheckIsStartup;
                // The SDK result is returned as is, with no null check, unlike GetAccList, which
                // tests the result and its Body before use.
                return Privonex.IPC.SDK.IpcClient.Request.Soft.CheckIsStartup(body, 0);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19178), ex);
                // On an exception a new result is built with only Status set to Failure, so
                // callers can test Status the same way for transport errors and for failures the
                // service reports.
                return new Privonex.IPC.SDK.Model.IpcResult<ResCheckIsStartup>()
                {
                    Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
                };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAutoRun()
        {
            try
            {
                ReqAddAutoRun reqAddAutoRun = new ReqAddAutoRun();
                // Uses the same fixed product code as the startup requests.
                reqAddAutoRun.Product = 183;
                ReqAddAutoRun body = reqAddAutoRun;
                Privonex.IPC.SDK.IpcClient.Request.Soft.AddAutoRun(body);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19210), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteAutoRun()
        {
            try
            {
                ReqDeleteAutoRun reqDeleteAutoRun = new ReqDeleteAutoRun();
                reqDeleteAutoRun.Product = 183;
                ReqDeleteAutoRun body = reqDeleteAutoRun;
                Privonex.IPC.SDK.IpcClient.Request.Soft.DeleteAutoRun(body);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19234), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Privonex.IPC.SDK.Model.IpcResult<ResCheckIsAutoRun> CheckIsAutoRun()
        {
            try
            {
                ReqCheckIsAutoRun reqCheckIsAutoRun = new ReqCheckIsAutoRun();
                reqCheckIsAutoRun.Product = 183;
                ReqCheckIsAutoRun body = reqCheckIsAutoRun;
                // As in CheckIsStartup, the SDK result passes through unchanged and an exception
                // becomes a Failure result.
                return Privonex.IPC.SDK.IpcClient.Request.Soft.CheckIsAutoRun(body, 0);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19264), ex);
                return new Privonex.IPC.SDK.Model.IpcResult<ResCheckIsAutoRun>()
                {
                    Status = Privonex.IPC.Core.Enums.EIpcStatus.Failure
                };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Activated()
        {
            try
            {
                Privonex.IPC.SDK.IpcClient.Request.Soft.Activated();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(EncryptedStrings.StringTable.Get(19296), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ResGetAccList GetAccList(EPlatform platform)
        {
            try
            {
                // Platform carries the EPlatform value cast to int.
                Privonex.IPC.SDK.Model.IpcResult<ResGetAccList> ipcResult = Privonex.IPC.SDK.IpcClient.Request.Acc.GetAccList(new ReqGetAccList()
                {
                    Platform = (int) platform
                }, 0);
                // A null result and a null Body both give null, as does an exception, so callers
                // cannot tell these cases apart. Status is not checked, so a Body that arrives
                // with a non-success status is still returned.
                return ipcResult != null && ipcResult.Body != null ? ipcResult.Body : (ResGetAccList) null;
            }
            catch (Exception ex)
            {
                // From here on, errors go to the ExLog.Client logger instead of MyLog.
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(EncryptedStrings.StringTable.Get(19332), ex);
                return (ResGetAccList) null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowAccPage()
        {
            try
            {
                Privonex.IPC.SDK.IpcClient.Request.Soft.ShowAccPage();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(EncryptedStrings.StringTable.Get(19364), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GotoApp(EProduct product, EPlatform platform, long accId)
        {
            try
            {
                ReqGotoApp reqGotoApp = new ReqGotoApp();
                reqGotoApp.ProductID = (int) product;
                ReqGotoApp body = reqGotoApp;
                // Account and platform are attached only when accId is positive; for accId 0 or -5
                // the request carries only ProductID and the platform argument is ignored.
                if (accId > 0L)
                {
                    body.AccID = accId;
                    body.Platform = (int) platform;
                }
                Privonex.IPC.SDK.IpcClient.Request.Soft.GotoApp(body);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(EncryptedStrings.StringTable.Get(19332), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AccIsBusy(DBKey key, EProduct product, EPlatform platform)
        {
            try
            {
                // key.Key is boxed to object and converted through the ToLong extension before it
                // is sent as AccID.
                Privonex.IPC.SDK.Model.IpcResult<ResAccIsBusy> ipcResult = Privonex.IPC.SDK.IpcClient.Request.Acc.AccIsBusy(new ReqAccIsBusy()
                {
                    AccID = ((object) key.Key).ToLong(),
                    Platform = (int) platform,
                    Product = (int) product
                }, 0);
                // True only when a result arrived with Success status and its Body reports Busy. A
                // null result, any other status or an exception all read as not busy. A Success
                // result with a null Body throws NullReferenceException here, which the catch
                // turns into false.
                return ipcResult != null && ipcResult.Status == Privonex.IPC.Core.Enums.EIpcStatus.Success && ipcResult.Body.Busy;
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(EncryptedStrings.StringTable.Get(19332), ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AccWrite(long accId, EProduct product, EPlatform platform, bool isWrite)
        {
            try
            {
                Privonex.IPC.SDK.Model.IpcResult ipcResult = Privonex.IPC.SDK.IpcClient.Request.Acc.AccWrite(new ReqAccWrite()
                {
                    AccID = accId,
                    IsWrite = isWrite,
                    Platform = (int) platform,
                    Product = (int) product
                });
                // The local flag in AppGlobal changes only after the service confirms success:
                // isWrite true marks the account busy and false clears it. On failure or exception
                // the local state is left untouched.
                if (ipcResult != null && ipcResult.Status == Privonex.IPC.Core.Enums.EIpcStatus.Success)
                {
                    AppGlobal.SetAccountIsBusy(platform, accId, isWrite);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(EncryptedStrings.StringTable.Get(19332), ex);
            }
            // Reached when the result is null, its status is not Success, or an exception was
            // caught.
            return false;
        }
    }
}
