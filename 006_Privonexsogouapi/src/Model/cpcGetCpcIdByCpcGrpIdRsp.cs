/*
 * Holds a list of cpcCpcIdGrpItem, each pairing a group id with its cpc ids; the list is null
 * until assigned.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcGetCpcIdByCpcGrpIdRsp
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<cpcCpcIdGrpItem> _cpcGrpCpcIds;

  public List<cpcCpcIdGrpItem> cpcGrpCpcIds
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcGrpCpcIds;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcGrpCpcIds = value;
    }
  }
}
