/*
 * Pairs one cpc group id with just the long ids of its cpc items, a lighter form of cpcCpcGrpItem;
 * cpcGetCpcIdByCpcGrpIdRsp lists these pairs.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcCpcIdGrpItem
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private long _cpcGrpId;
  /// <summary>
  /// The list is null until set, and the setter keeps the caller's list instance, so later edits to
  /// that list show here.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<long> _cpcIds;

  public long cpcGrpId
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcGrpId;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcGrpId = value;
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
