/*
 * Code-behind for a user control that shows a tooltip string: the ToolTipText dependency property
 * copies each new value into the TextBlock_Tip element when it changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.ToolTipControl
{
    /// <summary>
    /// CustomToolTip.xaml 的交互逻辑
    /// </summary>
    public partial class CustomToolTip : UserControl
    {
        public CustomToolTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to an empty string. The change callback reads the stored value back through the
        /// CLR wrapper and copies it to the text block; if that fails, it logs the error instead of
        /// throwing.
        /// </summary>
        public static readonly DependencyProperty ToolTipTextProperty =
        DependencyProperty.Register("ToolTipText", typeof(string), typeof(CustomToolTip),
        new PropertyMetadata(string.Empty, (d, e) =>
        {
            try
            {
                CustomToolTip model = d as CustomToolTip;
                if (model == null)
                    return;
                model.TextBlock_Tip.Text = model.ToolTipText;
            }
            catch (Exception exp)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("设置提示文本异常:", exp);
            }
        }
            ));

        public string ToolTipText
        {
            get { return (string)GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value); }
        }




    }
}
