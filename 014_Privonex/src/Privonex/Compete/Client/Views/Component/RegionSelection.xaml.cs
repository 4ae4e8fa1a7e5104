/*
 * Dialog for picking a top-level region and, where one exists, a city inside it. The constructor
 * fills the region combo box from RegionManager and preselects the given code. Each region change
 * refills the city combo box. The select button works out SelectedRegionCode and closes the dialog
 * with DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Privonex.Compete.Client.ExControls.Windows;
using Privonex.Compete.Common;
using Logging;
using Pro.Common;
namespace Privonex.Compete.Client.Views.Component
{
	/// <summary>
	/// RegionSelection.xaml 的交互逻辑
	/// </summary>
	public partial class RegionSelection : PopupWindow
	{
		public int SelectedRegionCode { get; internal set; }

		public RegionSelection(int regionCode)
		{
			InitializeComponent();
			Initialize(regionCode);
			this.Button_Select.Click += Button_Select_Click;
		}

		private void ComboBox_Region_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			MRegionCodeItem regionItem = ComboBox_Region.SelectedItem as MRegionCodeItem;
			if (regionItem == null)
				return;

			List<MRegionCodeItem> cityRegionItems = RegionManager.GetCityRegions(regionItem.areacode.ToInt());
			if (cityRegionItems == null)
				return;

			// If the region has no cities, the city box shows a single disabled "无" entry.
			if (cityRegionItems != null && cityRegionItems.Count > 0)
			{
				ComboBox_RegionCity.IsEnabled = true;
				ComboBox_RegionCity.ItemsSource = cityRegionItems;
				ComboBox_RegionCity.SelectedIndex = 0;
			}
			else
			{
				ComboBox_RegionCity.ItemsSource = new List<MRegionCodeItem> { new MRegionCodeItem() { areaname = "无" } };
				ComboBox_RegionCity.IsEnabled = false;
				ComboBox_RegionCity.SelectedIndex = 0;
			}
		}

		private void Initialize(int regionCode)
		{
			ComboBox_Region.SelectedValuePath = "areacode";
			ComboBox_Region.DisplayMemberPath = "areaname";
			ComboBox_RegionCity.SelectedValuePath = "areacode";
			ComboBox_RegionCity.DisplayMemberPath = "areaname";
			ComboBox_Region.ItemsSource = RegionManager.GetProRegions();
			ComboBox_Region.SelectionChanged += ComboBox_Region_SelectionChanged;

			var region = RegionManager.GetRegionItemByCode(regionCode);
			if (region != null)
			{
				// Level 0 codes are selected directly. Any other level selects its parent region,
				// then the code itself as the city.
				if (region.arealevel == 0)
				{
					ComboBox_Region.SelectedItem = region;
				}
				else
				{
					var item = RegionManager.GetRegionItemByCode(region.parentareacode);

					if (item != null)
					{
						ComboBox_Region.SelectedItem = item;
						ComboBox_RegionCity.SelectedItem = region;
					}
				}
			}
			else
			{
				// A code with no matching item falls back to AllRegionItem.
				ComboBox_Region.SelectedItem = RegionManager.AllRegionItem;
			}
		}

		private void Button_Select_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (ComboBox_Region.SelectedItem == null || ComboBox_Region.Items.Count <= 0)
					return;
				string regionCode = string.Empty;
				if (ComboBox_RegionCity.IsEnabled && ComboBox_RegionCity.Items.Count > 0 && (null != ComboBox_RegionCity.SelectedValue))
					regionCode = ComboBox_RegionCity.SelectedValue.ToString();

				// If no usable city value exists, the selected region's value is used instead.
				if (string.IsNullOrEmpty(regionCode))
					regionCode = ComboBox_Region.SelectedValue.ToString();

				if (string.IsNullOrEmpty(regionCode))
					return;

				// A nonzero city value wins. Failing that, a region value of 9999999 yields 0, and
				// any other region value is used as is.
				if ((int)ComboBox_RegionCity.SelectedValue != 0)
					SelectedRegionCode = (int)ComboBox_RegionCity.SelectedValue;
				else if ((int)ComboBox_Region.SelectedValue == 9999999)
					SelectedRegionCode = 0;
				else
					SelectedRegionCode = (int)ComboBox_Region.SelectedValue;
				this.DialogResult = true;
			}
			catch (Exception ex)
			{
				// A failure is only logged. DialogResult stays unset, so the dialog remains open.
				LogContext.GetDefaultParent().Print.Error("地域选择，确定按钮，发生异常:" + ex.Message);
			}
		}
	}
}
