/*
 * Holds Sublink entries with status and ad_status strings; its members match FengWuPCShortSublinks
 * exactly, so both can be filled the same way yet remain distinct types.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuMobileShortSublinks
  {
    /// <summary>
    /// Null by default, so an empty list and an unset list are different states to callers.
    /// </summary>
    private List<Sublink> _sublinks;
    private string _status;
    private string _adStatus;

    public List<Sublink> sublinks
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._sublinks;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._sublinks = value;
    }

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
