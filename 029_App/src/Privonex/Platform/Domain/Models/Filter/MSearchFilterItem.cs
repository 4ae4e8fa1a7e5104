/*
 * Search criterion built from an operator sign, a value type and two parallel lists, where index i
 * of TextList is the display text for index i of ValueList. The constructor sets the sign to None
 * and creates both lists. AddValue keeps the lists paired by appending to both, and recreates
 * either list if it was set to null. Errors in AddValue are logged and swallowed.
 */
using Privonex.Platform.Domain.Enums.Filter;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Models.Filter
{
  public class MSearchFilterItem
  {
    private EFilterSign _filterSign;
    private List<string> _textList;
    private List<object> _valueList;
    private SearchColumnValueType _valueType;

    /// <summary>
    /// When omitted, aValueType takes the enum's default value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MSearchFilterItem(SearchColumnValueType aValueType = default(SearchColumnValueType))
    {
      this.FilterSign = EFilterSign.None;
      this.TextList = new List<string>();
      this.ValueList = new List<object>();
      this.ValueType = aValueType;
    }

    /// <summary>
    /// The display text is the value's own ToString, so a value of 5 shows as 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddValue(object aValue)
    {
      try
      {
        if (this.ValueList == null)
          this.ValueList = new List<object>();
        this.ValueList.Add(aValue);
        if (this.TextList == null)
          this.TextList = new List<string>();
        this.TextList.Add(aValue.ToString());
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(3056), ex);
      }
    }

    /// <summary>
    /// Lets the caller give display text that differs from the stored value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddValue(object aValue, string aText)
    {
      try
      {
        if (this.ValueList == null)
          this.ValueList = new List<object>();
        this.ValueList.Add(aValue);
        if (this.TextList == null)
          this.TextList = new List<string>();
        this.TextList.Add(aText);
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(3056), ex);
      }
    }

    public EFilterSign FilterSign
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._filterSign;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._filterSign = value;
    }

    public List<string> TextList
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._textList;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._textList = value;
    }

    public List<object> ValueList
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._valueList;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._valueList = value;
    }

    public SearchColumnValueType ValueType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._valueType;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this._valueType = value;
    }
  }
}
