/*
 * Pairs a manual-reset event, created unsignaled, with a text label; plain settable properties let
 * callers replace either one after construction.
 */
using System.Threading;
namespace App.Signaling
{
    class SignalGate
    {
        ManualResetEventSlim resetEvent;
        string label;
        internal SignalGate()
        {
            // Starts unsignaled, so any wait on it blocks until some caller sets it.
            this.ResetEvent = new ManualResetEventSlim(false);
            // Empty rather than null until a caller assigns Label.
            this.Label = string.Empty;
        }

        internal ManualResetEventSlim ResetEvent
        {
            get
            {
                return this.resetEvent;
            }
            set
            {
                this.resetEvent = value;
            }
        }

        internal string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }
    }
}
