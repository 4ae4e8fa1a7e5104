/*
 * Holds a cpc id together with two strings, appUrl and appPackageName. It is a plain get/set
 * container with no validation or conversion on any value.
 */
namespace Privonex.sogouapi.Model;

using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcInputType
{
  /// <summary>
  /// This is a non-nullable long, so an id that was never set reads as 0.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private long _cpcId;
  /// <summary>
  /// Both strings start null and are stored exactly as given, with no format check.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private string _appUrl;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private string _appPackageName;

  public long cpcId
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcId;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcId = value;
    }
  }

  public string appUrl
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._appUrl;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._appUrl = value;
    }
  }

  public string appPackageName
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._appPackageName;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._appPackageName = value;
    }
  }
}
