/*
 * Lets the user pick an ad account, check plans and ad groups in a tri-state tree, and add a given
 * list of keywords to the checked groups with one price and one match type. A click on an account
 * (CompAccount_AccountChanged) fills the match-type list for that account's platform and calls
 * AccountChanged. AccountChanged builds a tree with one account node, its plans and their groups,
 * and wires each node to GetPlanInfo, so checking a node pushes its state down and recomputes its
 * ancestors. The search box filters the plan level of that tree and records matching plan Ids in
 * the groups field, which GetSelectedGroup then uses to narrow the selection while search text is
 * present. Button_Add_Click validates, can remove duplicates, builds a keyword template for the
 * platform and passes words, groups and template to AddCommand.DoAddKeyword, opening the editor
 * from its callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

using Pro.Common;
using Jw.Common;

using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Client.Model;

using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Client.Command;
using MyConvert = Pro.Common.MyConvert;
using MGroup = Privonex.ExtensionKeyword.Editor.Model.MGroup;
using MAccount = Privonex.ExtensionKeyword.Account.Model.MAccount;


namespace Privonex.ExtensionKeyword.Client.View.Keyword
{
    /// <summary>
    /// AddToAccountWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddToAccountWindow : ExControls.Windows.PopupWindow
    {
        /// <summary>
        /// Sentinel account whose Id of -1 means none has been chosen yet. Validate rejects -1, and
        /// AccountChanged compares Id and Plat against this object, so the first real account
        /// chosen rebuilds the tree.
        /// </summary>
        MAccount account = new MAccount() { Id = -1 };
        /// <summary>
        /// 模糊搜索到的计划
        /// </summary>
        List<long> plans = new List<long>();
        /// <summary>
        /// Despite its name, while search text is present this holds the Id of each plan node the
        /// search filter accepted, and GetSelectedGroup keeps a checked group only if its plan's Id
        /// is here. The empty-search filter also adds the Id of each group under a plan.
        /// TreeView_Search clears this list before each filter is set.
        /// </summary>
        List<long> groups = new List<long>();
        /// <summary>
        /// Words to add, handed in by the constructor. Validate rejects a null or empty list, and
        /// Button_Add_Click stores either these words or their deduplicated subset.
        /// </summary>
        List<string> keywords = new List<string>();
        /// <summary>
        /// The caller's list is kept by reference, not copied, so changes the caller makes to it
        /// before Add is clicked are seen here.
        /// </summary>
        public AddToAccountWindow(List<string> words)
        {
            InitializeComponent();
            keywords = words;
            // Bind has to run after InitializeComponent, because it attaches handlers to controls
            // that InitializeComponent creates and sets their item sources.
            Bind();
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void Bind()
        {
            // The search button, the clear button and every text change all end in
            // TreeView_Search, which re-applies the filter to the plan level of the tree.
            this.Button_Search.Click += Button_Search_Click;
            this.Button_Search_Clear.Click += Button_Search_Clear_Click;
            this.TextBox_TreeView_Search.TextChanged += TextBox_TreeView_Search_TextChanged;

            this.Button_Add.Click += Button_Add_Click;
            this.Button_Cancel.Click += Button_Cancel_Click;
            // A preview handler runs before the ComboBox handles the click itself. It does not set
            // Handled, so the drop-down still opens once any dialog it shows has closed.
            this.ComboBox_Account.PreviewMouseDown += ComboBox_Account_PreviewMouseDown;

            // Items come from the shared AppGlobal.AllPlatAccountList, with AName shown and Id as
            // the selected value. Bind does not subscribe to selection changes; the account
            // reaches AccountChanged through CompAccount_AccountChanged, which reads an MAccount
            // from a Border's Tag and is not subscribed in Bind.
            this.ComboBox_Account.ItemsSource = AppGlobal.AllPlatAccountList;
            this.ComboBox_Account.DisplayMemberPath = "AName";
            this.ComboBox_Account.SelectedValuePath = "Id";
            // Match-type items are the ControlItem lists from GetQH360MatchType, shown by Text.
            // The key builders read Value from SelectedItem directly, not through SelectedValue.
            this.ComboBox_MatchType.DisplayMemberPath = "Text";
            this.ComboBox_MatchType.SelectedValuePath = "Value";
        }

        /// <summary>
        /// 账户鼠标按下
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void ComboBox_Account_PreviewMouseDown(object d, MouseButtonEventArgs e)
        {
            // Only the keyword-client start type can get the account-manager prompt. Any other
            // start type goes to the platform-manager login on every mouse-down.
            if (AppGlobal.EProductStartType == EProduct.ExtensionkeyWordClient)
            {
                // The prompt appears only when loading has finished and the list is still empty,
                // so an empty list during loading opens nothing. When accounts exist, nothing
                // happens here and the drop-down behaves normally.
                if (AppGlobal.AllPlatAccountList.Count <= 0 && AppGlobal.LoadPlatComplate)
                {
                    GoToAccountManager goToAccountManager = new GoToAccountManager();
                    goToAccountManager.Owner = this;
                    goToAccountManager.ShowDialog();
                }
            }
            else
            {
                UserLogin.ShowPlatManagerLogin();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object d, RoutedEventArgs e)
        {
            // Closes without adding; nothing has been stored at this point.
            this.Close();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Add_Click(object d, RoutedEventArgs e)
        {
            //关键词管理-->添加关键词
            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.新功能, 1002000, "KeywordToAccount", "");

            // The product defaults to COMMON and is mapped from the DBKey platform type below. It
            // is used only to open the editor, and a platform type outside the four cases keeps
            // COMMON. The tracking call above runs before Validate, so every click is recorded,
            // including rejected ones.
            EProduct product = EProduct.COMMON;
            if (!this.Validate()) { return; }

            try
            {
                // The DBKey built from the account's Aid and Plat identifies the account's store.
                // It drives duplicate removal, the key builders and DoAddKeyword, and its Key,
                // read as a long, opens the editor.
                DBKey key = DBKey.CreateDBKey(account.Aid, account.Plat);
                // The checkbox is read once here, so its state at click time decides whether
                // duplicates are removed.
                bool removeRepeat = this.CheckBox_Dup.IsChecked == true;
                switch (key.PlatformType)
                {
                    case EPlatformType.Baidu:
                        product = EProduct.COMMON;
                        break;
                    case EPlatformType.QH360:
                        product = EProduct.COMMON_AD_360;
                        break;
                    case EPlatformType.Velsalix:
                        product = EProduct.COMMON_AD_SM;
                        break;
                    case EPlatformType.Sogou:
                        product = EProduct.COMMON_AD_SG;
                        break;
                }
                //去重
                List<string> ws = new List<string>();
                // BKeyword.DuplicateRemoval checks the words against this account's store, and its
                // result replaces the word list. Without deduplication, ws is the same list object
                // as keywords, which Validate has already found non-empty.
                if (removeRepeat)
                {
                    ws = BKeyword.DuplicateRemoval(key, keywords);
                }
                else
                {
                    ws = keywords;
                }

                // A null or empty result means nothing is left to add. Instead of storing, the
                // editor for the account opens modally over the main window, and this window
                // closes once that editor returns.
                if (ws == null || ws.Count <= 0)
                {
                    //全部重复
                    GoToEditor editor = new GoToEditor(product, key.Key.ToLong());
                    editor.Owner = MainManager.MainWindow;
                    editor.ShowDialog();
                    this.Close();
                    return;
                }
                //获取设置的组
                List<MGroup> groups = this.GetSelectedGroup();

                //生成关键词
                object keyword = null;
                // The groups above come from GetSelectedGroup under the same rules Validate used;
                // that local list hides the groups field. This switch builds one template keyword
                // that carries the price and match type. For a platform type outside the four
                // cases, keyword stays null and is passed on as null.
                switch (key.PlatformType)
                {
                    case EPlatformType.Baidu:
                        keyword = this.BaiduKey(key);
                        break;
                    case EPlatformType.QH360:
                        keyword = this.QH360Key(key);
                        break;
                    case EPlatformType.Velsalix:
                        keyword = this.VelsalixKey(key);
                        break;
                    case EPlatformType.Sogou:
                        keyword = this.SogouKey(key);
                        break;
                }

                //存储
                AddCommand.DoAddKeyword(key, groups, ws, keyword, (a) =>
                 {
                     // DoAddKeyword reports through this callback, and a null argument is shown as
                     // a failure. Both branches run on the main window's dispatcher and use it as
                     // owner, because this window closes right after DoAddKeyword is called and
                     // may be closed when the callback runs.
                     if (a == null)
                     {
                         InvokeHelper.Invoke(MainManager.MainWindow, () =>
                         {
                             MessageDialog.Show((Window)MainManager.MainWindow, "可能是账户、计划或单元组不存在，添加关键词失败");
                         });

                         return;
                     }
                     // On success, the editor opens on the store named by the returned Key, with
                     // the product picked above captured by the lambda.
                     InvokeHelper.Invoke(MainManager.MainWindow, () =>
                     {
                         GoToEditor editor = new GoToEditor(product, a.Key.ToLong());
                         editor.Owner = MainManager.MainWindow;
                         editor.ShowDialog();
                     });
                 });

                // Closes right after the hand-off, without waiting for the callback. An exception
                // thrown before this line is only logged, and the window stays open.
                this.Close();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("添加关键词", ex);
            }
        }

        /// <summary>
        /// 账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompAccount_AccountChanged(object d, MouseButtonEventArgs e)
        {
            // The account comes from the Tag of the clicked Border; a Tag that is not an MAccount
            // ends the handler with no change.
            MAccount ac = (d as Border).Tag as MAccount;
            if (ac == null) { return; }

            var p = ac.GetPlans();
            // With no plans there is nothing to check in the tree, so the editor for the account's
            // product opens instead. Setting e.Handled stops the click here, and the current
            // account, match types and tree stay as they were. This switch maps EPlatform, while
            // Button_Add_Click maps EPlatformType.
            if (p.Count <= 0)
            {
                //没有计划
                EProduct type = EProduct.COMMON;
                switch (ac.Plat)
                {
                    case EPlatform.Baidu:
                        type = EProduct.COMMON;
                        break;
                    case EPlatform.Sogou:
                        type = EProduct.COMMON_AD_SG;
                        break;
                    case EPlatform.Velsalix:
                        type = EProduct.COMMON_AD_SM;
                        break;

                    case EPlatform.QH360:
                        type = EProduct.COMMON_AD_360;
                        break;
                }
                // Opens with ac.Aid directly rather than a DBKey's Key as in Button_Add_Click.
                // This window stays open, so it serves as owner.
                GoToEditor editor = new GoToEditor(type, ac.Aid);
                editor.Owner = this;
                editor.ShowDialog();
                e.Handled = true;
                return;
            }

            // Match types are replaced before AccountChanged, so they follow the clicked account's
            // platform even when AccountChanged returns early for the same account. Index 0
            // preselects the first entry of the list GetQH360MatchType returns.
            this.ComboBox_MatchType.ItemsSource = this.GetQH360MatchType(ac.Plat);
            this.ComboBox_MatchType.SelectedIndex = 0;

            this.AccountChanged(ac);
        }

        /// <summary>
        /// 加载计划单元
        /// </summary>
        /// <param name="d"></param>
        private int GetPlanInfo(object d)
        {
            // Handles OnViewItemChecked for every node in the tree. It acts only on a
            // TreeViewItemEx sender, and the returned 0 carries no meaning.
            TreeViewItemEx treeView = d as TreeViewItemEx;
            if (treeView == null) { return 0; }
            // Runs on the window's dispatcher, so node state changes happen on the UI thread
            // whatever thread raised the event.
            this.Dispatcher.Invoke(() =>
            {
                if (treeView.Items != null)
                {
                    switch (treeView.ItemType)
                    {
                        // The account node copies its state, including null, onto each plan. Only
                        // direct children are set here.
                        case TreeItemType.Account:
                            {
                                foreach (var b in treeView.Items)
                                {
                                    b.IsSelected = treeView.IsSelected;
                                }
                            }
                            break;
                        case TreeItemType.Plan:
                            {
                                // A plan first copies its state onto its groups, then the account
                                // is recomputed from all plans. Any plan in the null state makes
                                // the account null; otherwise 0 checked gives false, all checked
                                // gives true and anything between gives null. For example, 3 plans
                                // at true, false, true give tr = 2 of 3, so null.
                                foreach (var b in treeView.Items)
                                {
                                    b.IsSelected = treeView.IsSelected;
                                }
                                // There is no upward update when the plan has no parent or the
                                // parent's IsSelecting is true; in those cases the account's state
                                // is left as it is.
                                if (treeView.ParentItem == null || treeView.ParentItem.IsSelecting) { break; }
                                int tr = 0;
                                bool hasN = false;
                                for (int i = 0; i < treeView.ParentItem.Items.Count; i++)
                                {
                                    if (!treeView.ParentItem.Items[i].IsSelected.HasValue)
                                    {
                                        hasN = true;
                                        break;
                                    }
                                    if (treeView.ParentItem.Items[i].IsSelected == true) { tr++; }
                                }
                                // A null plan stops the count at once, so with plans at true,
                                // null, false the account becomes null without the false one being
                                // read.
                                if (hasN)
                                {
                                    treeView.ParentItem.SetSelected(null);
                                }
                                else
                                {
                                    if (tr == 0)
                                    {
                                        treeView.ParentItem.SetSelected(false);
                                    }
                                    else if (tr == treeView.ParentItem.Items.Count)
                                    {
                                        treeView.ParentItem.SetSelected(true);
                                    }
                                    else
                                    {
                                        treeView.ParentItem.SetSelected(null);
                                    }
                                }
                            }
                            break;
                        case TreeItemType.Group:
                            {
                                if (treeView.ParentItem != null && !treeView.ParentItem.IsSelecting)
                                {
                                    // This loop counts the checked groups in i, so i == 0 gives
                                    // false, i == Count gives true, and any other count gives
                                    // null. For example, 4 groups with two checked give i = 2,
                                    // which yields null. Groups with a null state are not counted
                                    // as checked.
                                    int i = 0;
                                    for (int k = 0; k < treeView.ParentItem.Items.Count; k++)
                                    {
                                        if (treeView.ParentItem.Items[k].IsSelected == true)
                                        {
                                            i++;
                                        }
                                    }
                                    if (i == 0)
                                    {
                                        treeView.ParentItem.SetSelected(false);
                                    }
                                    else if (i == treeView.ParentItem.Items.Count)
                                    {
                                        treeView.ParentItem.SetSelected(true);
                                    }
                                    else
                                    {
                                        treeView.ParentItem.SetSelected(null);
                                    }
                                    //更新计划
                                    if (treeView.ParentItem.ParentItem != null)
                                    {
                                        // The count above treated a null group as unchecked. Here
                                        // a null plan instead makes the account null, using the
                                        // same rule as the Plan case. These two recomputations
                                        // carry a single group click up two levels.
                                        int tr = 0;
                                        bool hasN = false;
                                        for (int i1 = 0; i1 < treeView.ParentItem.ParentItem.Items.Count; i1++)
                                        {
                                            if (!treeView.ParentItem.ParentItem.Items[i1].IsSelected.HasValue)
                                            {
                                                hasN = true;
                                                break;
                                            }
                                            if (treeView.ParentItem.ParentItem.Items[i1].IsSelected == true) { tr++; }
                                        }
                                        if (hasN)
                                        {
                                            treeView.ParentItem.ParentItem.SetSelected(null);
                                        }
                                        else
                                        {
                                            if (tr == 0)
                                            {
                                                treeView.ParentItem.ParentItem.SetSelected(false);
                                            }
                                            else if (tr == treeView.ParentItem.ParentItem.Items.Count)
                                            {
                                                treeView.ParentItem.ParentItem.SetSelected(true);
                                            }
                                            else
                                            {
                                                treeView.ParentItem.ParentItem.SetSelected(null);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            });


            return 0;
        }

        /// <summary>
        /// The parameter hides the field of the same name. Choosing the same account again (same Id
        /// and Plat) returns at once and keeps the tree and its check marks. The finally block
        /// still runs on that path.
        /// </summary>
        private void AccountChanged(MAccount account)
        {
            try
            {
                if (this.account.Id == account.Id && this.account.Plat == account.Plat) { return; }
                // The field is replaced before plans are read, so Validate and Button_Add_Click
                // see the new account even if loading plans throws below.
                this.account = account;
                var plans = this.account.GetPlans();

                if (plans != null && plans.Count > 0)
                {
                    // Builds three levels. The account node has Id = Aid. Each plan has Id = UUID.
                    // Each group has Id = UUID, OnlineId = ID and the Tag copied. Each child
                    // points to its parent through ParentItem and raises GetPlanInfo.
                    // GetSelectedGroup later maps OnlineId, Id and Tag back into MGroup.
                    ObservableCollection<TreeViewItemEx> tr = new ObservableCollection<TreeViewItemEx>();
                    // Nodes are created and the source is set on the dispatcher because they are
                    // UI objects bound to treePlan.
                    this.Dispatcher.Invoke(() =>
                    {
                        TreeViewItemEx item = new TreeViewItemEx();
                        item.Header = this.account.AName;
                        item.Id = this.account.Aid;
                        item.ItemType = TreeItemType.Account;
                        item.OnViewItemChecked += GetPlanInfo;
                        foreach (var a in plans)
                        {
                            TreeViewItemEx item_ = new TreeViewItemEx();
                            item_.Header = a.Name;
                            item_.ItemType = TreeItemType.Plan;
                            item_.Id = a.UUID;
                            item_.ParentItem = item;
                            item_.OnViewItemChecked += GetPlanInfo;
                            foreach (var b in a.GetGroups())
                            {
                                TreeViewItemEx item1 = new TreeViewItemEx();
                                item1.Header = b.Name;
                                item1.ItemType = TreeItemType.Group;
                                item1.Id = b.UUID;
                                item1.OnlineId = b.ID;
                                item1.ParentItem = item_;
                                item1.Tag = b.Tag;
                                item1.OnViewItemChecked += GetPlanInfo;
                                item_.Items.Add(item1);
                            }
                            item.Items.Add(item_);
                        }
                        // The root collection holds only this account node, which TreeView_Search
                        // and GetSelectedGroup read as Items[0]. Expanding it shows the plans at
                        // once.
                        tr.Add(item);
                        this.treePlan.ItemsSource = tr;
                        item.IsExpanded = true;
                    });
                }
                else
                {
                    // With null or no plans the tree is emptied, so TreeView_Search finds no items
                    // and returns.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        treePlan.ItemsSource = null;
                    }));

                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("获取账户中的计划和单元", ex);
                // The failure is logged, then reported on the dispatcher with a plain message box.
                this.Dispatcher.Invoke(() =>
                {
                    MessageDialog.Show("获取账户中的计划和单元失败", "", MessageBoxButton.OK);
                });
            }
            finally
            {
                // Runs on every path, including the early return and the error path, so the tree
                // is enabled and the waiting indicator hidden whatever happened.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.treePlan.IsEnabled = true;
                    this.StackPanel_WaitingEllipse.Visibility = System.Windows.Visibility.Hidden;
                }));
            }
        }

        /// <summary>
        /// 按搜索
        /// </summary>
        /// <param name="textBox"></param>
        private void TextBox_TreeView_Search_RunSearch(ListCollectionView ViewForViewModel)
        {
            // Leading and trailing spaces are ignored. Assigning Filter below makes the view
            // re-evaluate every plan node straight away.
            string value = this.TextBox_TreeView_Search.Text.Trim();
            if (string.IsNullOrEmpty(value))
            {
                // With no search text, every plan is accepted. As each plan is evaluated, its Id
                // goes into plans and the Ids of its groups into groups, though GetSelectedGroup
                // does not consult groups while the text is empty.
                ViewForViewModel.Filter = (Predicate<object>)(item =>
                {
                    var i = item as TreeViewItemEx;
                    if (i != null && i.ItemType == TreeItemType.Plan)
                    {
                        this.plans.Add(i.Id);
                        foreach (var b in i.Items)
                        {
                            this.groups.Add(b.Id);
                        }
                    }
                    return true;
                });
            }
            else
            {
                ViewForViewModel.Filter = item =>
                {
                    var i = item as TreeViewItemEx;
                    // A plan matches when its Header contains the lowercased search text. Header
                    // is not lowercased for this test, so typing 'Shoe' finds 'shoes', but typing
                    // 'shoe' does not find 'Shoes'.
                    bool tr = i != null && !string.IsNullOrEmpty(i.Header.ToLower()) && i.Header.Contains(value.ToLower());
                    if (!tr)
                    {
                        // Failing that, the text is tried as a prefix of HeaderPinyin. Text longer
                        // than HeaderPinyin cannot be a prefix and is rejected first, which also
                        // keeps the index below in range.
                        if (value.Length > i.HeaderPinyin.Length)
                        {
                            return false;
                        }
                        // Only text with no Chinese characters gets the prefix test. Chinese text
                        // that missed the Header test is rejected.
                        if (!Pro.Common.MyTools.IsExistChinese(value))
                        {
                            //非汉字
                            value = value.ToUpper();
                            // The uppercased text is compared character by character from the
                            // start of HeaderPinyin. For example, 'xz' becomes 'XZ', which matches
                            // a HeaderPinyin of 'XZJH' but not 'ZXJH'.
                            char[] chs = value.ToArray();
                            int index = 0;
                            foreach (var a in chs)
                            {
                                if (i.HeaderPinyin[index] != a)
                                {
                                    return false;
                                }
                                index++;
                            }
                            tr = true;
                        }
                    }
                    // Accepted plan Ids go into the groups field, which GetSelectedGroup checks
                    // while search text is present.
                    if (tr)
                    {
                        groups.Add(i.Id);
                    }
                    return tr;
                };
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Search_Click(object d, RoutedEventArgs e)
        {
            this.TreeView_Search();
        }

        /// <summary>
        /// 清除搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Search_Clear_Click(object d, RoutedEventArgs e)
        {
            // Clearing text that was not already empty also raises TextChanged, so the filter is
            // reset there as well as by the direct call below.
            this.TextBox_TreeView_Search.Text = "";
            this.TreeView_Search();
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TreeView_Search_TextChanged(object d, TextChangedEventArgs e)
        {
            // Non-blank text shows the clear button in place of search. The search runs again on
            // every change, so the filter follows typing without the button being pressed.
            if (this.TextBox_TreeView_Search.Text.Trim().Length > 0)
            {
                this.Button_Search_Clear.Visibility = System.Windows.Visibility.Visible;
                this.Button_Search.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                this.Button_Search_Clear.Visibility = System.Windows.Visibility.Hidden;
                this.Button_Search.Visibility = System.Windows.Visibility.Visible;
            }
            this.TreeView_Search();
        }

        private void TreeView_Search()
        {
            try
            {
                // Does nothing until AccountChanged has filled the tree. The groups field is
                // cleared before the new filter refills it, so plan Ids from an earlier search are
                // dropped.
                if (this.treePlan.Items.Count <= 0) { return; }
                this.groups.Clear();
                TreeViewItemEx tr = (TreeViewItemEx)this.treePlan.Items[0];
                // Filters the default view of the account node's children, which is the plan
                // level. Group nodes are not filtered, so a plan is shown or hidden together with
                // all its groups.
                var ViewForViewModel = (ListCollectionView)CollectionViewSource.GetDefaultView(tr.Items);
                if (ViewForViewModel == null)
                {
                    return;
                }
                this.TextBox_TreeView_Search_RunSearch(ViewForViewModel);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("树形图搜索匹配项", ex);
            }
        }

        /// <summary>
        /// 获取当前设置的组
        /// </summary>
        /// <returns></returns>
        private List<MGroup> GetSelectedGroup()
        {
            List<MGroup> tr = new List<MGroup>();

            // Expects AccountChanged to have built the tree, with the account node at Items[0].
            TreeViewItemEx t = (TreeViewItemEx)this.treePlan.Items[0];

            // With search text, only checked groups whose plan Id the filter recorded in the
            // groups field are returned, so checked groups under hidden plans are left out.
            // Without text, every checked group counts. Only true counts as checked, not the null
            // state.
            bool hasSerachContent = !string.IsNullOrEmpty(this.TextBox_TreeView_Search.Text.Trim());

            foreach (var a in t.Items)
            {
                foreach (var b in a.Items)
                {
                    if (hasSerachContent)
                    {
                        if (b.IsSelected == true && this.groups.Contains(a.Id))
                        {
                            // Each MGroup gets the group's online ID, its UUID and its Tag, copied
                            // back from the node built in AccountChanged.
                            tr.Add(new MGroup()
                            {
                                ID = b.OnlineId,
                                UUID = b.Id,
                                Tag = b.Tag
                            });
                        }
                    }
                    else
                    {
                        if (b.IsSelected == true)
                        {
                            tr.Add(new MGroup()
                            {
                                ID = b.OnlineId,
                                UUID = b.Id,
                                Tag = b.Tag,
                            });
                        }
                    }
                }
            }

            return tr;
        }

        /// <summary>
        /// 创建百度的关键词
        /// </summary>
        /// <returns></returns>
        private MBaiduKeyword BaiduKey(DBKey DBAndTableName)
        {
            // The four builders follow the same steps and differ only in model type.
            // SetAddDefaultBase fills the store defaults first, then price and match type are set,
            // and UpdateRepeat and UpdateBak run last, after both are in place.
            MBaiduKeyword tr = new MBaiduKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(DBAndTableName, tr);
                double price = 0;
                // With the use-group-price box checked the price is 0. Otherwise the text is
                // parsed (0 if it fails) and rounded to one decimal through the N1 format; in a
                // culture with a dot separator, 2.46 formats as 2.5 and parses back to 2.5.
                if (this.CheckBox_UseGroupPrice.IsChecked == true)
                {
                    price = 0;
                }
                else
                {
                    price = MyConvert.ToDouble(this.TextBox_Price.Text, 0);
                    price = MyConvert.ToDouble(price.ToString("N1"), 0);
                }
                tr.Price = price;
                var item = new ControlItem();
                int matchType = 0;
                item = this.ComboBox_MatchType.SelectedItem as ControlItem;
                // When no ControlItem is selected the match type stays 0, but Validate already
                // requires a selection, so 0 is only a fallback. Whatever Value holds is cast
                // straight to int.
                if (item != null) { matchType = (int)item.Value; }

                tr.MatchType = matchType;

                //重复词
                BKeyword.UpdateRepeat(tr);
                BKeyword.UpdateBak(tr);
            }
            catch (Exception ex)
            {
                // Errors are only logged; the partly filled keyword is still returned and passed
                // on to DoAddKeyword.
                MyLog.Log.Print.Error(ex);
            }
            return tr;
        }
        /// <summary>
        /// 创建360的关键词
        /// </summary>
        /// <returns></returns>
        private MQH360Keyword QH360Key(DBKey DBAndTableName)
        {
            // Same steps as BaiduKey, producing an MQH360Keyword whose match type comes from the
            // 360 list.
            MQH360Keyword tr = new MQH360Keyword();
            try
            {
                BKeyword.SetAddDefaultBase(DBAndTableName, tr);
                double price = 0;
                if (this.CheckBox_UseGroupPrice.IsChecked == true)
                {
                    price = 0;
                }
                else
                {
                    price = MyConvert.ToDouble(this.TextBox_Price.Text, 0);
                    // Same rounding as BaiduKey: for example, 3.04 becomes 3.0.
                    price = MyConvert.ToDouble(price.ToString("N1"), 0);
                }
                tr.Price = price;
                var item = new ControlItem();
                int matchType = 0;
                item = this.ComboBox_MatchType.SelectedItem as ControlItem;
                if (item != null) { matchType = (int)item.Value; }

                tr.MatchType = matchType;

                //重复词
                BKeyword.UpdateRepeat(tr);
                BKeyword.UpdateBak(tr);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return tr;
        }
        /// <summary>
        /// 创建神马的关键词
        /// </summary>
        /// <returns></returns>
        private MVelsalixKeyword VelsalixKey(DBKey DBAndTableName)
        {
            // Same steps as BaiduKey for MVelsalixKeyword, with the match type taken from the list
            // built by GetMatchTypeVelsalix.
            MVelsalixKeyword tr = new MVelsalixKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(DBAndTableName, tr);
                double price = 0;
                if (this.CheckBox_UseGroupPrice.IsChecked == true)
                {
                    price = 0;
                }
                else
                {
                    price = MyConvert.ToDouble(this.TextBox_Price.Text, 0);
                    price = MyConvert.ToDouble(price.ToString("N1"), 0);
                }
                tr.Price = price;
                var item = new ControlItem();
                int matchType = 0;
                item = this.ComboBox_MatchType.SelectedItem as ControlItem;
                if (item != null) { matchType = (int)item.Value; }

                tr.MatchType = matchType;

                //重复词
                BKeyword.UpdateRepeat(tr);
                BKeyword.UpdateBak(tr);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return tr;
        }

    

        /// <summary>
        /// 创建搜狗关键词
        /// </summary>
        /// <returns></returns>
        private MSogouKeyword SogouKey(DBKey DBAndTableName)
        {
            // Same steps again for MSogouKeyword, with the match type taken from
            // GetMatchTypeSogou.
            MSogouKeyword tr = new MSogouKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(DBAndTableName, tr);
                double price = 0;
                if (this.CheckBox_UseGroupPrice.IsChecked == true)
                {
                    price = 0;
                }
                else
                {
                    price = MyConvert.ToDouble(this.TextBox_Price.Text, 0);
                    price = MyConvert.ToDouble(price.ToString("N1"), 0);
                }
                tr.Price = price;
                var item = new ControlItem();
                int matchType = 0;
                item = this.ComboBox_MatchType.SelectedItem as ControlItem;
                if (item != null) { matchType = (int)item.Value; }

                tr.MatchType = matchType;

                //重复词
                BKeyword.UpdateRepeat(tr);
                BKeyword.UpdateBak(tr);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return tr;
        }

        /// <summary>
        /// 获取匹配方式
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private List<ControlItem> GetQH360MatchType(EPlatform d)
        {
            // Despite its name, this picks the list for any of the four platforms. An unknown
            // platform gets an empty list, so nothing can be selected and Validate stops the add
            // with its match-type message.
            switch (d)
            {
                case EPlatform.QH360:
                    return this.GetMatchType360();
                case EPlatform.Baidu:
                    return this.GetMatchTypeBaidu();
                case EPlatform.Velsalix:
                    return this.GetMatchTypeVelsalix();
                case EPlatform.Sogou:
                    return this.GetMatchTypeSogou();
            }
            return new List<ControlItem>();
        }

        /// <summary>
        /// 获取神马的匹配方式
        /// </summary>
        /// <returns></returns>
        private List<ControlItem> GetMatchTypeVelsalix()
        {
            // Five entries. Each label comes from GetAttachBinderData on the enum value, and Value
            // holds the enum itself, which the key builders cast to int.
            return new List<ControlItem>()
            {
                new ControlItem()
                {
                    Text = EVelsalixMatchType.Velsalix_MathType_Exact.GetAttachBinderData(),
                    Value = EVelsalixMatchType.Velsalix_MathType_Exact
                },
                new ControlItem()
                {
                    Text = EVelsalixMatchType.Velsalix_MathType_GroupCore.GetAttachBinderData(),
                    Value = EVelsalixMatchType.Velsalix_MathType_GroupCore
                },
                new ControlItem()
                {
                    Text = EVelsalixMatchType.Velsalix_MathType_Widely.GetAttachBinderData(),
                    Value = EVelsalixMatchType.Velsalix_MathType_Widely
                },
                new ControlItem()
                {
                    Text = EVelsalixMatchType.Negative.GetAttachBinderData(),
                    Value = EVelsalixMatchType.Negative
                },
                new ControlItem()
                {
                    Text = EVelsalixMatchType.Velsalix_MathType_GroupSynonymous.GetAttachBinderData(),
                    Value = EVelsalixMatchType.Velsalix_MathType_GroupSynonymous
                }
            };
        }

        /// <summary>
        /// 获取搜狗的匹配方式
        /// </summary>
        /// <returns></returns>
        private List<ControlItem> GetMatchTypeSogou()
        {
            // Sogou list in the same form, with five entries.
            return new List<ControlItem>()
            {
                new ControlItem()
                {
                    Text = ESogouMatchType.exact.GetAttachBinderData(),
                    Value = ESogouMatchType.exact
                },
                new ControlItem()
                {
                    Text = ESogouMatchType.mathtype_groupcore.GetAttachBinderData(),
                    Value = ESogouMatchType.mathtype_groupcore
                },
                new ControlItem()
                {
                    Text = ESogouMatchType.phrase.GetAttachBinderData(),
                    Value = ESogouMatchType.phrase
                },


                  new ControlItem()
                {
                    Text = ESogouMatchType.NationWidePrecision.GetAttachBinderData(),
                    Value = ESogouMatchType.NationWidePrecision
                },

                   new ControlItem()
                {
                    Text = ESogouMatchType.NationWidePhrase.GetAttachBinderData(),
                    Value = ESogouMatchType.NationWidePhrase
                }
            };
        }

        /// <summary>
        /// 获取360的匹配方式
        /// </summary>
        /// <returns></returns>
        private List<ControlItem> GetMatchType360()
        {
            // 360 list in the same form, with six entries.
            return new List<ControlItem>()
            {
                new ControlItem()
                {
                    Text = EQH360MatchType.exact.GetAttachBinderData(),
                    Value = EQH360MatchType.exact
                },
                new ControlItem()
                {
                    Text = EQH360MatchType.Time.GetAttachBinderData(),
                    Value = EQH360MatchType.Time
                },
                new ControlItem()
                {
                    Text = EQH360MatchType.MistakenSet.GetAttachBinderData(),
                    Value = EQH360MatchType.MistakenSet
                },
                new ControlItem()
                {
                    Text = EQH360MatchType.Negative.GetAttachBinderData(),
                    Value = EQH360MatchType.Negative
                },
                new ControlItem()
                {
                    Text = EQH360MatchType.phrase_accurate.GetAttachBinderData(),
                    Value = EQH360MatchType.phrase_accurate
                },
                new ControlItem()
                {
                    Text = EQH360MatchType.ExactSecondTime.GetAttachBinderData(),
                    Value = EQH360MatchType.ExactSecondTime
                }
            };
        }

        /// <summary>
        /// 获取百度的匹配方式
        /// </summary>
        /// <returns></returns>
        private List<ControlItem> GetMatchTypeBaidu()
        {
            // Unlike the other lists, Value here holds plain int codes rather than the enum
            // members whose labels are shown. The key builder stores whatever number sits in
            // Value.
            return new List<ControlItem>()
            {
                new ControlItem()
                {
                     Text=EBaiduMatchType.Baidu_MathType_Exacet.GetAttachBinderData(),
                     Value=1
                },
                new ControlItem()
                {
                    Text=EBaiduMatchType.Baidu_MathType_GroupSynonymous.GetAttachBinderData(),
                    Value=21
                },
                new ControlItem()
                {
                    Text=EBaiduMatchType.Baidu_MathType_Widely.GetAttachBinderData(),
                    Value=3
                },
                new ControlItem()
                {
                    Text=EBaiduMatchType.Baidu_MathType_GroupCore.GetAttachBinderData(),
                    Value=23
                }
            };
        }

        /// <summary>
        /// 判断是否可以添加
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            // Checks run in this order and stop at the first failure with a message: deleted
            // account, no keywords, no account chosen, no checked group, no match type, then an
            // unusable price. The deleted check builds the same kind of DBKey as Button_Add_Click
            // and takes its product from GetProduct.
            if (ProductOpUntiliy.IsDeleted(DBKey.CreateDBKey(this.account.Aid, this.account.Plat), GetProduct(account.Plat), account.Plat))
            {
                MessageDialog.Show((Window)this, string.Format("【{0}】账户已删除。无法添加关键词到“{1}”", GetEPlatName(account.Plat), account.AName));
                return false;
            }

            if (this.keywords == null || this.keywords.Count <= 0)
            {
                MessageDialog.Show((Window)this, "没有关键词");
                return false;
            }
            if (this.account.Id == -1)
            {
                MessageDialog.Show((Window)this, "请选择账户");
                return false;
            }
            // Uses the same search-aware rule as Button_Add_Click, so a group checked under a plan
            // hidden by the search does not count.
            var g = this.GetSelectedGroup();
            if (g == null || g.Count <= 0)
            {
                MessageDialog.Show((Window)this, "请选择要添加到的单元组");
                return false;
            }

            if (this.ComboBox_MatchType.SelectedItem == null)
            {
                MessageDialog.Show((Window)this, "请选择匹配方式");
                return false;
            }

            double price;
            if (!double.TryParse(this.TextBox_Price.Text.Trim(), out price))
            {
                if (this.CheckBox_UseGroupPrice.IsChecked != true)
                {
                    MessageDialog.Show((Window)this, "请输入正确的出价");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 获取账户的产品
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private EProduct GetProduct(EPlatform d)
        {
            // Maps platform to product for the deleted-account check, matching the other switches
            // for the four platforms. An unknown platform gets COMMON_AD here, while those
            // switches keep COMMON.
            switch (d)
            {
                case EPlatform.Baidu:
                    return EProduct.COMMON;
                case EPlatform.QH360:
                    return EProduct.COMMON_AD_360;
                case EPlatform.Velsalix:
                    return EProduct.COMMON_AD_SM;
                case EPlatform.Sogou:
                    return EProduct.COMMON_AD_SG;
            }
            return EProduct.COMMON_AD;
        }

        /// <summary>
        /// 平台名称
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private string GetEPlatName(EPlatform d)
        {
            // Display name used only in the deleted-account message; any unknown platform gets a
            // fallback label.
            switch (d)
            {
                case EPlatform.Baidu:
                    return "百度推广";
                case EPlatform.Velsalix:
                    return "神马搜索";
                case EPlatform.Sogou:
                    return "搜狗推广";
                case EPlatform.QH360:
                    return "360推广";
            }
            return "未知平台";
        }
    }
}
