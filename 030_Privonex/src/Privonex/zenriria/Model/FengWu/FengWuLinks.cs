/*
 * Carries a list of Link entries plus status and ad_status strings, with the same three-field
 * shape as the other FengWu wrapper classes here.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuLinks
  {
    private List<Link> _links;
    private string _status;
    private string _adStatus;

    public List<Link> links
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._links;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._links = value;
    }

    public string status
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._status;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._status = value;
    }

    /// <summary>
    /// Left null when never assigned; no default value or fallback is applied.
    /// </summary>
    public string ad_status
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._adStatus;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._adStatus = value;
    }
  }
}
