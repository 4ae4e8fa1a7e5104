/*
 * Groups a list of Lists entries with status and ad_status strings; each property is a
 * pass-through to a private field.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class FengWuLists
  {
    private List<Lists> _lists;
    private string _status;
    private string _adStatus;

    /// <summary>
    /// Marked NoInlining like every accessor here, so the JIT keeps each get and set as a real
    /// method call.
    /// </summary>
    public List<Lists> lists
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._lists;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._lists = value;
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
