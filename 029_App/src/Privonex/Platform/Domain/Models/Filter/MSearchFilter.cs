/*
 * Plain holder for one search filter: a criteria object plus tag, title and description strings.
 * Nothing is validated or defaulted, so FilterItem and every string stay null until assigned, and
 * changes raise no notification.
 */
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Models.Filter
{
  public class MSearchFilter
  {
    private MSearchFilterItem _filterItem;
    private string _filterTag;
    private string _filterTitle;
    private string _filterDesc;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MSearchFilter()
    {
    }

    /// <summary>
    /// Holds the operator and values; the constructor does not create it.
    /// </summary>
    public MSearchFilterItem FilterItem
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._filterItem;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._filterItem = value;
    }

    public string FilterTag
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._filterTag;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._filterTag = value;
    }

    public string FilterTitle
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._filterTitle;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._filterTitle = value;
    }

    public string FilterDesc
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._filterDesc;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._filterDesc = value;
    }
  }
}
