/*
 * A named-pipe server that gives each connecting client its own pair of pipes. A background listen
 * thread accepts clients on the shared pipe, writes a newly generated sub-pipe name back,
 * disconnects, and queues OpenSubPipe on the thread pool. OpenSubPipe builds a send channel and a
 * receive channel from that name and records them in ConnectionMap. SendMsg, Broadcast and Close
 * look clients up in that map by sub-pipe name, and the channel callbacks raise ReceiveMsgEvent or
 * remove entries. Stop sets StopSignal and connects a throwaway client so the blocked
 * WaitForConnection returns and the loop can see the flag.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using PipeConnections;
using Connections;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.Pipe.Interface;
using Logging;
using PipeUtils;
using Registry;
using Resources;

namespace Privonex.IPC.Core.Pipe.Server
{
	public class PipeServerTurbo : IPipeServer
	{
		/// <summary>
		/// ListenLoop resets this when it starts and sets it in its finally block; Stop waits on it
		/// for up to 2000 ms after waking the loop.
		/// </summary>
		private ManualResetEventSlim listenExitEvent;

		private string ServerPipeName { get; set; }

		private NamedPipeServerStream ServerPipe { get; set; }

		private bool StopSignal { get; set; }

		private bool Started { get; set; }

		/// <summary>
		/// Keyed by the sub-pipe name generated in ListenLoop; an entry is added only after both of
		/// its channels are prepared.
		/// </summary>
		private ConcurrentDictionary<string, MessagePairHolder> ConnectionMap { get; set; }

		/// <summary>
		/// ListenLoop sets this when it exits, and Stop reads it to decide whether the thread still
		/// has to be woken or aborted.
		/// </summary>
		private bool ThreadExited { get; set; }

		private Thread ListenThread { get; set; }

		public event Action<string, IpcMsgPackage> ReceiveMsgEvent;

		public event Action<string> DisconnectEvent;

		public event Action<string> ConnectedEvent;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PipeServerTurbo(string aServerPipeName)
		{
			listenExitEvent = new ManualResetEventSlim(false);
			ServerPipeName = aServerPipeName;
			ConnectionMap = new ConcurrentDictionary<string, MessagePairHolder>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsStarted()
		{
			return Started;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Start()
		{
			try
			{
				if (string.IsNullOrEmpty(ServerPipeName))
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5528));
					return false;
				}
				// A running server is stopped before it is restarted, and a failed Stop cancels
				// the restart.
				if (Started && !Stop())
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5560));
					return false;
				}
				ServerPipe = PipeFactory.CreateServerPipe(ServerPipeName);
				if (ServerPipe == null)
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5598));
					return false;
				}
				// StopSignal is cleared before the thread starts, or the loop would exit at once.
				StopSignal = false;
				Started = true;
				ListenThread = new Thread(ListenLoop);
				ListenThread.IsBackground = true;
				ListenThread.Start();
				return true;
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(4030), ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Stop()
		{
			try
			{
				StopSignal = true;
				// The values are copied to a list before each holder is disconnected. Because
				// StopSignal is already set, any OpenSubPipe call that runs later returns without
				// adding an entry.
				if (ConnectionMap != null && ConnectionMap.Count > 0)
				{
					foreach (MessagePairHolder person in ConnectionMap.Values.ToList())
					{
						person.Disconnect();
					}
					ConnectionMap.Clear();
				}
				if (!ThreadExited)
				{
					// The listen thread is blocked in WaitForConnection, and connecting this
					// client releases it so it can see StopSignal and break. The connect and the
					// exit wait each time out after 2000 ms.
					NamedPipeClientStream namedPipeClientStream = PipeFactory.CreateClientPipe(ServerPipeName, Messages.GetString(5630));
					if (namedPipeClientStream == null)
					{
						LogHost.GetLogger().GetLog().Error(Messages.GetString(5636));
					}
					else
					{
						try
						{
							namedPipeClientStream.Connect(2000);
							listenExitEvent.Wait(2000);
							PipeFactory.ClosePipe(namedPipeClientStream);
						}
						catch (Exception ex)
						{
							LogHost.GetLogger().GetLog().Error(Messages.GetString(5670), ex);
							return false;
						}
					}
				}
				// If the loop still has not exited, for example because the exit wait timed out,
				// the thread is aborted and the shared pipe is closed here. Exceptions from Abort
				// are swallowed.
				if (!ThreadExited)
				{
					if (ListenThread != null)
					{
						try
						{
							ListenThread.Abort();
						}
						catch
						{
						}
					}
					PipeFactory.ClosePipe(ServerPipe);
				}
				Started = false;
				return true;
			}
			catch (Exception ex2)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(4044), ex2);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SendMsg(string aConnPipeName, IpcMsgPackage aMsg)
		{
			try
			{
				// The key is the sub-pipe name that ConnectedEvent reported for this client.
				if (!ConnectionMap.TryGetValue(aConnPipeName, out var value))
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5706));
					return false;
				}
				if (value.PrimaryMessageConnection() == null || !value.PrimaryMessageConnection().IsConnected())
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5736));
					return false;
				}
				if (aMsg == null || aMsg.Head == null)
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5766));
					return false;
				}
				// Outgoing messages use only the primary, sending channel; the secondary channel
				// is the receiving one.
				return value.PrimaryMessageConnection().Send(aMsg);
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(3444), ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Broadcast(IpcMsgPackage aMsg)
		{
			try
			{
				// Returns false when there are no clients. Otherwise it returns true even if some
				// clients were skipped or their sends failed.
				if (ConnectionMap == null || ConnectionMap.Count == 0)
				{
					return false;
				}
				if (aMsg == null || aMsg.Head == null)
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5810));
					return false;
				}
				foreach (MessagePairHolder item in ConnectionMap.Values.ToList())
				{
					if (item.PrimaryMessageConnection() != null && item.PrimaryMessageConnection().IsConnected())
					{
						item.PrimaryMessageConnection().Send(aMsg);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(3880), ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Close(string aConnPipeName)
		{
			try
			{
				// An unknown name counts as already closed.
				if (!ConnectionMap.TryGetValue(aConnPipeName, out var value))
				{
					return true;
				}
				value.Disconnect();
				return true;
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(3352), ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ListenLoop()
		{
			try
			{
				ThreadExited = false;
				listenExitEvent.Reset();
				while (!StopSignal)
				{
					if (ServerPipe == null)
					{
						LogHost.GetLogger().GetLog().Error(Messages.GetString(5858));
						break;
					}
					ServerPipe.WaitForConnection();
					// The flag is checked again because the client that just connected may be
					// Stop's wake-up client, which must not be given a sub-pipe.
					if (StopSignal)
					{
						break;
					}
					string _SubPipeName = PipeFactory.CreatePipeName(ServerPipeName);
					// This is the handshake: the client receives its sub-pipe name, then the
					// shared pipe is disconnected so it can accept the next client.
					lock (ServerPipe)
					{
						PipeMessenger.WriteString(ServerPipe, _SubPipeName);
						ServerPipe.Disconnect();
					}
					// Opening the sub-pipes on the thread pool lets the loop go straight back to
					// accepting. Each work item captures its own name, because the local is
					// declared inside the loop body.
					ThreadPool.QueueUserWorkItem(delegate
					{
						OpenSubPipe(_SubPipeName);
					});
				}
				ThreadExited = true;
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(5904), ex);
			}
			finally
			{
				// Runs on every exit path, including exceptions, so Stop's wait on listenExitEvent
				// is released.
				if (ServerPipe != null)
				{
					PipeFactory.ClosePipe(ServerPipe);
				}
				ThreadExited = true;
				listenExitEvent.Set();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenSubPipe(string o)
		{
			try
			{
				if (StopSignal)
				{
					return;
				}
				MessagePairHolder holder = new MessagePairHolder();
				// If creating or preparing either channel fails, the method returns without adding
				// a map entry or raising ConnectedEvent.
				NamedPipeServerStream namedPipeServerStream = PipeFactory.CreateServerPipe(string.Format(Messages.GetString(5944), o));
				if (namedPipeServerStream == null)
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(5958));
					return;
				}
				PipeChannel sendChannel = new PipeChannel(namedPipeServerStream, o, bIsThreadOpr: false, bIsThreadSend: true);
				sendChannel.DisconnectEvent = OnChannelDisconnected;
				if (!sendChannel.PrepareConnection())
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(6002));
					return;
				}
				holder.SetPrimaryMessageConnection(sendChannel);
				NamedPipeServerStream namedPipeServerStream2 = PipeFactory.CreateServerPipe(string.Format(Messages.GetString(6056), o));
				if (namedPipeServerStream2 == null)
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(6070));
					return;
				}
				PipeChannel receiveChannel = new PipeChannel(namedPipeServerStream2, o, bIsThreadOpr: true, bIsThreadSend: false);
				receiveChannel.DisconnectEvent = OnChannelDisconnected;
				receiveChannel.ReceiveMsgEvent = OnChannelMessage;
				if (!receiveChannel.PrepareConnection())
				{
					LogHost.GetLogger().GetLog().Error(Messages.GetString(6114));
					return;
				}
				holder.SetSecondaryMessageConnection(receiveChannel);
				// The indexer replaces any existing entry with the same name.
				ConnectionMap[o] = holder;
				ConnectedEvent?.Invoke(o);
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(6168), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnChannelMessage(PipeChannel o, IpcMsgPackage s)
		{
			try
			{
				// Both channels were built with the sub-pipe name, so _ClientPipeName is the same
				// key used by SendMsg.
				ReceiveMsgEvent?.Invoke(o._ClientPipeName, s);
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(6212), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnChannelDisconnected(PipeChannel o)
		{
			try
			{
				// Both channels of a client share this handler. Whichever disconnects first
				// removes the entry and disconnects the holder, and the second finds nothing, so
				// DisconnectEvent fires once per client.
				lock (ConnectionMap)
				{
					if (ConnectionMap.TryRemove(o._ClientPipeName, out var value))
					{
						value.Disconnect();
						DisconnectEvent?.Invoke(o._ClientPipeName);
					}
				}
			}
			catch (Exception ex)
			{
				LogHost.GetLogger().GetLog().Error(Messages.GetString(6258), ex);
			}
		}
	}
}
