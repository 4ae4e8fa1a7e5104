/*
 * Connects the shell process to the IPC client. It installs static handlers for disconnection and
 * for the soft-app requests (state change, show, hide, handle query and deactivation), then starts
 * the client. Each request handler drops the request header and forwards the payload to
 * PlatformManager. A disconnect ends the process with the IpcDisconnected exit code.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using Privonex.ClientShell.V2;
using Privonex.ClientShell.V2.Manager;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.IPCSDK.V2.Inner;
using Privonex.IPCSDK.V2.Model;
using Privonex.IPCSDK.V2.Model.Soft;

namespace IpcBootstrap {

 internal class IpcClientSetup {

  [MethodImpl( MethodImplOptions.NoInlining )]
  internal static bool InitializeIpcClient() {
   // Every handler is assigned before Init is called. Each is a plain assignment, so calling this
   // method again replaces the previous handlers instead of stacking them.
   InnerIpcClient.DisconnectedEvent = _OnDisconnected;
   InnerIpcClient.RecvEvent.Soft.Deactivated = _Deactivated;
   InnerIpcClient.RecvEvent.Soft.GetHandle = _GetHandle;
   InnerIpcClient.RecvEvent.Soft.HideApp = _HideApp;
   InnerIpcClient.RecvEvent.Soft.ShowApp = _ShowApp;
   InnerIpcClient.RecvEvent.Soft.StateChanged = _StateChanged;
   // Init's result is returned unchanged, and ClientShellHelper.InitIpc passes it back to its own
   // caller.
   return InnerIpcClient.Init ( RuntimeMsg.ShellStartIpcServer, true, true, 300000 );
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  private static void _StateChanged( IpcReqHead e, ReqStateChanged o ) {
   PlatformManager._StateChanged( o );
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  private static void _ShowApp( IpcReqHead e, ReqShowApp o ) {
   PlatformManager._ShowApp( o );
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  private static void _HideApp( IpcReqHead e, ReqHideApp o ) {
   PlatformManager._HideApp( o );
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  private static IpcResult<ResGetHandle> _GetHandle( IpcReqHead e ) {
   return PlatformManager._GetHandle();
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  private static void _Deactivated( IpcReqHead e ) {
   PlatformManager._Deactivated();
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  private static void _OnDisconnected() {
   try {
    // A failure while exiting is only logged, so the disconnect callback never throws back into
    // the IPC client.
    ShellExitManager.ToExit ( ExitCode.IpcDisconnected );
   } catch ( Exception aException ) {
    LogManager.GetLogger ( "Runtime" ).Error ( RuntimeMsg.ShellIpcOnDisconnect, aException );
   }
  }

 }
}
