/*
 * Has the same key and Value list shape as Guide but is a separate type, gathered by
 * FengWuShortGuides.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Short_Guides
  {
    private string _key;
    /// <summary>
    /// Null until assigned, so callers must check before iterating.
    /// </summary>
    private List<Value> _values;

    public string key
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._key;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._key = value;
    }

    public List<Value> values
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._values;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._values = value;
    }
  }
}
