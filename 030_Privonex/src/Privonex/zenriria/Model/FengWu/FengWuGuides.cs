/*
 * Holds a list of Guide entries alongside two status strings, status and ad_status, as a plain
 * container with no logic; every accessor reads or writes its backing field directly.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuGuides
  {
    /// <summary>
    /// Stays null until the setter runs, since nothing initializes it, so readers must check before
    /// iterating.
    /// </summary>
    private List<Guide> _guides;
    private string _status;
    private string _adStatus;

    public List<Guide> guides
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._guides;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._guides = value;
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
