/*
 * Holds Sublink entries with status and ad_status strings, mirroring FengWuMobileShortSublinks
 * member for member while staying a separate type that code cannot swap in for it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuPCShortSublinks
  {
    private List<Sublink> _sublinks;
    private string _status;
    private string _adStatus;

    public List<Sublink> sublinks
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._sublinks;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._sublinks = value;
    }

    /// <summary>
    /// Stored verbatim; no check limits which strings it may hold.
    /// </summary>
    public string status
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._status;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._status = value;
    }

    public string ad_status
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._adStatus;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._adStatus = value;
    }
  }
}
