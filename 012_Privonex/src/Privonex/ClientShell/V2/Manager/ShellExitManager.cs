/*
 * Ends the process with the numeric value of an ExitCode, so IpcDisconnected exits with 3. An
 * error line is logged first for every code except Success.
 */
using System;
using System.Runtime.CompilerServices;
using log4net;

namespace Privonex.ClientShell.V2.Manager {
 public enum ExitCode : int {
  Success = 0,
  Closed = 1,
  InitFail = 2,
  IpcDisconnected = 3,
  LauncherNotExists = 4,
 }
 public class ShellExitManager {

  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ToExit( ExitCode aCode, string aDesc = "" ) {
   if ( aCode != ExitCode.Success ) {
    // A null or empty description logs the exit message followed by the code name. Otherwise the
    // code name and the description are formatted together into the reason message.
    if ( string.IsNullOrEmpty( aDesc ) ) {
     LogManager.GetLogger( "Runtime" ).Error( RuntimeMsg.ShellExitByMsg + aCode.ToString() );
    } else {
     LogManager.GetLogger( "Runtime" ).Error( string.Format ( RuntimeMsg.ShellExitByReason, aCode.ToString(), aDesc ) );
    }
   }
   Environment.Exit( (int)aCode );
  }
 }
}
