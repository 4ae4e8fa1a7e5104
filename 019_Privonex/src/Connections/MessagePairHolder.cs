/*
 * Keeps a primary and a secondary PipeChannel in settable fields and closes both on Disconnect.
 * Nothing here opens a channel: callers store channels that are already built through the setters,
 * then call Disconnect.
 */
using System;

namespace Connections
{
    internal class MessagePairHolder
    {
        private PipeConnections.PipeChannel _primaryMessageConnection;

        internal PipeConnections.PipeChannel PrimaryMessageConnection()
        {
            return _primaryMessageConnection;
        }

        internal void SetPrimaryMessageConnection(PipeConnections.PipeChannel o)
        {
            _primaryMessageConnection = o;
        }

        private PipeConnections.PipeChannel _secondaryMessageConnection;

        internal PipeConnections.PipeChannel SecondaryMessageConnection()
        {
            return _secondaryMessageConnection;
        }

        internal void SetSecondaryMessageConnection(PipeConnections.PipeChannel o)
        {
            _secondaryMessageConnection = o;
        }

        /// <summary>
        /// Closes the primary channel, then the secondary, skipping nulls. Both closes share one
        /// try block, so if the primary's Close throws, the secondary is not closed. The exception
        /// is only logged, never rethrown.
        /// </summary>
        internal void Disconnect()
        {
            try
            {
                if (this.PrimaryMessageConnection() != null)
                {
                    this.PrimaryMessageConnection().Close();
                }

                if (this.SecondaryMessageConnection() != null)
                {
                    this.SecondaryMessageConnection().Close();
                }
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().Log().Error(Resources.Messages.GetString(3352), e);
            }
        }
    }
}
