/*
 * Enumerates fixed integer result codes, with zero meaning success.
 */
namespace Privonex.ClientShell.Manager
{
    public enum ExitCode
    {
        Success = 0,
        Closed = 1,
        InitFail = 2,
        IpcDisconnected = 3,
        LauncherNotExists = 4
    }
}
