/*
 * Backs a WPF dialog where the user moves accounts from a full list into a selected list, capped
 * at a maximum count, and gets them back as ResAccList objects. The constructor wraps each input
 * account in an MSelectAccountItem and indexes the items by a decimal key built from account ID
 * and platform. Click handlers add or remove items through AddSelectedAccount and
 * RemoveSelectedAccount, which keep the selected list, the key set and each full-list item's
 * IsSelected flag in step, and then refresh the count label. A platform radio choice and the
 * search box narrow the full list through a filter on its default collection view. Submit copies
 * the chosen accounts into ReturnData and sets ReturnResult before closing.
 */
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Window;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Linq;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public partial class SelectAccountWindow
    {
        /// <summary>
        /// Backing store for SearchWord, with a null default; Search writes it, and a platform
        /// change passes it back into Search.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty =
            DependencyProperty.Register("SearchWord", typeof(string), typeof(SelectAccountWindow), new PropertyMetadata(null));
        /// <summary>
        /// Items shown in the full-account list box; these are the instances whose IsSelected flag
        /// marks them as chosen.
        /// </summary>
        private ObservableCollection<MSelectAccountItem> _mAllAccountList = new ObservableCollection<MSelectAccountItem>();
        /// <summary>
        /// Maps each getKey value to its item in the full list, so a selection change can find and
        /// flag the matching full-list item. A duplicate key overwrites, so only the last item with
        /// that key is reached.
        /// </summary>
        private ConcurrentDictionary<decimal, MSelectAccountItem> _mAllAccountDictionary = new ConcurrentDictionary<decimal, MSelectAccountItem>();
        /// <summary>
        /// Items shown in the selected-account list box; AddSelectedAccount puts new copies here
        /// rather than the full-list instances.
        /// </summary>
        private ObservableCollection<MSelectAccountItem> _mSelectedAccountList = new ObservableCollection<MSelectAccountItem>();
        /// <summary>
        /// Used as a set of getKey values already selected; only the key's presence matters, not
        /// the bool.
        /// </summary>
        private ConcurrentDictionary<decimal, bool> _mSelectedAccountDirectory = new ConcurrentDictionary<decimal, bool>();
        /// <summary>
        /// Filled by Submit with the chosen accounts; it starts empty and keeps its contents if
        /// Submit adds nothing.
        /// </summary>
        public List<ResAccList> ReturnData = new List<ResAccList>();
        /// <summary>
        /// Platform the full list is limited to; null means every platform is shown.
        /// </summary>
        private EPlatform? _mSearchPlatform = null;
        /// <summary>
        /// Upper bound checked by AddSelectedAccount and shown as the right side of the count
        /// label.
        /// </summary>
        private int _mMaxSelectedCount;
        public string SearchWord
        {
            get { return (string)GetValue(SearchWordProperty); }
            set { SetValue(SearchWordProperty, value); }
        }
        /// <summary>
        /// Set to true only by Submit, so a Cancel close leaves it at its default of false unless
        /// set from outside.
        /// </summary>
        public bool ReturnResult { get; set; }
        public SelectAccountWindow(List<ResAccList> aAllAccount, int aMaxSelectedCount, List<ResAccList> aSelectedAccount = null)
        {
            this.InitializeComponent();

            this._mMaxSelectedCount = aMaxSelectedCount;
            // Runs after InitializeComponent, because init wires events and sets ItemsSource on
            // the named controls.
            this.init(aAllAccount, aSelectedAccount);
        }
        /// <summary>
        /// 初始化选择账户
        /// </summary>
        /// <param name="allAccounts"></param>
        /// <param name="selectedAccounts"></param>
        private void init(List<ResAccList> allAccounts, List<ResAccList> selectedAccounts)
        {
            try
            {
                this.RadioButton_All.Checked += this.OnRadioButtonChecked;
                this.RadioButton_Baidu.Checked += this.OnRadioButtonChecked;
                this.RadioButton_Velsalix.Checked += this.OnRadioButtonChecked;
                this.RadioButton_Dianjing.Checked += this.OnRadioButtonChecked;
                this.RadioButton_Sogou.Checked += this.OnRadioButtonChecked;
                this.MySearchTextBox.SearchEvent = this.Search;
                this.Button_Submit.Click += this.Submit;
                this.Button_Cancel.Click += this.Cancel;

                // A null or empty list leaves the full list empty.
                if (allAccounts != null && allAccounts.Count > 0)
                {
                    foreach (ResAccList account in allAccounts)
                    {
                        MSelectAccountItem item = new MSelectAccountItem();
                        item.AccID = account.Aid;
                        // The ID goes into the display name, e.g. "Shop(12345)", so
                        // FilterAccount's text match also finds accounts by ID digits.
                        item.AccName = string.Format("{0}({1})", account.AName, account.Aid);
                        item.Platform = account.Plat;

                        MPlatformInfo info = Common.Config.PlatformItemConfig.GetPlatformInfo(account.Plat);
                        // With no platform info, the item keeps no logo.
                        if (info != null)
                        {
                            item.PlatformLogo = info.Logo_32;
                        }
                        item.AccItem = account;

                        _mAllAccountList.Add(item);

                        decimal id = getKey(item);
                        _mAllAccountDictionary[id] = item;
                    }
                }

                // Preselected accounts are added without checking _mMaxSelectedCount, so the
                // opening count can already be above the maximum.
                if (selectedAccounts != null && selectedAccounts.Count > 0)
                {
                    foreach (ResAccList account in selectedAccounts)
                    {
                        MSelectAccountItem item = new MSelectAccountItem();
                        item.AccID = account.Aid;
                        item.AccName = string.Format("{0}({1})", account.AName, account.Aid);
                        item.Platform = account.Plat;

                        MPlatformInfo info = Common.Config.PlatformItemConfig.GetPlatformInfo(account.Plat);
                        if (info != null)
                        {
                            item.PlatformLogo = info.Logo_32;
                        }
                        item.AccItem = account;

                        _mSelectedAccountList.Add(item);

                        decimal id = getKey(item);
                        _mSelectedAccountDirectory[id] = true;

                        MSelectAccountItem account1 = null;
                        // A preselected account that is not in the full list still appears in the
                        // selected list; only matches get their IsSelected flag set.
                        if (_mAllAccountDictionary.TryGetValue(id, out account1))
                        {
                            account1.IsSelected = true;
                        }
                    }
                }

                this.ListBox_AllAccount.ItemsSource = _mAllAccountList;
                this.ListBox_SelectedAccount.ItemsSource = _mSelectedAccountList;

                this.LinkButton_SelectAll.Click += this.SelectAll;
                this.LinkButton_UnSelectAll.Click += UnSelectAll;

                // Shows the starting count, e.g. "2 / 10" for two preselected accounts and a
                // maximum of 10.
                ShowSelectedCount(_mSelectedAccountList.Count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_0", ex);
            }
        }
        /// <summary>
        /// 搜索账户
        /// </summary>
        /// <param name="searchText"></param>
        private void Search(string searchText)
        {
            try
            {
                // Stores the text so a later platform change can call Search again with it.
                this.SearchWord = searchText;
                // The list box's default view is the one it displays, so setting a filter here
                // hides items in the list box itself.
                var view = (CollectionView)CollectionViewSource.GetDefaultView(this.ListBox_AllAccount.ItemsSource);
                view.Filter = this.FilterAccount;
                view.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_2", ex);
            }
        }
        /// <summary>
        /// 搜索账户
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool FilterAccount(object item)
        {
            try
            {
                // Reads the text box directly, so the filter always uses the box's current text
                // rather than the value passed to Search.
                string text = this.MySearchTextBox.Text.Trim();
                text = text.ToLower();

                MSelectAccountItem account = item as MSelectAccountItem;

                bool result = false;

                // The platform check runs before the text check, so a platform mismatch hides an
                // account even when the search box is empty.
                if (this._mSearchPlatform != null
                    && account.Platform != this._mSearchPlatform.Value)
                {
                    return false;
                }

                // An empty or all-space search shows every account on the chosen platform.
                if (string.IsNullOrEmpty(text))
                    result = true;

                if (!result)
                {
                    // Match is a case-insensitive substring test on the display name, e.g. "123"
                    // matches "Shop(12345)".
                    if (!string.IsNullOrEmpty(account.AccName.ToString()) && account.AccName.ToString().ToLower().Contains(text))
                        result = true;
                }

                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_7", ex);
                // A failing item is hidden instead of shown.
                return false;
            }
        }
        /// <summary>
        /// 搜索类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                LabelRadioButton radioButton = sender as LabelRadioButton;
                // Only buttons carrying a Tag choose a platform.
                if (radioButton == null || radioButton.Tag == null)
                {
                    return;
                }

                string type = radioButton.Tag.ToString();
                // The Tag text picks the platform; a Tag not listed leaves the current platform
                // unchanged, though the filter is still reapplied.
                switch (type)
                {
                    case "All":
                        this._mSearchPlatform = null;
                        break;
                    case "Baidu":
                        this._mSearchPlatform = EPlatform.Baidu;
                        break;
                    case "Velsalix":
                        this._mSearchPlatform = EPlatform.Velsalix;
                        break;
                    case "Dianjing":
                        this._mSearchPlatform = EPlatform.Dianjing;
                        break;
                    case "Sogou":
                        this._mSearchPlatform = EPlatform.Sogou;
                        break;
                }

                // Reapplies the filter with the current text so the list reflects the new
                // platform.
                this.Search(this.SearchWord);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("radioButton_Checked", ex);
            }
        }
        /// <summary>
        /// 设置选择的账户数量
        /// </summary>
        /// <param name="selectedCount"></param>
        private void ShowSelectedCount(int selectedCount)
        {
            // Copies the count into a local captured by the lambda below.
            int count = selectedCount;

            try
            {
                InvokeHelper.InvokeOnCheck(this, () =>
                {
                    // Shows selected over maximum, e.g. "3 / 10".
                    this.Label_Count.Content = string.Format("{0} / {1}", count, this._mMaxSelectedCount);//选择的账户数量/最多账户数量
                }, "SelectAgentWindow.GetCountTextShow", 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SelectAgentWindow.GetCountTextShow", ex);
            }
        }
        private void AddSelectedAccount(MSelectAccountItem model)
        {
            try
            {
                if (model == null)
                {
                    return;
                }

                // Once the selected list reaches the maximum, further additions are ignored, e.g.
                // with a maximum of 5 the sixth is dropped.
                if (this._mSelectedAccountList.Count >= this._mMaxSelectedCount)
                {
                    return;
                }

                decimal key = getKey(model);
                // An account already selected is not added a second time.
                if (this._mSelectedAccountDirectory.ContainsKey(key))
                {
                    return;
                }

                // Adds a copy, so the full-list item and the selected-list item are separate
                // objects tied together only by their key.
                MSelectAccountItem account = new MSelectAccountItem();
                account.AccID = model.AccID;
                account.AccName = model.AccName;
                account.Platform = model.Platform;
                account.PlatformLogo = model.PlatformLogo;
                account.AccItem = model.AccItem;

                this._mSelectedAccountList.Add(account);
                this._mSelectedAccountDirectory[key] = true;

                MSelectAccountItem account1 = null;
                // Flags the full-list item so its row can show it as chosen.
                if (_mAllAccountDictionary.TryGetValue(key, out account1))
                {
                    account1.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_6", ex);
            }
        }
        private void RemoveSelectedAccount(MSelectAccountItem model)
        {
            try
            {
                if (model == null)
                {
                    return;
                }

                decimal key = getKey(model);
                // Nothing changes unless the key is recorded as selected.
                if (this._mSelectedAccountDirectory.ContainsKey(key))
                {
                    // Removes by the passed item, so the caller passes the entry from the selected
                    // list.
                    this._mSelectedAccountList.Remove(model);
                    bool flag = false;
                    // The removed bool value is not needed; only the key mattered.
                    this._mSelectedAccountDirectory.TryRemove(key, out flag);

                    MSelectAccountItem account1 = null;
                    if (_mAllAccountDictionary.TryGetValue(key, out account1))
                    {
                        account1.IsSelected = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_8", ex);
            }
        }
        /// <summary>
        /// 全部去掉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnSelectAll(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this._mSelectedAccountList == null || this._mSelectedAccountList.Count == 0)
                {
                    return;
                }

                // Works on a copy because RemoveSelectedAccount changes _mSelectedAccountList, and
                // changing a collection while enumerating it throws.
                List<MSelectAccountItem> list = new List<MSelectAccountItem>();
                list.AddRange(this._mSelectedAccountList.ToList());

                foreach (MSelectAccountItem account in list)
                {
                    RemoveSelectedAccount(account);
                }

                // The label is updated once after all removals.
                ShowSelectedCount(this._mSelectedAccountList.Count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_4", ex);
            }
        }
        /// <summary>
        /// 全部选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAll(object sender, RoutedEventArgs e)
        {
            try
            {
                // With a filter applied, Items holds only the accounts the list box currently
                // shows.
                if (this.ListBox_AllAccount.Items == null || this.ListBox_AllAccount.Items.Count == 0)
                {
                    return;
                }

                // Adds the visible accounts in display order; AddSelectedAccount skips ones
                // already chosen and stops adding at the maximum.
                foreach (object obj in ListBox_AllAccount.Items)
                {
                    MSelectAccountItem account = obj as MSelectAccountItem;
                    if(account != null)
                    {
                        AddSelectedAccount(account);
                    }
                }

                ShowSelectedCount(this._mSelectedAccountList.Count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_5", ex);
            }
        }
        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Submit(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any explicit selection is returned as is, in the selected list's order.
                if (this._mSelectedAccountList != null && this._mSelectedAccountList.Count > 0)
                {
                    ReturnData = new List<ResAccList>();
                    foreach (MSelectAccountItem item in this._mSelectedAccountList)
                    {
                        ReturnData.Add(item.AccItem);
                    }
                }
                else if (this._mAllAccountList != null && this._mAllAccountList.Count > 0
                    && CustomControls.Windows.MessageBoxHelper.Show("您没有选择账户，确认将全选所有账户？","请选择", MessageBoxButton.YesNo, Privonex.Platform.Domain.Enums.EMessageBoxImage.Information, false) == MessageBoxResult.Yes)
                {
                    ReturnData = new List<ResAccList>();
                    foreach (MSelectAccountItem item in this._mAllAccountList)
                    {
                        ReturnData.Add(item.AccItem);
                    }
                }

                // Reached whether or not the user agreed to select all, so a No answer still
                // closes with ReturnResult true and ReturnData as it was.
                this.ReturnResult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_10", ex);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes without touching ReturnData or ReturnResult.
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_9", ex);
            }
        }
        /// <summary>
        /// Button_Close_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (btn == null || btn.Tag == null)
                {
                    return;
                }

                // The button's Tag holds the account it removes.
                MSelectAccountItem account = btn.Tag as MSelectAccountItem;
                if (account == null)
                {
                    return;
                }

                // Removes the selection and clears the flag on the matching full-list item.
                RemoveSelectedAccount(account);

                this.ShowSelectedCount(this._mSelectedAccountList.Count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Close_Click", ex);
            }
        }
        private void ListBoxItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ListBoxItem btn = sender as ListBoxItem;
                if (btn == null || btn.Tag == null)
                {
                    return;
                }

                // The row's Tag holds the selected account that a double-click removes.
                MSelectAccountItem account = btn.Tag as MSelectAccountItem;
                if (account == null)
                {
                    return;
                }

                RemoveSelectedAccount(account);

                this.ShowSelectedCount(this._mSelectedAccountList.Count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("method_11", ex);
            }
        }
        /// <summary>
        /// border
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Border btn = sender as Border;
                if (btn == null || btn.Tag == null)
                {
                    return;
                }

                // The border's Tag holds the full-list account that a left click adds.
                MSelectAccountItem account = btn.Tag as MSelectAccountItem;
                if (account == null)
                {
                    return;
                }

                // AddSelectedAccount applies the maximum and duplicate checks, so the click may
                // add nothing.
                AddSelectedAccount(account);

                this.ShowSelectedCount(this._mSelectedAccountList.Count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("border_MouseLeftButtonDown", ex);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="accountID"></param>
        /// <param name="platform"></param>
        /// <returns></returns>
        private static decimal getKey(long accountID, EPlatform platform)
        {
            try
            {
                // The key is the account ID's digits followed by the platform's enum value as three
                // digits, parsed back as a number. An ID of 12345 on a platform whose value is 2
                // gives 12345002. Decimal holds up to 28 digits, so a full-length long ID plus the
                // platform digits still converts.
                return Convert.ToDecimal(string.Format("{0}{1:D3}", accountID, (int)platform).ToString());
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("get_Key", ex);
                // Every failed key becomes -1, so failing accounts all share that key.
                return -1M;
            }
        }
        private static decimal getKey(MSelectAccountItem item)
        {
            // Builds the key from ID and platform, so the same ID on two platforms gives two keys.
            return getKey(item.AccID,item.Platform);
        }
    }
}
