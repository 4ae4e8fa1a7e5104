/*
 * Code-behind for a user control that only loads its XAML layout and has no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// RepeatWord.xaml 的交互逻辑
    /// </summary>
    public partial class RepeatWord : UserControl
    {
        public RepeatWord()
        {
            InitializeComponent();
        }
    }
}
