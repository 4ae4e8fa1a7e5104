/*
 * Describes one image by its iurl string and an integer posid, with no logic beyond field access.
 */
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Image
  {
    private string _iurl;
    /// <summary>
    /// Defaults to 0 when never set.
    /// </summary>
    private int _posid;

    public string iurl
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._iurl;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._iurl = value;
    }

    public int posid
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._posid;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._posid = value;
    }
  }
}
