using System.Windows;
using Privonex.ClientShell.V2.App.Lifecycle;
using Privonex.ClientShell.V2.Infrastructure.Logging;
using Config = Privonex.ClientShell.V2.Core.Configuration.Configuration;
using PathHelper = Privonex.ClientShell.V2.Infrastructure.IO.PathHelper;
namespace Privonex.ClientShell.V2.Shell.Manager
{
	/// <summary>
	/// Members have no explicit values, so Success is 0 and reordering changes every numeric code.
	/// </summary>
	public enum ExitCode
	{
		Success,
		Closed,
		InitFail,
		IpcDisconnected,
		LauncherNotExists
	}
}
