using Privonex.IPC.SDK;

namespace Privonex.ClientShell.V2
{
    /// <summary>
    /// Names and log texts of the shell's runtime.
    /// </summary>
    internal class RuntimeMsg
    {
        /// <summary>
        /// The host's inner (window) pipe that a hosted app joins.
        /// </summary>
        internal const string ShellStartIpcServer = IpcConfig.V2.InnerServerName;

        internal const string ShellInitIpcServer = "初始化Ipc异常";

        internal const string ShellIpcOnDisconnect = "Ipc断开处理异常";
    }
}
