/*
 * Carries the progress of one request to event handlers as a mutable EventArgs: a file string, a
 * total byte count and a running byte count, an ERequestState value, and the current data buffer
 * with an offset into it. Each property is a plain get/set over its backing field, so every value
 * comes from whoever raises the event.
 */
#nullable disable
using Pro.Custom.HttpRequest.Enum;
using System;
using System.Runtime.CompilerServices;

#nullable disable
namespace Privonex.zenriria.HttpRequest;

public class RequestHandlerEvent : EventArgs
{
  private string fullFile;
  private long totalBytes;
  private long readedBytes;
  private ERequestState state;
  /// <summary>
  /// Nothing here ties CurData to Offset or ReadedBytes to TotalBytes, so any range check belongs
  /// to the code that fills or reads the event.
  /// </summary>
  private byte[] curData;
  private int offset;

  public string FullFile
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.fullFile;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.fullFile = value;
  }

  public long TotalBytes
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.totalBytes;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.totalBytes = value;
  }

  public long ReadedBytes
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.readedBytes;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.readedBytes = value;
  }

  public ERequestState State
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.state;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.state = value;
  }

  public byte[] CurData
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.curData;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.curData = value;
  }

  public int Offset
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.offset;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.offset = value;
  }
}
