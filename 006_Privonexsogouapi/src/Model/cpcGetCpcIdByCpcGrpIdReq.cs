/*
 * Has the same shape as cpcGetCpcByCpcGrpIdReq: an int getTemp and a list of cpc group ids, with
 * no checks on either.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcGetCpcIdByCpcGrpIdReq
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private int _getTemp;
  /// <summary>
  /// The list starts null, so code reading it must handle that case before iterating.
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
