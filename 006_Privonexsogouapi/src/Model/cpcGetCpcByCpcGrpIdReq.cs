/*
 * Holds a list of cpc group ids plus an int getTemp, both as plain storage with no checks,
 * starting at null and 0.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcGetCpcByCpcGrpIdReq
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private int _getTemp;
  /// <summary>
  /// The list is kept by reference, so changes the caller makes after assigning it still appear in
  /// this object.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<long> _cpcGrpIds;

  public int getTemp
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._getTemp;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._getTemp = value;
    }
  }

  public List<long> cpcGrpIds
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcGrpIds;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcGrpIds = value;
    }
  }
}
