using Jw.Common;

namespace Privonex.ExtensionKeyword.Client.Command
{
    /// <summary>
    /// Marks an ad account busy (or free again) while keywords are written into its local database.
    /// The mark goes to the host over IPC; the host's answer sets the local busy flag.
    /// </summary>
    public class PlanUpdateLogic
    {
        private static readonly PlanUpdateLogic mInstance = new PlanUpdateLogic();

        public static PlanUpdateLogic GetInstance()
        {
            return mInstance;
        }

        public bool PlatAccountBusy(long aAccountId, EProduct aProduct, EPlatform aPlat, bool aIsBusy)
        {
            return IpcHelper.AccWrite(aAccountId, aProduct, aPlat, aIsBusy);
        }
    }
}
