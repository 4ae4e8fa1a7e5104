/*
 * Message envelope pairing an IpcMsgHead header with a raw byte payload; Data stays null until
 * assigned.
 */
using ProtoBuf;
using System.Runtime.CompilerServices;

namespace Privonex.IPC.Model;

public class IpcMsgPackage
{
	private IpcMsgHead head;

	private byte[] data;

	public IpcMsgHead Head
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return head;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			head = value;
		}
	}

	public byte[] Data
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return data;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			data = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public IpcMsgPackage()
	{
		// Creating the head here means a fresh package passes the null-Head check in
		// PipeClientSingle.SendMsg.
		Head = new IpcMsgHead();
	}
}
