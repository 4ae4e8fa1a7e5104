/*
 * Records in RuntimeManager whether the shell was started by the platform, and only in that case
 * sets up the IPC client through IpcClientSetup. A shell started any other way reports success
 * without touching IPC, and any exception during setup is logged and turned into false.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;
using IpcBootstrap;
using Privonex.ClientShell.V2.Manager;
using Privonex.ClientShell.V2.Shell.Manager;

namespace Privonex.ClientShell.V2.Shell {
 public class ClientShellHelper {

  [MethodImpl(MethodImplOptions.NoInlining)]
  public static bool InitIpc( bool aStartFromPlatform = true ) {
   try {
    //平台方管理独立进程所用代码
    RuntimeManager.StartFromPlatform = aStartFromPlatform;
    if ( aStartFromPlatform ) {
     //初始化Ipc
     return IpcClientSetup.InitializeIpcClient();
    }
    return true;
   } catch ( Exception aException ) {
    LogManager.GetLogger( "Runtime" ).Error ( RuntimeMsg.ShellInitIpcServer, aException );
    return false;
   }
  }

 }
}
