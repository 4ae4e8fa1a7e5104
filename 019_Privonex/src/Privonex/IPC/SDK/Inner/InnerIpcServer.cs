/*
 * Hosts one process-wide pipe server kept in static fields and forwards its traffic to public
 * hooks. Init builds the server once, subscribes the private handlers and starts it; incoming
 * packages then flow through OnReceiveMsg to RecvEvent, while connects and disconnects go to the
 * public delegates. Request sends outgoing commands through the same server.
 */
using Privonex.IPC.Core;
using Privonex.IPC.Core.Model;
using Privonex.IPC.SDK.Inner.Request;
using IpcCodec;
using JsonUtil;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.IPC.SDK.Inner
{
	public class InnerIpcServer
	{
		/// <summary>
		/// Null until Init or SetPipeServer sets it; OnReceiveMsg and every IpcInnerServerRequest
		/// method read it through GetPipeServer.
		/// </summary>
		private static Core.PipeServer pipeServer;

		private static string serverName;

		/// <summary>
		/// Plain delegate fields rather than events: assigning replaces earlier subscribers, and
		/// null means nobody is notified.
		/// </summary>
		public static Action<IpcClientInfo> DisconnectedEvent;

		public static Action<IpcClientInfo> ConnectedEvent;

		public static IpcRecv RecvEvent = new IpcRecv();

		public static IpcInnerServerRequest Request = new IpcInnerServerRequest();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Core.PipeServer GetPipeServer()
		{
			return InnerIpcServer.pipeServer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPipeServer(Core.PipeServer value)
		{
			InnerIpcServer.pipeServer = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetServerName()
		{
			return InnerIpcServer.serverName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetServerName(string value)
		{
			InnerIpcServer.serverName = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Init(string aServerName)
		{
			bool result;
			try
			{
				// The name is stored on every call, but the server is built only when none exists,
				// so a later Init with another name keeps the first server and does not subscribe
				// the handlers twice.
				InnerIpcServer.SetServerName(aServerName);
				if (InnerIpcServer.GetPipeServer() == null)
				{
					InnerIpcServer.SetPipeServer(new Core.PipeServer(InnerIpcServer.GetServerName()));
					InnerIpcServer.GetPipeServer().ConnectedEvent += new Action<IpcClientInfo>(InnerIpcServer.OnConnected);
					InnerIpcServer.GetPipeServer().DisconnectedEvent += new Action<IpcClientInfo>(InnerIpcServer.OnDisconnected);
					InnerIpcServer.GetPipeServer().ReceiveMsgEvent += new Func<IpcClientInfo, IpcMsgPackage, IpcResponse>(InnerIpcServer.OnReceiveMsg);
				}
				// Short-circuits, so Start runs only when the server is not already running, and a
				// repeat Init returns true without restarting.
				result = (InnerIpcServer.GetPipeServer().IsStarted() || InnerIpcServer.GetPipeServer().Start());
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(258), ex);
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IpcResponse OnReceiveMsg(IpcClientInfo client, IpcMsgPackage package)
		{
			IpcResponse result;
			try
			{
				// Replies NotStart while no server exists or it is stopped; otherwise RecvEvent
				// supplies the response, and any exception becomes System.Error.
				result = ((InnerIpcServer.GetPipeServer() == null || !InnerIpcServer.GetPipeServer().IsStarted()) ? IpcResponseLib.Server.NotStart : InnerIpcServer.RecvEvent.RecvEvent(package));
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(276), ex);
				result = IpcResponseLib.System.Error;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnDisconnected(IpcClientInfo client)
		{
			try
			{
				// Copying the delegate first keeps a concurrent reset to null from breaking the
				// call after the check, and subscriber exceptions are logged here instead of
				// reaching the pipe server.
				Action<IpcClientInfo> disconnectedEvent = InnerIpcServer.DisconnectedEvent;
				if (disconnectedEvent != null)
				{
					disconnectedEvent(client);
				}
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(330), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnConnected(IpcClientInfo client)
		{
			try
			{
				Action<IpcClientInfo> connectedEvent = InnerIpcServer.ConnectedEvent;
				if (connectedEvent != null)
				{
					connectedEvent(client);
				}
			}
			catch (Exception ex)
			{
				Logging.LogHost.GetLogger().caprc4ydt().Error(Resources.Messages.qsskBHlZiX(388), ex);
			}
		}
	}
}
