/*
 * Handles account-related IPC requests. Each handler checks that the request carries a payload,
 * deserializes it into its request model, and returns an IpcResult. Add and delete only validate
 * the payload and then answer OK. The usage query also serializes a response body. Failures map to
 * shared IpcResultError.System codes, and any exception is logged with a per-handler tag before
 * System.Error is returned.
 */
using Privonex.IPC.Core;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Req;
using Privonex.IPC.SDK.Models.Res;
using Pro.Common;
using System;
using Privonex.MainSDK;
using Layout;
using Privonex.IPC.Core.MyEnums;
using Sync;
using Privonex.IPC.SDK.MyEnums;
using Privonex.IPC.SDK.Common;
using Pro.Common.MyEnums;
using Pro.Common.Methods;
using Privonex.IPC.Core.MSG;


namespace Privonex.Compete.Client.Common.Actions
{
    public static class AccountAction
    {
        #region Add

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IpcResult AddAccount(IpcSdkRequest r)
        {
            try
            {
                // An empty or null payload is rejected before deserializing, which keeps
                // DataIsNull distinct from DataIllegal.
                if (string.IsNullOrEmpty(r.Data)) return IpcResultError.System.DataIsNull;

                var reqData = r.Data.Deserialize<Req_AddAccount>();
                // A payload that deserializes to null yields DataIllegal; the parsed object is not
                // used after this check.
                if (reqData == null) return IpcResultError.System.DataIllegal;

                return new IpcResult() { Status = EIpcStatus.OK }; ;
            }
            catch (Exception ex)
            {
                // The tag identifies the handler in the log. The exception is not rethrown, so
                // callers see only System.Error.
                MainSDK.Instance.Print.Error("Account_Add", ex);
                return IpcResultError.System.Error;
            }
        }

        #endregion Add

        #region Delete

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IpcResult DeleteAccount(IpcSdkRequest r)
        {
            try
            {
                if (string.IsNullOrEmpty(r.Data)) return IpcResultError.System.DataIsNull;

                var reqData = r.Data.Deserialize<Req_DeleteAccount>();
                if (reqData == null) return IpcResultError.System.DataIllegal;

                return new IpcResult() { Status = EIpcStatus.OK }; ;
            }
            catch (Exception ex)
            {
                MainSDK.Instance.Print.Error("Account_Delete", ex);
                return IpcResultError.System.Error;
            }
        }

        #endregion Delete

        #region IsUsing

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IpcResult IsAccountUsing(IpcSdkRequest r)
        {
            try
            {
                if (string.IsNullOrEmpty(r.Data)) return IpcResultError.System.DataIsNull;

                var reqData = r.Data.Deserialize<Req_AccountIsUsing>();
                if (reqData == null) return IpcResultError.System.DataIllegal;

                // Fixed at false, so every request that passes validation is answered with IsUsing
                // false whatever its contents.
                var isUsing = false;

                // The response model is serialized to a string and carried in Body, unlike the add
                // and delete handlers, which send no body.
                var resData = new Res_AccountIsUsing()
                {
                    IsUsing = isUsing
                }.SerializeObject();

                return new IpcResult() { Status = EIpcStatus.OK, Body = resData };
            }
            catch (Exception ex)
            {
                MainSDK.Instance.Print.Error("Account_IsUsing", ex);
                return IpcResultError.System.Error;
            }
        }

        #endregion IsUsing
    }
}
