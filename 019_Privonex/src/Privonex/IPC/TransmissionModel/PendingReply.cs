namespace Privonex.IPC.TransmissionModel
{
    /// <summary>
    /// 线程阻塞信号控制模型
    /// </summary>
    internal class PendingReply
    {
        /// <summary>
        /// 数据接收完成通知
        /// </summary>
        private System.Threading.ManualResetEventSlim signal;

        /// <summary>
        /// 响应结果数据
        /// </summary>
        private byte[] payload;

        /// <summary>
        /// 构造方法
        /// </summary>
        internal PendingReply()
        {
            // The event starts unsignalled, so a waiter blocks until StoreReply or CancelWaiters
            // sets it.
            SetSignal(new System.Threading.ManualResetEventSlim(false));
            // A null payload is also what CancelWaiters leaves, so a reader cannot tell a
            // cancelled wait from a null reply.
            SetPayload(null);
        }

        /// <summary>
        /// 获取响应完成通知
        /// </summary>
        internal System.Threading.ManualResetEventSlim GetSignal()
        {
            return signal;
        }

        /// <summary>
        /// 设置响应完成通知
        /// </summary>
        /// <param name="value">响应完成通知</param>
        internal void SetSignal(System.Threading.ManualResetEventSlim value)
        {
            signal = value;
        }

        /// <summary>
        /// 获取响应数据，在Wait()被唤醒成功后返回
        /// </summary>
        internal byte[] GetPayload()
        {
            // Read only after the signal is set; before that it is still null.
            return payload;
        }

        /// <summary>
        /// 装入请求返回的数据
        /// </summary>
        /// <param name="data">请求返回的数据</param>
        internal void SetPayload(byte[] data)
        {
            payload = data;
        }
    }
}
