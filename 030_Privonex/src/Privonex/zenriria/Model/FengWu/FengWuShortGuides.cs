/*
 * Wraps a list of Short_Guides entries with status and ad_status strings; unlike the other
 * wrappers, its list property is spelled short_guides while the field is _shortGuides.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuShortGuides
  {
    private List<Short_Guides> _shortGuides;
    private string _status;
    private string _adStatus;

    /// <summary>
    /// Any code that looks members up by name must use short_guides, not the field spelling.
    /// </summary>
    public List<Short_Guides> short_guides
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._shortGuides;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._shortGuides = value;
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
