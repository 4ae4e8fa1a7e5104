namespace Privonex.IPC.Core.Model
{
    /// <summary>
    /// IPC连接信息
    /// </summary>
    public class IpcClientInfo
    {
        /// <summary>
        /// 管道名称
        /// </summary>
        public string PipeName { get; set; }

        /// <summary>
        /// 进程Id
        /// </summary>
        public int Pid { get; set; }
    }
}
