/*
 * Two IPC handlers hand requests to EditServices.EditEvent: one passes request data on for
 * editing, and the other returns the wide filter conditions as the body. Both wrap the outcome in
 * an IpcResult and log any exception rather than throwing it.
 */
using Privonex.IPC.Core.Models;
using Privonex.IPC.Core.MyEnums;
using Privonex.IPC.SDK.Models;
using System;

namespace Privonex.Platform.Client.IPC.V1.Actions
{
    /// <summary>
    /// 编辑转发
    /// </summary>
    public class EditAcction
    {
        internal static IpcResult SubmitEdit(IpcSdkRequest b)
        {
            try
            {
                // A null request or null Data skips the edit but is still reported as Success
                // below.
                if (b != null && b.Data != null)
                {
                    EditServices.EditEvent.Edit(b.Data);
                }
                return new IpcResult() { Status = EIpcStatus.Success };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetName(100400), ex);
                // A Failure result carries no body, so the exception details reach only the log.
                return new IpcResult() { Status = EIpcStatus.Failure };
            }
        }
        /// <summary>
        /// 获取筛选宽条件
        /// </summary>
        internal static IpcResult GetEditBody(IpcSdkRequest b)
        {
            try
            {
                // The body is passed through exactly as GetWhereWides returns it.
                return new IpcResult() { Status = EIpcStatus.Success, Body = EditServices.EditEvent.GetWhereWides() };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GetName(100382), ex);
                return new IpcResult() { Status = EIpcStatus.Failure };
            }
        }
    }
}
