using System;
using System.Threading;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// Runs one action on a one-shot timer. ReStart sets the timer going again, so calls that come
    /// close together (refresh clicks, data events) end in one run of the action.
    /// </summary>
    public class TimerActionHelper
    {
        private const int DelayMs = 300;
        private readonly Timer _timer;

        public TimerActionHelper(Action aAction)
        {
            _timer = new Timer(_ => aAction(), null, Timeout.Infinite, Timeout.Infinite);
        }

        public void ReStart()
        {
            _timer.Change(DelayMs, Timeout.Infinite);
        }
    }
}
