/*
 * Describes one sublink by title, url and integer posid; both the mobile and PC short sublink
 * wrappers hold lists of this type.
 */
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Sublink
  {
    private string _title;
    private string _url;
    /// <summary>
    /// Zero when never set, since int fields default to 0.
    /// </summary>
    private int _posid;

    public string title
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._title;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._title = value;
    }

    public string url
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._url;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._url = value;
    }

    public int posid
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._posid;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._posid = value;
    }
  }
}
