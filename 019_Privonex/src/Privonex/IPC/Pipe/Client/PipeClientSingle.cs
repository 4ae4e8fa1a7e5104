/*
 * Connects to a pipe server in two stages. Connect opens the server's named pipe, reads back a
 * per-client pipe name, closes that first pipe, and then builds a PipeChannel over a new pipe with
 * that name. Messages and disconnects reported by the channel are forwarded through
 * ReceiveMsgEvent and DisconnectEvent. SendMsg works only after Connect has produced a valid
 * channel. Each public method logs exceptions and returns false, or nothing, instead of throwing.
 */
using System;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using Privonex.IPC.Model;
using Privonex.IPC.Pipe.Interface;
using Writers;
using PipeTransport;
using PipeUtils;

namespace Privonex.IPC.Pipe.Client;

public class PipeClientSingle : IPipeClient
{
	private string serverPipeName;

	private string clientPipeName;

	/// <summary>
	/// Set only by the constructor and passed to each PipeChannel that Connect builds.
	/// </summary>
	private bool autoReconnect;

	private NamedPipeClientStream pipeStream;

	/// <summary>
	/// Null until Connect reaches its second stage; each Connect call that gets that far replaces
	/// it.
	/// </summary>
	private PipeChannel channel;

	public string ServerPipeName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return serverPipeName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			serverPipeName = value;
		}
	}

	public string ClientPipeName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return clientPipeName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			clientPipeName = value;
		}
	}

	public event Action<IpcMsgPackage> ReceiveMsgEvent;

	public event Action DisconnectEvent;

	/// <summary>
	/// Raised with the per-client pipe name after the handshake pipe closes but before the channel
	/// connects, so it fires even if Channel.Connect then fails.
	/// </summary>
	public event Action<string> HandshakeSuccessEvent;

	private bool AutoReconnect
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return autoReconnect;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			autoReconnect = value;
		}
	}

	private NamedPipeClientStream PipeStream
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return pipeStream;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			pipeStream = value;
		}
	}

	private PipeChannel Channel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return channel;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			channel = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PipeClientSingle(string aServerPipeName, bool aAutoReconnect = false)
	{
		ServerPipeName = aServerPipeName;
		AutoReconnect = aAutoReconnect;
	}

	/// <summary>
	/// True only when a channel exists and reports itself valid; false before Connect or if the
	/// check throws.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsConnected()
	{
		try
		{
			if (Channel != null && Channel.IsValid())
			{
				return true;
			}
			return false;
		}
		catch (Exception e)
		{
			Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(348), e);
			return false;
		}
	}

	/// <summary>
	/// aTimeout (-1 waits without limit) is used for both the handshake connect and
	/// Channel.Connect, so the total wait can reach twice its value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Connect(int aTimeout = -1)
	{
		try
		{
			NamedPipeClientStream namedPipeClientStream = PipeFactory.CreateClientPipe(ServerPipeName, Messages.Messages.Get(2612));
			if (namedPipeClientStream == null)
			{
				Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(3784));
				return false;
			}
			try
			{
				namedPipeClientStream.Connect(aTimeout);
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(3856), ex);
				return false;
			}
			// An empty or null name from the server aborts the connect before any channel is
			// created.
			ClientPipeName = PipeMessenger.ReadString(namedPipeClientStream);
			if (string.IsNullOrEmpty(ClientPipeName))
			{
				Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(3896));
				return false;
			}
			PipeFactory.ClosePipe(namedPipeClientStream);
			HandshakeSuccessEvent?.Invoke(ClientPipeName);
			PipeStream = PipeFactory.CreateClientPipe(ClientPipeName, Messages.Messages.Get(2612));
			Channel = new PipeChannel(PipeStream, ClientPipeName, true, true, AutoReconnect);
			// Callbacks are attached before Channel.Connect so they are in place once the channel
			// connects.
			Channel.OnServerDisconnectedEvent = OnChannelDisconnect;
			Channel.OnRecvMsgEvent = OnChannelReceive;
			if (!Channel.Connect(aTimeout))
			{
				Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(4120));
				return false;
			}
			return true;
		}
		catch (Exception ex2)
		{
			Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(316), ex2);
			return false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool SendMsg(IpcMsgPackage aMsg)
	{
		try
		{
			// The channel's validity is checked first, then a null package or null Head is
			// rejected; otherwise the channel's own result is returned.
			if (Channel == null || !Channel.IsValid())
			{
				Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(3536));
				return false;
			}
			if (aMsg == null || aMsg.Head == null)
			{
				Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(3286));
				return false;
			}
			return Channel.SendMsg(aMsg);
		}
		catch (Exception e)
		{
			Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(426), e);
			return false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Close()
	{
		try
		{
			// The Channel reference is kept after Stop, so IsConnected afterwards depends on what
			// IsValid reports for a stopped channel.
			if (Channel != null)
			{
				Channel.Stop();
			}
		}
		catch (Exception e)
		{
			Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(334), e);
		}
	}

	/// <summary>
	/// Drops the sender and re-raises the message on ReceiveMsgEvent; a subscriber's exception is
	/// logged here, not passed back to the channel.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnChannelReceive(PipeChannel sender, IpcMsgPackage aMsg)
	{
		try
		{
			ReceiveMsgEvent?.Invoke(aMsg);
		}
		catch (Exception e)
		{
			Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(4040), e);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnChannelDisconnect(PipeChannel sender)
	{
		try
		{
			DisconnectEvent?.Invoke();
		}
		catch (Exception e)
		{
			Logging.LogHost.GetLogger().GetLog().Error((object)Messages.Messages.Get(4080), e);
		}
	}
}
