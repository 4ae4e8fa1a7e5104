/*
 * Sends IpcMessage objects as UTF-8 JSON over a named-pipe client, connecting on demand. ToConnect
 * starts the client and waits for it. The first successful connect also queues a background loop
 * that sends a Pulse message with this process's ID every 60 seconds. SendMessage reconnects
 * through ToConnect when the pipe is down, then hands the message to WriteMessage. ToConnect,
 * ToClose, SendMessage and WriteMessage log exceptions and do not throw them.
 */
using Privonex.IPC.Core.Models;
using Identity;
using Logging;
using NamedPipeWrapper;
using Serialization;
using System;
using System.Text;
using System.Threading;

namespace Privonex.IPC.Core.IpcLite
{
    public class IpcClientLite
    {
        public string ServerName { get; set; }

        private string PipeName { get; set; }

        private NamedPipeClient<byte[]> Client { get; set; }

        public bool IsConnected { get; set; }

        /// <summary>
        /// Makes sure at most one Pulse loop is queued per instance. The flag is never cleared, so
        /// later connects do not restart a loop that ended on an exception.
        /// </summary>
        private bool IsPulsed { get; set; } = false;

        /// <summary>
        /// With aWithConnect true, the constructor blocks in ToConnect for its default timeout.
        /// Otherwise the pipe opens on an explicit ToConnect or on the first SendMessage.
        /// </summary>
        public IpcClientLite(string aServerName, bool aWithConnect = false)
        {
            ServerName = aServerName;

            PipeName = IdGenerator.NewId();

            Client = new NamedPipeClient<byte[]>(ServerName, "PIPE_SERVER");
            // With auto-reconnect off, a dropped pipe stays down until ToConnect runs again.
            // SendMessage runs it before a write whenever the client reports it is not connected.
            Client.AutoReconnect = false;
            Client.Disconnected += OnDisconnected;
            Client.Error += OnError;

            //有的SERVICE 會先起來(AUTO)，所以就由這邊去做CONNECT
            if (aWithConnect)
            {
                this.ToConnect();
            }
        }

        #region Connection
        /// <summary>
        ///     連線
        /// </summary>
        public bool ToConnect(int aTimeout = 6000)
        {
            try
            {
                // If already connected, the method returns true without calling Start again.
                if (this.Client.IsConnected())
                    return true;

                this.Client.Start();
                this.Client.WaitForConnection(aTimeout);

                // The IsConnected check decides success rather than the result of
                // WaitForConnection, so a timeout gives false instead of an exception.
                if (!this.Client.IsConnected())
                {
                    LoggerProvider.GetLogger().GetLog().Error($"{nameof(ToConnect)} Connection Timeout");
                    return false;
                }

                //心跳IPC機制
                if (!this.IsPulsed)
                {
                    this.IsPulsed = true;
                    ThreadPool.QueueUserWorkItem(this.OnPulse);
                }

                return true;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"{nameof(ToConnect)} Exception", ex);
                return false;
            }
        }
        /// <summary>
        ///     關閉
        /// </summary>
        public void ToClose()
        {
            try
            {
                if (!this.Client.IsConnected())
                    return;

                this.Client.Stop();
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"{nameof(ToClose)} Exception", ex);
            }
        }

        /// <summary>
        ///     心跳IPC機制
        /// </summary>
        private void Pulse()
        {
            try
            {
                while (true)
                {
                    // The loop never reconnects. While the pipe is down it just sleeps, and
                    // heartbeats resume once another call reconnects.
                    if (this.Client.IsConnected())
                    {
                        IpcMessage message = new IpcMessage()
                        {
                            MessageType = MyEnums.EIpcMessageType.Pulse,
                            PID = System.Diagnostics.Process.GetCurrentProcess().Id
                        };

                        this.WriteMessage(this.Client.GetConn(), message);
                    }

                    //讓出 CPU 不要老佔資源
                    System.Threading.Thread.Sleep(60000); // 1 minute
                }
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"{nameof(Pulse)} Exception", ex);
            }
        }

        private void OnPulse(object state)
        {
            this.Pulse();
        }
        #endregion

        #region Message
        /// <summary>
        ///     發送訊息 
        /// </summary>
        internal void SendMessage(IpcMessage message)
        {
            try
            {
                if (!this.Client.IsConnected())
                {
                    bool flag = this.ToConnect();

                    // A failed reconnect drops the message after logging it. The method returns
                    // void, so the caller gets no sign of this.
                    if (!flag)
                    {
                        LoggerProvider.GetLogger().GetLog().Error($"{nameof(SendMessage)} Disconnect");
                        return;
                    }
                }
                this.WriteMessage(this.Client.GetConn(), message);

                return;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"{nameof(SendMessage)} Exception", ex);
            }
        }

        internal void WriteMessage(NamedPipeConnection<byte[], byte[]> name, IpcMessage message)
        {
            try
            {
                // On the wire, each message is the JSON text of the whole IpcMessage, encoded as
                // UTF-8 and pushed as one byte array.
                string data = JsonHelper.Serialize(message);
                byte[] convert = System.Text.Encoding.UTF8.GetBytes(data);
                name.PushMessage(convert);

                return;
            }
            catch (Exception ex)
            {
                LoggerProvider.GetLogger().GetLog().Error($"{nameof(SendMessage)} Exception", ex);
            }
        }
        #endregion


        #region Event
        private void OnError(Exception obj)
        {
        }

        private void OnDisconnected(NamedPipeConnection<byte[], byte[]> obj)
        {
            // This clears only the public flag. ToConnect, SendMessage and Pulse check the
            // Client's own IsConnected() instead.
            this.IsConnected = false;
        }
        #endregion
    }
}
