using System;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Logging;
using Pro.Common;
using Pro.Compete.Client.Common;

namespace Privonex.Compete.Client.Views.Component
{
	/// <summary>
	/// DomainPopup.xaml 的交互逻辑
	/// </summary>
	public partial class DomainPopup : Popup
	{
		private List<MUrl> domains;
		public DomainPopup(List<string> adomains)
		{
			InitializeComponent();
			domains = new List<MUrl>();
			// Every row shares this margin with no bottom spacing. Only the last row is changed
			// after the loop.
			var UrlThickness = new System.Windows.Thickness(17, 17, 27, 0);
			for (var i = 0; i < adomains.Count; i++)
			{
				var domain = new MUrl();
				// Indexes 0 to 2 (ranks 1 to 3) are shown green and bold. Every later row is grey
				// and normal weight.
				if (i >= 0 && i <= 2)
				{
					domain.Foreground = new SolidColorBrush(Color.FromRgb(52, 187, 75));
					domain.FontWeight = System.Windows.FontWeights.Bold;
				}
				else
				{
					domain.Foreground = new SolidColorBrush(Color.FromRgb(102, 102, 102));
					domain.FontWeight = System.Windows.FontWeights.Normal;
				}
				domain.UrlForeground = new SolidColorBrush(Color.FromRgb(69, 146, 241));
				// The rank is 1-based text, so index 0 becomes "1".
				domain.MRank = (i + 1).ToString();
				domain.URL = adomains[i];
				domain.UrlThickness = UrlThickness;
				domains.Add(domain);
			}
			// Gives only the last row a bottom margin of 17, so the list ends with padding. The
			// guard skips this on an empty input list, where the index would be -1.
			if (domains.Count > 0)
				domains[domains.Count - 1].UrlThickness = new System.Windows.Thickness(17, 17, 27, 17);
			ListBox_domains.ItemsSource = domains;
		}

		private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			try
			{
				// The tracking call runs before the sender check, so clicks on empty buttons are
				// still recorded.
				TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析日志, 3002002, "分析日志:域名排名_域名点击", "");
				if (!(sender is System.Windows.Controls.Button button) || string.IsNullOrEmpty(button.Content.ToString()))
					return;

				System.Diagnostics.Process.Start("http://" + button.Content.ToString());
			}
			catch (Exception ex)
			{
				LogContext.GetDefaultParent().Print.Error(ex);
			}
		}
	}

	/// <summary>
	/// Holds the per-row values that the list items bind to.
	/// </summary>
	public class MUrl
	{
		public System.Windows.FontWeight FontWeight { get; set; }
		public System.Windows.Media.Brush Foreground { get; set; }
		public string MRank { get; set; }
		public string URL { get; set; }
		public System.Windows.Media.Brush UrlForeground { get; set; }
		public System.Windows.Thickness UrlThickness { get; set; }
	}
}
