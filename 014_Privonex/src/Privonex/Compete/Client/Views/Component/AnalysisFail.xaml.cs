/*
 * Code-behind for a user control that only loads its markup and has no logic of its own.
 */
using System.Timers;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// AnalysisFail.xaml 的交互逻辑
    /// </summary>
    public partial class AnalysisFail : UserControl
    {
        public AnalysisFail()
        {
            InitializeComponent();
        }
    }
}
