/*
 * Represents one link entry with title, url and dece strings plus an integer posid; FengWuLinks
 * holds these in a list.
 */
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Link
  {
    private string _title;
    private string _url;
    /// <summary>
    /// Spelled dece, the same as in Value, so any name-based mapping must match it exactly.
    /// </summary>
    private string _dece;
    /// <summary>
    /// Because this is an int, an unset posid reads as 0 rather than null.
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

    public string dece
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._dece;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._dece = value;
    }

    public int posid
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._posid;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._posid = value;
    }
  }
}
