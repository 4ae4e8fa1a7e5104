/*
 * Holds one list of cpcType items and nothing else; the list starts null and the setter stores the
 * list reference it is given.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcAddCpcReq
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<cpcType> _cpcTypes;

  public List<cpcType> cpcTypes
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcTypes;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcTypes = value;
    }
  }
}
