namespace Privonex.IPC.Core.Extensions
{
    internal class Common
    {
        /// <summary>
        /// Prefix of the mutex that keeps one server per pipe name, as IpcServer names its own.
        /// </summary>
        internal const string MUTEX_NAME = "Local\\";
    }
}
