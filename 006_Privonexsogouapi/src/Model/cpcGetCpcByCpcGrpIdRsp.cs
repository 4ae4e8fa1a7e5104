/*
 * Holds a list of cpcCpcGrpItem, one group id with its cpcType items per entry; the list is null
 * until assigned.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcGetCpcByCpcGrpIdRsp
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<cpcCpcGrpItem> _cpcGrpCpcs;

  public List<cpcCpcGrpItem> cpcGrpCpcs
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcGrpCpcs;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcGrpCpcs = value;
    }
  }
}
