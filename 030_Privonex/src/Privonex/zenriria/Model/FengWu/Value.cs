/*
 * One item inside Guide or Short_Guides, made of a dece string, a url string and an integer posid,
 * with accessors that only read or write fields.
 */
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Value
  {
    private string _dece;
    private string _url;
    /// <summary>
    /// Reads as 0 if never assigned.
    /// </summary>
    private int _posid;

    public string dece
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._dece;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._dece = value;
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
