/*
 * Describes one cpc item and is the list element used by the add, update and get-by-id request and
 * response types and by cpcCpcGrpItem. It holds text, group, price, urls, match type, pause and
 * status flags, quality and an opt value. Each property is a plain get/set over a private field,
 * and each field is hidden from the debugger so that only the property shows. Accessors are marked
 * NoInlining, so each stays a real method call at runtime. There are no checks or conversions.
 */
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model;

using System.Diagnostics;
using System.Runtime.CompilerServices;

public class cpcType
{
  /// <summary>
  /// This is non-nullable, so an unset id reads as 0 and can't be told apart from an explicit 0.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private long _cpcId;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private string _cpc;
  /// <summary>
  /// The nullable fields from here on keep null as a separate state. For example, a price of null
  /// differs from a price of 0, and a pause of null differs from false. This lets a value be left
  /// unset rather than forced to a default.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private long? _cpcGrpId;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private double? _price;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private string _visitUrl;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private EMatchType? _matchType;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private bool? _pause;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private int? _status;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private string _mobileVisitUrl;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private double? _cpcQuality;
  /// <summary>
  /// Unlike most fields here, opt is not nullable. When it is never assigned, it holds the OptType
  /// value whose number is 0.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private OptType _opt;

  public long cpcId
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcId;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcId = value;
    }
  }

  public string cpc
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpc;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpc = value;
    }
  }

  public long? cpcGrpId
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcGrpId;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcGrpId = value;
    }
  }

  public double? price
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._price;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._price = value;
    }
  }

  public string visitUrl
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._visitUrl;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._visitUrl = value;
    }
  }

  public EMatchType? matchType
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._matchType;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._matchType = value;
    }
  }

  public bool? pause
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._pause;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._pause = value;
    }
  }

  public int? status
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._status;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._status = value;
    }
  }

  public string mobileVisitUrl
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._mobileVisitUrl;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._mobileVisitUrl = value;
    }
  }

  public double? cpcQuality
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._cpcQuality;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._cpcQuality = value;
    }
  }

  public OptType opt
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this._opt;
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      this._opt = value;
    }
  }
}
