/*
 * Holds a list of cpc ids plus an int getTemp, both as plain storage with no checks, starting at
 * null and 0.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcGetCpcByCpcIdReq
{
  /// <summary>
  /// When the caller never assigns getTemp, it reads as 0.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private int _getTemp;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<long> _cpcIds;

  public int getTemp
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._getTemp;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._getTemp = value;
    }
  }

  public List<long> cpcIds
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcIds;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcIds = value;
    }
  }
}
