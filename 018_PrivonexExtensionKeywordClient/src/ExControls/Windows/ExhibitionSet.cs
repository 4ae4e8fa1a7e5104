/*
 * Lets the user pick how many items one single and one multiple operation may process, then saves
 * the pair through AppSystemConfig. Setup builds both option lists from the user's permissions and
 * preselects the entries whose Value equals the saved ViewSetting counts. The confirm button saves
 * only when both combo boxes have a selection; cancel closes without saving.
 */
using System.Collections.Generic;
using System.Windows;
using Privonex.ExtensionKeyword.Client.Model;
using Privonex.ExtensionKeyword.Common;

namespace Privonex.ExtensionKeyword.Client.ExControls.Windows
{
    public partial class ExhibitionSet : PopupWindow
    {
        public ExhibitionSet()
        {
            InitializeComponent();
            Setup();
        }

        private void Setup()
        {
            // Confirm saves and closes; cancel only closes.
            Button_Sure.Click += CloseButtonClick;
            Button_Cancle.Click += CancelButtonClick;
            var viewSetting = AppSystemConfig.GetViewSetting();
            var singleItems = new List<ControlItem>()
            {
                new ControlItem(){Id = 0, Text = "50条/次", Value = 50},
                new ControlItem(){Id = 1, Text = "100条/次", Value = 100},
                new ControlItem(){Id = 2, Text = "200条/次", Value = 200}
            };
            var multiItems = new List<ControlItem>() {new ControlItem() {Id = 0, Text = "200条/次", Value = 200}};
            // VIP users, or users whose diskcount is -1, get the larger options plus an
            // int.MaxValue "unlimited" entry. Any other user gets one extra option equal to
            // diskcount. For example, diskcount 300 gives single options 50, 100, 200, 300 and
            // multiple options 200, 300.
            if (AppGlobal.IsVip || AppGlobal.Permission.diskcount == -1 )
            {
                singleItems.AddRange(new ControlItem[]{
                    new ControlItem(){Id = 3, Text = "500条/次", Value = 500},
                    new ControlItem(){Id = 4, Text = "无限制", Value = int.MaxValue},
                });
                multiItems.AddRange(new ControlItem[]
                {
                    new ControlItem() {Id = 1, Text = "500条/次", Value = 500},
                    new ControlItem() {Id = 2, Text = "1000条/次", Value = 1000},
                    new ControlItem() {Id = 3, Text = "3000条/次", Value = 3000},
                    new ControlItem() {Id = 4, Text = "5000条/次", Value = 5000},
                    new ControlItem() {Id = 5, Text = "无限制", Value = int.MaxValue},
                });
            }
            else
            {
                // When diskcount equals an existing value, the list holds that value twice. For
                // 100, the preselect loop stops at the first of the two.
                singleItems.AddRange(new ControlItem[]
                {
                    new ControlItem(){Id = 4, Text = $"{AppGlobal.Permission.diskcount}条/次", Value = AppGlobal.Permission.diskcount},
                });
                multiItems.AddRange(new ControlItem[]
                {
                    new ControlItem() {Id = 1, Text = $"{AppGlobal.Permission.diskcount}条/次", Value = AppGlobal.Permission.diskcount},
                });
            }

            ComboBox_Single.SelectedValuePath = "Id";
            ComboBox_Single.DisplayMemberPath = "Text";
            ComboBox_Single.ItemsSource = singleItems;
            // 选中对应单次下载
            for (var i = 0; i < ComboBox_Single.Items.Count; i++)
            {
                if (!(ComboBox_Single.Items[i] is ControlItem controlItem)) continue;
                // Matching is by Value, not Id. If the saved count is not in the list, such as 500
                // for a non-VIP user, nothing is selected.
                if (controlItem.Value is int count && count == viewSetting.SingleCount)
                {
                    ComboBox_Single.SelectedIndex = i;
                    break;
                }
            }

            ComboBox_Multiple.SelectedValuePath = "Id";
            ComboBox_Multiple.DisplayMemberPath = "Text";
            ComboBox_Multiple.ItemsSource = multiItems;
            // 选中对应
            for (var i = 0; i < ComboBox_Multiple.Items.Count; i++)
            {
                if (!(ComboBox_Multiple.Items[i] is ControlItem controlItem)) continue;
                if (controlItem.Value is int count && count == viewSetting.MulitCount)
                {
                    ComboBox_Multiple.SelectedIndex = i;
                    break;
                }
            }
        }
        private void CloseButtonClick(object sender, RoutedEventArgs e)
        {
            // When either box has no selection, the pattern fails, the stored setting is left
            // unchanged and the window still closes.
            if (ComboBox_Single.SelectedItem is ControlItem singleItem && singleItem.Value is int singleCount
                && ComboBox_Multiple.SelectedItem is ControlItem multiItem && multiItem.Value is int mulitCount)
            {
                AppSystemConfig.SetViewSetting(new ViewSetting(){ SingleCount = singleCount, MulitCount = mulitCount});
            }
            Close();
        }
        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
