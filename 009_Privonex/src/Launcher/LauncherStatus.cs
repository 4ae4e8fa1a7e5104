/*
 * Launcher outcomes; Success is zero, so an unassigned status reads as Success.
 */
namespace Launcher
{
	internal enum LauncherStatus
	{
		Success,
		Closed,
		InitFail,
		IpcDisconnected,
		LauncherNotExists
	}
}
