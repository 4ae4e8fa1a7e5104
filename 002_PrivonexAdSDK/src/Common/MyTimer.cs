using System;
using System.Threading;

namespace Privonex.AdSDK.Common
{
    /// <summary>
    /// Repeating timer of the ad controls: CallBack runs on a pool thread every Interval until Stop.
    /// </summary>
    public class MyTimer
    {
        private Timer mTimer;

        public event Action<object> CallBack;

        public TimeSpan Interval { get; set; }

        public bool IsRunning { get; private set; }

        public void Start(object aState)
        {
            Stop();
            IsRunning = true;
            mTimer = new Timer(s => CallBack?.Invoke(s), aState, Interval, Interval);
        }

        public void Stop()
        {
            IsRunning = false;
            if (mTimer != null)
            {
                mTimer.Dispose();
                mTimer = null;
            }
        }
    }
}
