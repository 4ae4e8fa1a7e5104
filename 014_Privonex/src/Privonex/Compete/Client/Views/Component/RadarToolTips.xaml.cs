/*
 * Popup that shows a legend through data binding. The constructor starts it with an empty MLegend,
 * and SetContent replaces the DataContext with the given legend.
 */
using Privonex.Compete.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Privonex.Compete.Common.CommonModel;

namespace Privonex.Compete.Client.Views.Component
{
	/// <summary>
	/// RadarToolTips.xaml 的交互逻辑
	/// </summary>
	public partial class RadarToolTips : Popup
	{
		public MLegend Legend { get; set; }
		public RadarToolTips()
		{
			InitializeComponent();
			this.DataContext = new MLegend();
		}

		public void SetContent(MLegend legend)
		{
			this.DataContext = legend;
			this.Focus();
		}
	}
}
