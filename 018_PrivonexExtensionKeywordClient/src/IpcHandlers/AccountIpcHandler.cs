/*
 * Handles account-related IPC requests pushed to this client. One handler answers whether an
 * account is busy. The other three react to an agent being added, or an account being added or
 * deleted, by reloading every platform's account list through AppGlobal. Each handler catches and
 * logs its own exceptions, so nothing propagates back to the IPC dispatcher; the busy query
 * instead reports Failure status to its caller.
 */
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Jw.Common;
using System.Runtime.CompilerServices;
using System;

namespace Privonex.ExtensionKeyword.Client.IpcHandlers
{
    internal class AccountIpcHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IpcResult<ResAccIsBusy> OnAccIsBusy(IpcReqHead head, ReqAccIsBusy req)
        {
            try
            {
                // A null request yields a null result, not a Failure status; only an exception
                // produces Status Failure.
                if (req == null)
                {
                    return null;
                }
                bool busy = false;
                // Only product 183 is checked against AppGlobal; any other product is reported as
                // not busy. Example: Product 183 with a busy account gives Busy true, while
                // Product 184 gives Busy false without any lookup.
                if (req.Product == 183 && AppGlobal.GetAccountIsBusy((EPlatform)req.Platform, req.AccID))
                {
                    busy = true;
                }
                return new IpcResult<ResAccIsBusy>
                {
                    Body = new ResAccIsBusy
                    {
                        Busy = busy
                    }
                };
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(596), ex);
                return new IpcResult<ResAccIsBusy>
                {
                    Status = EIpcStatus.Failure
                };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnAddAgent(IpcReqHead head, ReqAddAgent req)
        {
            try
            {
                if (req == null)
                {
                    return;
                }
                // The request's content is ignored, and any non-null notification triggers a full
                // refresh of all platforms' account lists.
                AppGlobal.FreshAllPlatAccountList();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(596), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnAddAcc(IpcReqHead head, ReqAddAcc req)
        {
            try
            {
                if (req == null)
                {
                    return;
                }
                AppGlobal.FreshAllPlatAccountList();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(596), ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnDeleteAcc(IpcReqHead head, ReqDeleteAcc req)
        {
            try
            {
                // Unlike the other handlers here, this one also requires a non-null header before
                // refreshing.
                if (head == null || req == null)
                {
                    return;
                }
                AppGlobal.FreshAllPlatAccountList();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(596), ex);
            }
        }
    }
}
