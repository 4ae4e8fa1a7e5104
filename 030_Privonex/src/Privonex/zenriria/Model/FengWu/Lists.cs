/*
 * Describes one entry collected by FengWuLists: a title, three separate dece strings, a url and an
 * integer posid, each stored as given.
 */
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Lists
  {
    private string _title;
    /// <summary>
    /// dece1, dece2 and dece3 are independent fields rather than a collection, so a fourth would
    /// need a new field and property.
    /// </summary>
    private string _dece1;
    private string _dece2;
    private string _dece3;
    private string _url;
    /// <summary>
    /// Defaults to 0, and nothing prevents two entries from sharing a posid.
    /// </summary>
    private int _posid;

    public string title
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._title;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._title = value;
    }

    public string dece1
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._dece1;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._dece1 = value;
    }

    public string dece2
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._dece2;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._dece2 = value;
    }

    public string dece3
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._dece3;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._dece3 = value;
    }

    public string url
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._url;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._url = value;
    }

    /// <summary>
    /// The getter returns the stored int directly with no range check, so negative values pass
    /// through.
    /// </summary>
    public int posid
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._posid;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._posid = value;
    }
  }
}
