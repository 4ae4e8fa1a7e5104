/*
 * Pairs one cpc group id with the full cpcType items under it; cpcGetCpcByCpcGrpIdRsp carries a
 * list of these pairs.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcCpcGrpItem
{
  /// <summary>
  /// This is a non-nullable long, so an unset group id reads as 0, the same as an explicit 0.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private long _cpcGrpId;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<cpcType> _cpcTypeDtos;

  public long cpcGrpId
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcGrpId;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcGrpId = value;
    }
  }

  public List<cpcType> cpcTypeDtos
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcTypeDtos;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcTypeDtos = value;
    }
  }
}
