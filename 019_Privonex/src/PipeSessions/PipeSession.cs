using System;
using Readers;
using Writers;

namespace Sessions
{
    /// <summary>
    /// The two pipes of one v1 connection: the reader that receives and the channel that sends.
    /// </summary>
    internal class PipeSession
    {
        internal PipeReader RecvAction { get; private set; }

        internal PipeChannel SendAction { get; private set; }

        internal void RegisterRecvAction(PipeReader aReader)
        {
            RecvAction = aReader;
        }

        internal void RegisterSendAction(PipeChannel aChannel)
        {
            SendAction = aChannel;
        }

        /// <summary>
        /// Both registered pipes are still connected.
        /// </summary>
        internal bool SafeIsValid()
        {
            try
            {
                return RecvAction != null && RecvAction.IsValid() && SendAction != null && SendAction.IsValid();
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeSession: 检查连接状态失败", ex);
                return false;
            }
        }

        internal void SafeStop()
        {
            try
            {
                SendAction?.Stop();
                RecvAction?.Stop();
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error("PipeSession: 关闭连接失败", ex);
            }
        }
    }
}
