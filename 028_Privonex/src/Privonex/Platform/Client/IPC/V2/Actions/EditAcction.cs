using Privonex.IPC.Core.Enums;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Edit;

namespace Privonex.Platform.Client.IPC.V2.Actions
{
    /// <summary>
    /// 编辑复制：一个编辑产品复制的内容由外壳保存，另一个产品取用
    /// </summary>
    public class EditAcction
    {
        internal static IpcResult<ResGetCopy> GetCopy(IpcReqHead head)
        {
            return new IpcResult<ResGetCopy> { Status = EIpcStatus.Success, Body = new ResGetCopy { CopyData = EditServices.EditEvent.GetWhereWides() } };
        }

        internal static void SetCopy(IpcReqHead head, ReqSetCopy req)
        {
            if (req != null) EditServices.EditEvent.Edit(req.CopyData);
        }
    }
}
