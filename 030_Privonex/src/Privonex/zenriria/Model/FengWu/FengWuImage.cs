/*
 * Wraps a list of Image entries with status and ad_status strings; the class only stores what its
 * setters receive and performs no validation or conversion.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuImage
  {
    /// <summary>
    /// The setter stores the caller's list reference, so later changes to that list show through
    /// image.
    /// </summary>
    private List<Image> _image;
    private string _status;
    private string _adStatus;

    public List<Image> image
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._image;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._image = value;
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
