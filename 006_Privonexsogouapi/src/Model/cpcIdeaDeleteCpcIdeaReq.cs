/*
 * Holds a list of cpcIdea ids plus an int temp, both as plain storage with no checks, starting at
 * null and 0.
 */
namespace Privonex.sogouapi.Model;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcIdeaDeleteCpcIdeaReq
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private int _temp;
  /// <summary>
  /// The setter keeps the caller's list instance, so entries added to it after assignment also
  /// appear here.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<long> _cpcIdeaIds;

  public int temp
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._temp;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._temp = value;
    }
  }

  public List<long> cpcIdeaIds
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcIdeaIds;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcIdeaIds = value;
    }
  }
}
