/*
 * Base window type for the shell. It adds a bindable ShowMask flag and exposes a layer grid and a
 * border through virtual read-only properties that subclasses can override.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ClientShell.V2.Controls.Windows {

 public class ShellWindowBase : Window {

  public ShellWindowBase() : base() {
  }

  #region 扩展属性

  private readonly Grid WindowLayerField;
  private readonly Border WindowBorderField;


  public virtual Grid WindowLayer {
   get { return WindowLayerField; }
  }
  public virtual Border WindowBorder {
   get { return WindowBorderField; }
  }
  #endregion

  #region Properties

  public bool ShowMask {
   get { return (bool)this.GetValue( ShowMaskProperty ); }
   set { this.SetValue( ShowMaskProperty, value ); }
  }

  #endregion

  #region DependencyProperty

  /// <summary>
  /// Registered as a dependency property with a default of false. ShowMask therefore reads false
  /// until it is set, and it can be bound or styled like other WPF properties.
  /// </summary>
  public static readonly DependencyProperty ShowMaskProperty =
       DependencyProperty.Register (
         "ShowMask",
         typeof( Boolean ),
         typeof ( ShellWindowBase ),
         new PropertyMetadata( false )
       );
  #endregion


 }
}
