/*
 * Names exit reasons as implicit integers in declaration order, so Success is zero and the default
 * value.
 */
using System.Windows;
namespace Privonex.ClientShell.V2.Shell.Manager
{
	public enum ExitCode
	{
		Success,
		Closed,
		InitFail,
		IpcDisconnected,
		LauncherNotExists,
		NormalExit,
		TaskComplete,
		UserExit,
		AlreadyUled,
		Normal_UserCloseForm,
		TcpDisconnect,
		缺失关键文件
	}
}
