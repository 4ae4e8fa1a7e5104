/*
 * Plain mutable holder pairing a pipe name with an integer Pid; neither value is validated, so
 * both stay null and zero until set.
 */
using System.Runtime.CompilerServices;

namespace Privonex.IPC.Model;

public class IpcClientInfo
{
	private string pipeName;

	private int pid;

	public string PipeName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return pipeName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			pipeName = value;
		}
	}

	public int Pid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return pid;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			pid = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IpcClientInfo()
	{
	}
}
