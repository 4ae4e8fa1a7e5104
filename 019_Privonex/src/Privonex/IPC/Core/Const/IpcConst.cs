using Privonex.IPC.SDK;

namespace Privonex.IPC.Core.Const
{
    /// <summary>
    /// Routes of the requests the shell sends to an app. They are the IpcRoute entries the app's
    /// IpcRecv dispatches on, so sender and receiver read one table.
    /// </summary>
    public static class IpcConst
    {
        public const string SSDK_REQUEST_Server_AddAcc = IpcRoute.Acc.addacc;
        public const string SSDK_REQUEST_Server_AddAgent = IpcRoute.Acc.addagent;
        public const string SSDK_REQUEST_Server_DeleteAcc = IpcRoute.Acc.deleteacc;
        public const string SSDK_REQUEST_Server_AccIsBusy = IpcRoute.Acc.accisbusy;
        public const string SSDK_REQUEST_Server_AccIsUsing = IpcRoute.Acc.accisusing;
        public const string SSDK_REQUEST_Server_AccWrite = IpcRoute.Acc.accwrite;
        public const string SSDK_REQUEST_Server_PayComplete = IpcRoute.Soft.paycomplete;
        public const string SSDK_REQUEST_SHOWPAYMENTWINDOW = IpcRoute.Soft.showpaymentwindow;
        public const string SSDK_REQUEST_UPDATESESSION = IpcRoute.Soft.updatesession;
    }
}
