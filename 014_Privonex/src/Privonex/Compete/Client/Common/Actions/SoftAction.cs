/*
 * Handles IPC requests for payment completion and for connecting or disconnecting the payment
 * service. CompletePayment only validates and deserializes its payload before answering OK. The
 * two connection handlers ignore the request and call Connect or Disconnect on the shared
 * PaymentService.Instance. Every handler catches exceptions, logs them under its own tag, and
 * returns System.Error instead of throwing.
 */
using Privonex.Compete.Client.MyEnums;
using Privonex.IPC.Core.Models;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK.Models.Req;
using Privonex.Compete.Client.WpfGUI.Pages;
using Pro.Common;
using Pro.Common.MyEnums;
using System;
using Privonex.MainSDK;
using Layout;
using Privonex.IPC.Core;
using Privonex.IPC.Core.MyEnums;
using Sync;
using Privonex.IPC.SDK.MyEnums;
using Privonex.IPC.SDK.Common;
using Pro.Common.Methods;
using Pro.Common.MyTypes;
using System.Windows;
using Privonex.IPC.Core.MSG;
using Privonex.IPC.SDK.Models.Res;
using System.Windows.Forms;
using Privonex.Compete.Client.Common;
using System.Windows.Threading;
using Privonex.Compete.Client.Common.Models;
using Privonex.Compete.Client.Common.Models.Tasks;
using Pro.Common.Methods.Privonex;
using Privonex.Compete.Common.Models.DatasModels;
using Privonex.Compete.Client.Common.Services;
using Privonex.Compete.Client.Windows;
using Privonex.Compete.Common.MyEnums;

namespace Privonex.Compete.Client.Common.Actions
{
    public static class SoftAction
    {
        #region 游戏方接口

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IpcResult CompletePayment(IpcSdkRequest r)
        {
            try
            {
                // Null or empty Data returns DataIsNull, and a payload that deserializes to null
                // returns DataIllegal. Otherwise the handler answers OK with no body.
                if (string.IsNullOrEmpty(r.Data)) return IpcResultError.System.DataIsNull;

                var reqData = r.Data.Deserialize<Req_PaymentComplate>();
                if (reqData == null) return IpcResultError.System.DataIllegal;

                return new IpcResult() { Status = EIpcStatus.OK };
            }
            catch (Exception ex)
            {
                // Logging uses a string tag rather than the method name, so log searches must use
                // these tags as written.
                MainSDK.Instance.Print.Error("Soft_PaymentComplate", ex);
                return IpcResultError.System.Error;
            }
        }

        #endregion 游戏方接口

        #region 连接

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IpcResult RunPrimaryHandler(IpcSdkRequest r)
        {
            try
            {
                // The request argument is not read, and OK is returned only if Connect completes
                // without throwing.
                PaymentService.Instance.Connect();
                return new IpcResult() { Status = EIpcStatus.OK };
            }
            catch (Exception ex)
            {
                MainSDK.Instance.Print.Error("Soft_Connect", ex);
                return IpcResultError.System.Error;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IpcResult RunSecondaryHandler(IpcSdkRequest r)
        {
            try
            {
                // Mirrors the connect handler by calling Disconnect on the same singleton, with
                // any exception turned into System.Error.
                PaymentService.Instance.Disconnect();
                return new IpcResult() { Status = EIpcStatus.OK };
            }
            catch (Exception ex)
            {
                MainSDK.Instance.Print.Error("Soft_Disctonnect", ex);
                return IpcResultError.System.Error;
            }
        }

        #endregion 连接
    }
}
