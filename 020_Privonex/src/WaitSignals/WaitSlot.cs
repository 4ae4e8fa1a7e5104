/*
 * Holds one wait slot: a manual-reset event that starts unset and a payload string that starts
 * empty, read and replaced through plain get and set methods.
 */
using System.Threading;

namespace WaitSignals
{
    class WaitSlot
    {
        private ManualResetEventSlim waitEvent;
        private string payload;
        public WaitSlot()
        {
            SetEvent(new ManualResetEventSlim(false));
            SetPayload(string.Empty);
        }

        public ManualResetEventSlim GetEvent() { return waitEvent; }
        public void SetEvent(ManualResetEventSlim value) { waitEvent = value; }
        public string GetPayload() { return payload; }
        public void SetPayload(string value) { payload = value; }
    }
}
