/*
 * Holds one list of cpcIdeaType items; the list starts null, and the setter stores the reference
 * it is given without copying.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcIdeaAddCpcIdeaReq
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<cpcIdeaType> _cpcIdeaTypes;

  public List<cpcIdeaType> cpcIdeaTypes
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcIdeaTypes;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcIdeaTypes = value;
    }
  }
}
