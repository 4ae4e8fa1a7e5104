/*
 * Pairs a ClientConnection (the stream slot) with a PipeChannel (the message slot) so they can be
 * closed together and checked as one unit. Callers fill the slots through the setters, then use
 * Shutdown to close them and CheckConnected to test them. Either slot may stay null.
 */
using System;

namespace PipeConnectionHolders
{
    internal class ConnectionHolder
    {
        private PipeConnections.ClientConnection _streamConnection;

        internal PipeConnections.ClientConnection StreamConnection()
        {
            return _streamConnection;
        }

        internal void SetStreamConnection(PipeConnections.ClientConnection o)
        {
            _streamConnection = o;
        }

        private PipeConnections.PipeChannel _messageConnection;

        internal PipeConnections.PipeChannel MessageConnection()
        {
            return _messageConnection;
        }

        internal void SetMessageConnection(PipeConnections.PipeChannel o)
        {
            _messageConnection = o;
        }

        /// <summary>
        /// Closes the stream connection before the message connection, skipping nulls. One try
        /// block covers both closes, so a throw from the first leaves the second unclosed, and the
        /// error is only logged.
        /// </summary>
        internal void Shutdown()
        {
            try
            {
                if (this.StreamConnection() != null)
                {
                    this.StreamConnection().Close();
                }

                if (this.MessageConnection() != null)
                {
                    this.MessageConnection().Close();
                }
            }
            catch (Exception e)
            {
                Logging.LogHost.GetLogger().Log().Error(Resources.Messages.GetString(3352), e);
            }
        }

        /// <summary>
        /// Returns true when at least one slot is filled and every filled slot reports connected.
        /// For example, a connected stream with a null message slot gives true. Both slots null
        /// gives false, and so does any exception, after it is logged.
        /// </summary>
        internal bool CheckConnected()
        {
            try
            {
                if (this.StreamConnection() == null && this.MessageConnection() == null)
                {
                    return false;
                }

                if (this.StreamConnection() != null && !this.StreamConnection().IsConnected())
                {
                    return false;
                }

                if (this.MessageConnection() != null && !this.MessageConnection().IsConnected())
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
