/*
 * Edits one keyword group entry inside a grouping window. The user picks an account, then a plan,
 * then a group through three combo boxes, and keeps the keywords one per line in a text box.
 * Clicking an account border fills the plan list, and clicking a plan border fills the group list.
 * GetKeywordGroupInfo reads the selections and text back into a group model. SetGroupKeywords,
 * RefreshInfo and Clear keep the header label in step with the index and keyword count, while
 * deletion, clearing and filter-error reset are passed to the delete callback or owning window.
 */
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Keyword.Model;
using Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty;
using Privonex.ExtensionKeyword.Client.View.Keyword;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Client.ExControls.Filter;
using Privonex.ExtensionKeyword.Client.Common;
using Jw.Common;
using MAccount = Privonex.ExtensionKeyword.Account.Model.MAccount;
using MPlan = Privonex.ExtensionKeyword.Editor.Model.MPlan;


namespace Privonex.ExtensionKeyword.Client.ExControls.Group
{
    /// <summary>
    /// KeywordGroupingControl.xaml 的交互逻辑
    /// </summary>
    public partial class KeywordGroupingControl : UserControl
    {
        /// <summary>
        /// Callback supplied by the owner; Button_Delete passes this control to it so the owner can
        /// remove the entry.
        /// </summary>
        private Action<KeywordGroupingControl> delkwGroupItem { get; set; }
        /// <summary>
        /// Index shown in the header label and checked by RefreshInfo; it stays 0 until RefreshInfo
        /// sets it.
        /// </summary>
        private int _ItemIndex = 0;
        /// <summary>
        /// Owning window, used as dialog owner and for list clearing and filter-error reset. It is
        /// null when the parameterless or group constructor is used, and the calls made on it use
        /// the null-conditional operator.
        /// </summary>
        private GroupingWindow _Window;

        /// <summary>
        /// Keywords last handed to SetGroupKeywords. They are kept as given so ChildClear and
        /// GetOrigKeywords can report the original list after the text box is edited or emptied.
        /// </summary>
        private List<string> _OrigKeywords = new List<string>();
        /// <summary>
        /// Only designer setup runs here. Without InitEvent, no handlers are attached and the combo
        /// boxes get no item source or display paths.
        /// </summary>
        public KeywordGroupingControl()
        {
            InitializeComponent();
        }
        public KeywordGroupingControl(Action<KeywordGroupingControl> delkwGroupItem, GroupingWindow window)
        {
            InitializeComponent();
            this.delkwGroupItem = delkwGroupItem;
            _Window = window;
            InitEvent();
        }

        public KeywordGroupingControl(Privonex.ExtensionKeyword.Account.Model.MGroup mkGroup, Action<KeywordGroupingControl> delkwGroupItem)
        {
            InitializeComponent();
            this.delkwGroupItem = delkwGroupItem;
            InitEvent();
        }

        /// <summary>
        /// Wires the buttons and combo boxes and sets the account list source. The plan and group
        /// combo boxes get only display and value paths here, because their items are filled later
        /// by the border click handlers.
        /// </summary>
        private void InitEvent()
        {
            this.Button_Delete.Click += Button_Delete_Click;
            this.ComboBox_Account.SelectionChanged += ComboBox_Account_SelectionChanged;
            // Clearing asks for confirmation first. On Yes, the text box is emptied and the window
            // is notified through ChildClear, which receives the original keywords rather than the
            // edited text.
            this.TextBlock_ClearSearchList.MouseLeftButtonUp += delegate
            {
                if (MessageDialog.Show("确定清空分组列表吗？", "提示", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    this.TextBox_WordList.Text = string.Empty;
                    _Window?.ChildClear(_OrigKeywords);
                }
            };
            ComboBox_Account.PreviewMouseDown += ComboBox_Account_PreviewMouseDown;
            this.TextBox_Filter.GotFocus += TextBox_Filter_GotFocus;
            // Account items show AName and expose Aid as SelectedValue; plan and group items use
            // Name and ID the same way.
            this.ComboBox_Account.ItemsSource = AppGlobal.AllPlatAccountList;
            this.ComboBox_Account.DisplayMemberPath = "AName";
            this.ComboBox_Account.SelectedValuePath = "Aid";

            this.ComboBox_Plan.DisplayMemberPath = "Name";
            this.ComboBox_Plan.SelectedValuePath = "ID";

            this.ComboBox_Group.DisplayMemberPath = "Name";
            this.ComboBox_Group.SelectedValuePath = "ID";
        }

        /// <summary>
        /// Entering the filter box asks the owning window to turn filter error display off.
        /// </summary>
        private void TextBox_Filter_GotFocus(object sender, RoutedEventArgs e)
        {
           _Window?.SetChildFilterErr(false);
        }

        private void Button_Delete_Click(object sender, EventArgs e)
        {
            delkwGroupItem?.Invoke(this);
        }

        private void TextBox_WordList_TextChanged(object sender, EventArgs e)
        {
            // The count splits on Environment.NewLine with empty lines dropped, so
            // "a\r\nb\r\n\r\nc" gives 3 keywords. RefreshInfo and Clear use the same formula.
            Label_GroupInfo.Content = string.Format("分组 {0} : （{1}）个关键词", _ItemIndex, new List<string>(TextBox_WordList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)).Count);
        }

