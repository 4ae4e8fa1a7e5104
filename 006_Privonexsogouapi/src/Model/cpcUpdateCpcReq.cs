/*
 * Has the same shape as cpcAddCpcReq, a single list of cpcType items that stays null until
 * assigned and is kept by reference.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcUpdateCpcReq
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
