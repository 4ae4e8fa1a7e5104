/*
 * Bindable filter option that pairs a display text with a long value and a checked flag. Each
 * setter stores its value and raises PropertyChanged through NotifyPropertyChanged, even when the
 * new value equals the old one, so bound views refresh on every assignment.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Models.Filter
{
  public class MEnumFilterItem : INotifyPropertyChanged
  {
    private bool _check;
    private string _text;
    private long _value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MEnumFilterItem()
    {
    }

    public bool Check
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._check;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._check = value;
        this.NotifyPropertyChanged(ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(26618));
      }
    }

    public string Text
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._text;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._text = value;
        this.NotifyPropertyChanged(ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(26632));
      }
    }

    public long Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this._value;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._value = value;
        this.NotifyPropertyChanged(ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(26644));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged with the given property name; with no subscribers it does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void NotifyPropertyChanged(string info)
    {
      if (this.PropertyChanged == null)
        return;
      this.PropertyChanged((object) this, new PropertyChangedEventArgs(info));
    }
  }
}
