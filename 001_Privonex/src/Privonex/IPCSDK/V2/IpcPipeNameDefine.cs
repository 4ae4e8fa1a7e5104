using Privonex.IPC.SDK;

namespace Privonex.IPCSDK.V2
{
    /// <summary>
    /// Routes of the data channel under the names its senders use. Each is the IpcRoute entry
    /// that IpcRecv dispatches on, so senders and receiver read one table.
    /// </summary>
    public static class IpcPipeNameDefine
    {
        public const string AccAddAcc = IpcRoute.Acc.addacc;
        public const string AccAddAgent = IpcRoute.Acc.addagent;
        public const string AccDeleteAcc = IpcRoute.Acc.deleteacc;
        public const string AccGetAccList = IpcRoute.Acc.getacclist;
        public const string AccUpdateTokenStatus = IpcRoute.Acc.updatetokenstatus;
        public const string AccIsBusy = IpcRoute.Acc.accisbusy;
        public const string AccIsUsing = IpcRoute.Acc.accisusing;
        public const string AccWrite = IpcRoute.Acc.accwrite;
        public const string PayComplete = IpcRoute.Soft.paycomplete;
        public const string UpdateSession = IpcRoute.Soft.updatesession;
        public const string EditGetCopy = IpcRoute.Edit.getcopy;
        public const string EditSetCopy = IpcRoute.Edit.setcopy;
    }

    /// <summary>
    /// Routes of the inner (window) channel under the names its senders use; IpcRoute entries too.
    /// </summary>
    public static class NamedPipeReqAction
    {
        public const string Activated = IpcRoute.Soft.activated;
        public const string GotoWindow = IpcRoute.Soft.gotowindow;
        public const string Deactivated = IpcRoute.Soft.deactivated;
        public const string GetHandle = IpcRoute.Soft.gethandle;
        public const string ShowApp = IpcRoute.Soft.showapp;
        public const string HideApp = IpcRoute.Soft.hideapp;
        public const string StateChanged = IpcRoute.Soft.statechanged;
    }
}
