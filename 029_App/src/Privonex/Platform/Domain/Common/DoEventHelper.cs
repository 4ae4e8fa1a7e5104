/*
 * Pumps pending dispatcher work on the calling thread, like a classic DoEvents loop. DoEvent
 * queues the shared ExitFrame callback on the current dispatcher at Background priority, then
 * pushes a nested frame that keeps processing queued work. When the callback runs, it clears the
 * frame's Continue flag so PushFrame returns. The static constructor builds the callback once,
 * before any call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Privonex.Platform.Domain.Common
{
  public class DoEventHelper
  {
    private static DispatcherOperationCallback _exitFrameCallback;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DoEventAsync()
    {
      // Hands DoEvent to ThreadWorkHelper.NewThread instead of running it on the caller.
      ThreadWorkHelper.NewThread(() => DoEventHelper.DoEvent(), "");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DoEvent()
    {
      try
      {
        DispatcherFrame frame = new DispatcherFrame();
        DispatcherOperation dispatcherOperation = Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, (Delegate) DoEventHelper._exitFrameCallback, (object) frame);
        Dispatcher.PushFrame(frame);
        // If the frame ended before the queued exit callback ran, the operation is aborted so it
        // cannot run later against a finished frame.
        if (dispatcherOperation.Status == DispatcherOperationStatus.Completed)
          return;
        dispatcherOperation.Abort();
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33178), ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object ExitFrame(object frameObject)
    {
      if (frameObject is DispatcherFrame)
        ((DispatcherFrame) frameObject).Continue = false;
      return (object) null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static DoEventHelper()
    {
      DoEventHelper._exitFrameCallback = new DispatcherOperationCallback(DoEventHelper.ExitFrame);
    }
  }
}
