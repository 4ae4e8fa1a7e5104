/*
 * Holds a list of cpcType items that is null until assigned; the setter stores the given list
 * reference rather than a copy.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcGetCpcByCpcIdRsp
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
