/*
 * Serializable queue status pair: QueueStatus sends two ids and a lock time, and ResQueueStatus
 * returns an int state.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.State
{
    [Serializable]
    public class QueueStatus
    {
        public string uniqueid { get; set; }
        public string removeid { get; set; }
        public int locktime { get; set; }

        public QueueStatus()
        {
            // Every new instance gets this default unless the caller overwrites it.
            locktime = 200000;
        }
    }

    [Serializable]
    public class ResQueueStatus
    {
        public int state { get; set; }
    }
}
