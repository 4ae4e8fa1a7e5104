/*
 * A WPF user control shows a promotion description in its Label_Notice label. The text is held in
 * a string dependency property, and a static change callback copies each new value into the label.
 * Any exception in that copy is logged rather than propagated.
 */
namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    using System;
    using Logging;
    using StringProtection;
    using System.Windows;
    using System.Windows.Controls;

    public partial class PromotionControl : UserControl
    {
        public static readonly DependencyProperty PromotionDescProperty;

        public string PromotionDesc
        {
            get
            {
                return (string) base.GetValue(PromotionDescProperty);
            }
            set
            {
                base.SetValue(PromotionDescProperty, value);
            }
        }

        static PromotionControl()
        {
            // The property is registered under a name from StringTable with a default of
            // string.Empty, so the callback runs only when a different value is set.
            PromotionDescProperty = DependencyProperty.Register(StringTable.Get(0x439c), typeof(string), typeof(PromotionControl), new PropertyMetadata(string.Empty, new PropertyChangedCallback(PromotionControl.OnPromotionDescChanged)));
        }

        public PromotionControl()
        {
            // This builds the XAML-defined children, including Label_Notice, which the change
            // callback writes to.
            this.InitializeComponent();
        }

        private static void OnPromotionDescChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                PromotionControl control = d as PromotionControl;
                if (control != null)
                {
                    // A null or empty description becomes string.Empty, so setting null clears the
                    // label instead of leaving null content.
                    if (string.IsNullOrEmpty(control.PromotionDesc))
                    {
                        control.Label_Notice.Content = string.Empty;
                    }
                    else
                    {
                        control.Label_Notice.Content = control.PromotionDesc;
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is written to the error log with a message from StringTable and
                // then swallowed.
                LogProvider.Instance().GetLogger().Error(StringTable.Get(0x436c), exception);
            }
        }
    }
}
