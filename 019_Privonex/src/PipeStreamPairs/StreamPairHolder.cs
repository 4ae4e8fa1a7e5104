/*
 * Holds two ClientConnection streams, primary and secondary, and offers a combined close and a
 * combined liveness check. The streams come from outside through the setters. Stop and
 * CheckBothConnected only read them and work with one or both slots still null.
 */
using System;

namespace PipeStreamPairs
{
    internal class StreamPairHolder
    {
        private PipeConnections.ClientConnection _primaryStream;

        internal PipeConnections.ClientConnection PrimaryStream()
        {
            return _primaryStream;
        }

        internal void SetPrimaryStream(PipeConnections.ClientConnection o)
        {
            _primaryStream = o;
        }

        private PipeConnections.ClientConnection _secondaryStream;

        internal PipeConnections.ClientConnection SecondaryStream()
        {
            return _secondaryStream;
        }

        internal void SetSecondaryStream(PipeConnections.ClientConnection o)
        {
            _secondaryStream = o;
        }

        /// <summary>
        /// Closes primary, then secondary, skipping null slots. A throw from the first Close ends
        /// the try block, so the second stream is not closed and the error is logged.
        /// </summary>
        internal void Stop()
        {
            try
            {
                if (this.PrimaryStream() != null)
                {
                    this.PrimaryStream().Close();
                }

                if (this.SecondaryStream() != null)
                {
                    this.SecondaryStream().Close();
                }
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().Log().Error(Resources.Messages.GetString(3352), e);
            }
        }

        /// <summary>
        /// One filled slot is enough for true: a connected primary with a null secondary returns
        /// true. It returns false when both slots are null, when any filled slot reports not
        /// connected, or on an exception.
        /// </summary>
        internal bool CheckBothConnected()
        {
            try
            {
                if (this.PrimaryStream() == null && this.SecondaryStream() == null)
                {
                    return false;
                }

                if (this.PrimaryStream() != null && !this.PrimaryStream().IsConnected())
                {
                    return false;
                }

                if (this.SecondaryStream() != null && !this.SecondaryStream().IsConnected())
                {
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().Log().Error(Resources.Messages.GetString(3366), e);
                return false;
            }
        }
    }
}
