/*
 * Pairs a key string with a list of Value entries, giving a named group of Value items that
 * FengWuGuides collects.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.zenriria.Model.FengWu
{
  public class Guide
  {
    private string _key;
    /// <summary>
    /// Stays null until set, and nothing ensures one entry per key.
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