        private void ComboBox_Account_SelectionChanged(object sender, EventArgs e)
        {
            int index = ComboBox_Account.SelectedIndex;
        }


        private void ComboBox_Account_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Outside the ExtensionkeyWordClient start, opening the account list shows the platform login
            // instead.
            if (AppGlobal.EProductStartType != Jw.Common.EProduct.ExtensionkeyWordClient) {
                UserLogin.ShowPlatManagerLogin();
                return;
            }

            // The dialog opens only when the platform load has finished and the account list is
            // still empty; during loading nothing happens.
            if (AppGlobal.AllPlatAccountList.Count <= 0 && AppGlobal.LoadPlatComplate)
            {
                new GoToAccountManager() { Owner = _Window }.ShowDialog();
                return;
            }
        }
        #region 按账户选择
        /// <summary>
        /// The border's Tag carries the account. An account without plans opens the editor for that
        /// account's platform instead of filling the plan list.
        /// </summary>
        private void Border_Account_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (AppGlobal.EProductStartType != Jw.Common.EProduct.ExtensionkeyWordClient)
            {
                UserLogin.ShowPlatManagerLogin();
                return;
            }
            MAccount account = (sender as Border).Tag as MAccount;
            if (account == null)
                return;

            var plans = account.GetPlans();
            if (plans.Count <= 0)
            {
                // Baidu is the fallback product, so any platform outside the listed cases opens
                // with Baidu; Velsalix maps to Sm.
                var product = EProduct.Baidu;
                switch (account.Plat)
                {
                    case EPlatform.Baidu:
                        product = EProduct.Baidu;
                        break;
                    case EPlatform.Soso:
                        product = EProduct.Soso;
                        break;
                    case EPlatform.Sogou:
                        product = EProduct.Sogou;
                        break;
                    case EPlatform.Velsalix:
                        product = EProduct.Sm;
                        break;
                    default:
                        break;
                }
                new GoToEditor(product, account.Aid) { Owner = _Window }.ShowDialog();

                // Marking the event handled stops the click from routing further up the tree once
                // the editor dialog closes.
                e.Handled = true;
                return;
            }
            // Only the plan source is replaced here; the group combo box keeps its current items
            // until a plan border is clicked.
            this.ComboBox_Plan.ItemsSource = plans;
        }
        #endregion

        #region 按推广计划选择 
        /// <summary>
        /// The Tag carries the plan, and its groups become the group combo box's items.
        /// </summary>
        private void Border_Plan_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            MPlan plan = (sender as Border).Tag as MPlan;
            if (plan == null)
            {
                return;
            }
            this.ComboBox_Group.ItemsSource = plan.GetGroups();
        }
        #endregion

        private void Border_Group_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Privonex.ExtensionKeyword.Account.Model.MGroup group = (sender as Border).Tag as Privonex.ExtensionKeyword.Account.Model.MGroup;
            if (group == null)
                return;

            // Shows the chosen group's name as the combo box's label text through ExLabelboBox.
            ExLabelboBox.SetLabelText(this.ComboBox_Group, group.GroupName);
        }
        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        public MConditionItem GetCondition()
        {
            // Wraps the raw filter text without parsing it; interpretation is left to
            // MConditionItem.
            return new MConditionItem(TextBox_Filter.Text);
        }

        /// <summary>
        /// Returns null unless an account, a plan and a group are all selected and each has the
        /// expected model type. Otherwise it copies IDs and UUIDs from all three into a new group
        /// and takes its keywords from the text box.
        /// </summary>
        public Privonex.ExtensionKeyword.Editor.Model.MGroup GetKeywordGroupInfo()
        {
            Privonex.ExtensionKeyword.Editor.Model.MGroup kwGroup = new Privonex.ExtensionKeyword.Editor.Model.MGroup();
            MAccount account;
            if (ComboBox_Account.SelectedItem != null && (account = ComboBox_Account.SelectedItem as MAccount) != null) {

            }
            else {

                return null;
            }

            MPlan plan;
            if (ComboBox_Plan.SelectedItem != null & (plan = ComboBox_Plan.SelectedItem as MPlan) != null) {

            }
            else
            {
                return null;
            }

            Privonex.ExtensionKeyword.Editor.Model.MGroup group;
            if (ComboBox_Group.SelectedItem != null && (group = ComboBox_Group.SelectedItem as Privonex.ExtensionKeyword.Editor.Model.MGroup) != null) {

            }
            else {

                return null;
            }
            #region 基本信息
            kwGroup.AccountId = account.Aid;
            kwGroup.AccountUUID = account.UUID;

            kwGroup.PlanID = plan.ID;
            kwGroup.PlanUUID = plan.UUID;

            kwGroup.ID = group.ID;
            kwGroup.UUID = group.UUID;
            kwGroup.Name = group.Name;
            kwGroup.Plat = group.Plat;
            kwGroup.AccountName = account.AName;
            #endregion
            // Keywords come from the current text, not _OrigKeywords, so edits made in the box are
            // what the caller receives.
            kwGroup.Keywords = new List<string>(TextBox_WordList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            kwGroup.Tag = group.Tag;

            return kwGroup;
        }

        public void SetGroupKeywords(List<string> words)
        {
            // The list is stored by reference, so later changes to the caller's list show up in
            // GetOrigKeywords.
            _OrigKeywords = words;
            TextBox_WordList.Text = string.Join(Environment.NewLine, words);
            Label_GroupInfo.Content = string.Format("分组 {0} : （{1}）个关键词", _ItemIndex, words.Count);
        }

        /// <summary>
        /// Delete is hidden only when index is 1 and supone is true. RefreshInfo(1, true) hides it,
        /// while RefreshInfo(1, false) or RefreshInfo(2, true) shows it; Hidden keeps the button's
        /// layout space.
        /// </summary>
        public void RefreshInfo(int index,bool supone)
        {
            _ItemIndex = index;
            if (_ItemIndex == 1 & supone) {
                Button_Delete.Visibility = Visibility.Hidden;
            }
            else {
                Button_Delete.Visibility = Visibility.Visible;
            }

            Label_GroupInfo.Content = string.Format("分组 {0} : （{1}）个关键词", _ItemIndex, new List<string>(TextBox_WordList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)).Count);
        }

        /// <summary>
        /// Empties the text box so the header shows 0 keywords; _OrigKeywords is left as it was.
        /// </summary>
        public void Clear()
        {
            TextBox_WordList.Text = string.Empty;
            Label_GroupInfo.Content = string.Format("分组 {0} : （{1}）个关键词", _ItemIndex, new List<string>(TextBox_WordList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)).Count);
        }

        /// <summary>
        /// Sets the error flag on the filter text box through ExTextBox; passing false removes it.
        /// </summary>
        public void SetFilterErr(bool iserr)
        {
            ExTextBox.SetIsError(TextBox_Filter, iserr);
        }

        /// <summary>
        /// Returns the stored reference itself, which is an empty list until SetGroupKeywords is
        /// called.
        /// </summary>
        public List<string> GetOrigKeywords()
        {
            return _OrigKeywords;
        }
    }
}
