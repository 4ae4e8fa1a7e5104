/*
 * A WPF popup that sorts a pasted list of keywords, one per line, into groups and saves those
 * groups. Each group row is a KeywordGroupingControl in StackPanel_GroupInfo; it supplies
 * "contain" and "remove" substring conditions and later shows its matched keywords. Grouping runs
 * on a thread-pool thread against a snapshot of wordList and posts each group's result and the
 * leftover keywords back to the UI. Saving reads the groups back through GetMGroups and hands them
 * to AddCommand.AddKeywordGroup, so the user must run grouping first. The isSettingWordList flag
 * stops the text-change handler from rebuilding wordList while the code itself writes the text
 * box.
 */
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Client.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Client.Command;
using Privonex.ExtensionKeyword.Editor.Model;
using MGroup = Privonex.ExtensionKeyword.Editor.Model.MGroup;
using Privonex.ExtensionKeyword.Keyword.Model;
using Pro.Common;
using System.Threading;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Client.ExControls.Windows;
using Jw.Common;

using Privonex.ExtensionKeyword.Sqlite.Common;

namespace Privonex.ExtensionKeyword.Client.View.Keyword
{
    /// <summary>
    /// GroupingWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GroupingWindow : PopupWindow
    {
        /// <summary>
        /// Holds the keywords last parsed from the text box, deduplicated when grouping starts;
        /// grouping and Clear read it instead of the current text.
        /// </summary>
        List<string> wordList = new List<string>();
        /// <summary>
        /// While true, TextBox_WordList_TextChanged leaves wordList alone, so text written by the
        /// code does not replace the full list.
        /// </summary>
        bool isSettingWordList = false;
        public GroupingWindow()
        {
            InitializeComponent();
            Init();
        }
        public GroupingWindow(List<string> words)
        {
            InitializeComponent();
            Init();
            // Keywords from the caller are joined one per line, the same format the text-change
            // handler splits on.
            TextBox_WordList.Text = string.Join(Environment.NewLine, words);
        }

        private void Init()
        {
            this.Button_Add.Click += Button_Add_Click;
            this.Button_Group.Click += Button_Group_Click;
            this.Button_Clear.Click += Button_Clear_Click;
            this.Button_Save.Click += Button_Save_Click;
            this.Button_Cancel.Click += Button_Cancel_Click;
            this.TextBlock_ClearSearchList.MouseDown += TextBlock_ClearSearchList_MouseDown;

            // The window opens with three empty group rows; RefreshInfo numbers them 1 to 3 as
            // each one is added.
            AddKeywordGroupingControl();
            AddKeywordGroupingControl();
            AddKeywordGroupingControl();
        }

        private void TextBlock_ClearSearchList_MouseDown(object d, MouseButtonEventArgs e)
        {
            var result = MessageDialog.Show("确认清空左侧列表关键词吗？", "提示", MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes)
            {
                TextBox_WordList.Text = string.Empty;
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object d, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存分组信息
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Button_Save_Click(object d, RoutedEventArgs e)
        {
            // The click is tracked before any check, so it is recorded even when the save stops
            // early.
            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.新功能, 1005000, "保存操作", "");
            if (AppGlobal.EProductStartType == EProduct.ExtensionkeyWordClient)
            {
                // With no group rows there is nothing to save, and the method returns without a
                // message.
                if (StackPanel_GroupInfo.Children.Count <= 0)
                {
                    return;
                }
                var mGroups = GetMGroups();
                // Keywords on the first group stays null until grouping has filled it, so this
                // check is how the code tells that grouping has not been run.
                if (mGroups == null || mGroups.Count <= 0 || mGroups[0].Keywords == null)
                {
                    MessageDialog.Show(this, "请先点击【分组】按钮，保存前需先预览关键词保存情况！");
                    return;
                }
                // The callback runs on the main window's dispatcher. A true or false result shows
                // a message and then closes this window. Any other value means the save did not
                // finish here, and the window stays open.
                AddCommand.AddKeywordGroup(mGroups, CheckBox_DuplicateRemoval.IsChecked == true, this, (dbeKey, issuccess) => InvokeHelper.Invoke(MainManager.MainWindow, () =>
                {
                    if (issuccess == true)
                        MessageDialog.Show(this, "保存成功!");
                    else if (issuccess == false)
                        MessageDialog.Show(this, "保存失败!");
                    else
                    {
                        // The DBKey from the callback is turned back into a platform and a numeric
                        // account id to find the account in AppGlobal.
                        var account = AppGlobal.GetAccount(AddCommand.GetPlat(dbeKey.PlatformType), dbeKey.Key.ToLong());
                        if (account == null)
                        {
                            MessageDialog.Show(this, "当前存在子库变更操作！");
                            return;
                        }
                        else
                        {
                            // Points the user to the product for the account's platform, using
                            // GetProductName, and to the account name where the added keywords can
                            // be seen.
                            MessageDialog.Show(this, $"添加关键词后，点击【{GetProductName(account.Plat)}】 账户名【{account.AName}】即可查看关键词信息");
                            return;
                        }
                    }
                    this.Close();
                }, "", 0));
            }
            else
            {
                // When the app was not started as this product, saving is replaced by the
                // platform-manager login prompt.
                UserLogin.ShowPlatManagerLogin();
            }
        }

        /// <summary>
        /// 清空关键词分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Clear_Click(object sender, RoutedEventArgs e)
        {
            foreach (var child in StackPanel_GroupInfo.Children)
            {
                var groupControl = child as ExControls.Group.KeywordGroupingControl;
                // Rows that are not grouping controls are skipped because of the as cast and the
                // null-conditional call.
                groupControl?.Clear();
            }
            // Rebuilt from wordList, not from the current text, so keywords that grouping took out
            // of the box come back.
            TextBox_WordList.Text = string.Join(Environment.NewLine, wordList);
        }

        /// <summary>
        /// 添加关键词分组
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Button_Add_Click(object d, RoutedEventArgs e)
        {
            AddKeywordGroupingControl();
        }

        /// <summary>
        /// 批量分组
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void Button_Group_Click(object d, RoutedEventArgs e)
        {
            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.新功能, 1004000, "关键词分组", "");
            // wordList comes from the text box, so an empty box stops grouping before any row is
            // read.
            if (wordList == null || wordList.Count <= 0)
            {
                MessageDialog.Show(this, "请先输入关键词！");
                return;
            }
            bool haveData = false;
            List<MConditionItem> conditions = new List<MConditionItem>();
            for (int i = 0; i < StackPanel_GroupInfo.Children.Count; i++)
            {
                // Conditions are collected on the UI thread, because the worker thread must not
                // touch the controls.
                var condition = (StackPanel_GroupInfo.Children[i] as ExControls.Group.KeywordGroupingControl).GetCondition();
                // The row's position is stored so the worker can later find the same control in
                // StackPanel_GroupInfo.
                condition.Index = i;
                // At least one row needs a contain or remove condition. Rows without conditions
                // are still added but are skipped by the worker.
                if (condition.ContainConditions.Count > 0 || condition.RemoveConditions.Count > 0)
                    haveData = true;
                conditions.Add(condition);
            }
            if (!haveData)
            {
                SetChildFilterErr(true);
                MessageDialog.Show(this, "没有设置分组条件！");
                return;
            }
            // Duplicates are removed before grouping, so the counts shown afterward are of
            // distinct keywords.
            wordList = wordList.Distinct().ToList();
            List<string> groupKeywords = new List<string>(wordList);   //所有的关键词
            // The checkbox is read here on the UI thread and captured for the worker.
            bool saveOnlyOne = CheckBox_SaveOnlyOne.IsChecked == true;
            SetWating(true);
            //开始线程执行分组过滤
            ThreadPool.QueueUserWorkItem(new WaitCallback((obj) =>
            {
                try
                {
                    // Collects every keyword that landed in any group, so those keywords can be
                    // left out of the text box.
                    HashSet<string> waitRemoveSet = new HashSet<string>();
                    foreach (var condition in conditions)
                    {
                        if (condition.ContainConditions.Count > 0 || condition.RemoveConditions.Count > 0)
                        {
                            // Each group starts from the keywords still available: all of them by
                            // default, or only those that earlier groups did not take when
                            // saveOnlyOne is set.
                            List<string> currentGroupKeywords = new List<string>(groupKeywords);
                            foreach (var containCondition in condition.ContainConditions)
                            {
                                // Contain conditions are applied in sequence, so a keyword must
                                // contain every one of them.
                                currentGroupKeywords = currentGroupKeywords.FindAll(keyword => keyword.Contains(containCondition));
                            }
                            foreach (var removeCondition in condition.RemoveConditions)
                            {
                                // A keyword containing any remove condition is dropped. For
                                // example, from "red shoe", "red hat" and "blue shoe", contain
                                // "red" with remove "hat" leaves only "red shoe".
                                currentGroupKeywords = currentGroupKeywords.FindAll(keyword => !keyword.Contains(removeCondition));
                            }
                            if (saveOnlyOne)
                            {
                                // With saveOnlyOne, matched keywords are removed from the pool.
                                // Continuing the example, a second group with contain "shoe" then
                                // gets only "blue shoe" instead of both shoe keywords.
                                groupKeywords = groupKeywords.Except(currentGroupKeywords).ToList();
                            }
                            foreach (var keyword in currentGroupKeywords)
                            {
                                waitRemoveSet.Add(keyword);
                            }
                            // Each group's result is pushed to its row on the main window's
                            // dispatcher. A new currentGroupKeywords list is created on each pass,
                            // so each callback gets its own list.
                            InvokeHelper.Invoke(MainManager.MainWindow, () =>
                            {
                                (StackPanel_GroupInfo.Children[condition.Index] as ExControls.Group.KeywordGroupingControl).SetGroupKeywords(currentGroupKeywords);
                            }, "", 0);
                        }
                    }
                    isSettingWordList = true;
                    InvokeHelper.Invoke(MainManager.MainWindow, () =>
                    {
                        // The text box keeps only keywords that no group matched. In the example,
                        // only "red hat" is left.
                        TextBox_WordList.Text = string.Join(Environment.NewLine, wordList.Except(waitRemoveSet));
                        // The first count is the ungrouped keywords and the second is all distinct
                        // keywords. The example gives 1 of 3.
                        Label_WaitGroup.Content = $"待整理关键词  共{wordList.Count - waitRemoveSet.Count}个 / 剩余{wordList.Count}个";
                    }, "", 0);
                    isSettingWordList = false;
                }
                catch (Exception ex)
                {
                    ExLog.Client.Print.Error("关键词分组失败！", ex);
                }
                finally
                {
                    // In finally, so the button text and spinner are reset even when grouping
                    // throws.
                    SetWating(false);
                }
            }));
        }

        /// <summary>
        /// Called from both the UI thread and the worker thread, so the control updates go through
        /// InvokeHelper on this window.
        /// </summary>
        private void SetWating(bool grouping)
        {
            InvokeHelper.Invoke(this, () =>
            {
                Button_Group.Content = grouping ? "正在分组..." : "分组";
                this.ImageAwesom_Wait.Visibility = grouping ? Visibility.Visible : Visibility.Collapsed;
            }, "", 0);
        }

        private void TextBox_WordList_TextChanged(object sender, EventArgs e)
        {
            if (isSettingWordList == false)
            {
                // The text is split on Environment.NewLine and empty lines are dropped. For
                // example, "a", a blank line, then "b" gives two keywords. Both counts in the
                // label are equal because nothing has been grouped yet.
                wordList = new List<string>(TextBox_WordList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                Label_WaitGroup.Content = $"待整理关键词  共{wordList.Count}个 / 剩余{wordList.Count}个";
            }
        }

        /// <summary>
        /// 启动过程中是否正忙
        /// </summary>
        /// <returns></returns>
        public bool AccountIsBusy(long aid, EPlatform plat)
        {
            // The host answers whether another tool is writing to the account.
            DBKey dbeKey = DBKey.CreateDBKey(aid, plat);
            // GetProduct supplies the product for the platform, and platforms it does not map pass
            // 0.
            return IpcHelper.AccIsBusy(dbeKey, GetProduct(plat), plat);
        }

        /// <summary>
        /// 获取产品信息
        /// </summary>
        /// <param name="platform"></param>
        /// <returns></returns>
        public EProduct GetProduct(EPlatform platform)
        {
            switch (platform)
            {
                case EPlatform.Baidu:
                    return EProduct.百度PC关键词;
                case EPlatform.Sogou:
                    return EProduct.搜狗PC关键词;
                case EPlatform.QH360:
                    return EProduct.七奥360PC关键词;
                case EPlatform.Velsalix:
                    return EProduct.神马PC关键词;
            }
            // Platforms other than the four listed give the zero value of EProduct.
            return 0;
        }

        public string GetProductName(EPlatform plat)
        {
            switch (plat)
            {
                case EPlatform.QH360:
                    return "360管家";
                case EPlatform.Sogou:
                    return "搜狗管家";
                case EPlatform.Velsalix:
                    return "神马管家";
                case EPlatform.Baidu:
                    return "百度管家";
                default:
                    // Any platform not listed falls back to the general product name.
                    return "扩展词管家";
            }
        }

        /// <summary>
        /// 添加关键词组件
        /// </summary>
        private void AddKeywordGroupingControl()
        {
            try
            {
                // Each row gets the remove callback and this window, so the row can ask to be
                // removed and can call back into the window.
                ExControls.Group.KeywordGroupingControl groupingControl = new ExControls.Group.KeywordGroupingControl(RemoveKeywordGroupingControl, this);
                StackPanel_GroupInfo.Children.Add(groupingControl);
                // Renumbering after each add keeps the row labels in order and updates the
                // last-row flag on every row.
                RefreshInfo();
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("添加关键词查找组件失败！", ex);
            }
        }

        /// <summary>
        /// 删除关键词分组组件
        /// </summary>
        /// <param name="control"></param>
        private void RemoveKeywordGroupingControl(ExControls.Group.KeywordGroupingControl control)
        {
            try
            {
                if (control == null)
                {
                    return;
                }
                // The last remaining row is never removed, so StackPanel_GroupInfo always has at
                // least one group.
                if (StackPanel_GroupInfo.Children.Count == 1)
                {
                    return;
                }
                StackPanel_GroupInfo.Children.Remove(control);
                RefreshInfo();
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("删除关键词分组组件失败！", ex);
            }
        }

        public void RefreshInfo()
        {
            // Each row gets its 1-based position and a flag set when it is the only row. For
            // example, with two rows the rows get (1, false) and (2, false).
            for (int i = 1; i <= StackPanel_GroupInfo.Children.Count; i++)
            {
                (StackPanel_GroupInfo.Children[i - 1] as ExControls.Group.KeywordGroupingControl)?.RefreshInfo(i, StackPanel_GroupInfo.Children.Count <= 1);
            }
        }

        #region 增删关键词

        /// <summary>
        /// 获取添加360关键词的数据
        /// </summary>
        /// <param name="dbeKey"></param>
        private MQH360Keyword GetMQH360Keyword(DBKey dbeKey)
        {
            // Each builder below follows the same steps. It fills the base fields for the account
            // key, sets the price to 0.00 and a platform-specific match type, then calls
            // UpdateRepeat and UpdateBak. On an exception it logs and still returns the partly
            // filled model.
            MQH360Keyword model = new MQH360Keyword();
            try
            {
                BKeyword.SetAddDefaultBase(dbeKey, model);
                model.Price = 0.00;
                model.MatchType = (int)EQH360MatchType.exact;
                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return model;
        }

        /// <summary>
        /// 获取添加百度关键词的数据
        /// </summary>
        /// <param name="dbeKey"></param>
        private MBaiduKeyword GetMBaiduKeyword(DBKey dbeKey)
        {
            MBaiduKeyword model = new MBaiduKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(dbeKey, model);
                model.Price = 0.00;
                model.MatchType = (int)EBaiduMatchType.Baidu_MathType_Exacet;
                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);

            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return model;
        }

        /// <summary>
        /// 获取添加神马关键词的数据
        /// </summary>
        /// <param name="dbeKey"></param>
        private MVelsalixKeyword GetMVelsalixKeyword(DBKey dbeKey)
        {
            MVelsalixKeyword model = new MVelsalixKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(dbeKey, model);
                model.Price = 0.00;
                // Shenma and Sogou keywords use the Negative match type, while Baidu and 360 use
                // exact match.
                model.MatchType = (int)EVelsalixMatchType.Negative;
                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return model;
        }

        /// <summary>
        /// 获取添加搜狗关键词的数据
        /// </summary>
        /// <param name="dbeKey"></param>
        private MSogouKeyword GetMSogouKeyword(DBKey dbeKey)
        {
            MSogouKeyword model = new MSogouKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(dbeKey, model);
                model.Price = 0.00;
                model.MatchType = (int)ESogouMatchType.Negative;
                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            return model;
        }
        #endregion


        private bool CheckInput()
        {
            return true;
        }

        /// <summary>
        /// 设置关联关键词数控件的状态为报错状态或正常状态
        /// </summary>
        /// <param name="iserr"></param>
        public void SetChildFilterErr(bool iserr)
        {
            // Sets the error state on every row. The loop ends at the first child that is not a
            // grouping control, so later rows are left unchanged.
            foreach (var item in StackPanel_GroupInfo.Children)
            {
                var control = item as ExControls.Group.KeywordGroupingControl;
                if (control == null)
                {
                    return;
                }
                control.SetFilterErr(iserr);
            }
        }

        public void ChildClear(List<string> words)
        {
            // Merges the given words with the current text and removes duplicates, so keywords
            // returned from a group are not listed twice.
            List<string> oldWordList = new List<string>(TextBox_WordList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            oldWordList.AddRange(words);
            // The flag keeps wordList as it was, so the counts and Clear still use the full list.
            isSettingWordList = true;
            TextBox_WordList.Text = string.Join(Environment.NewLine, oldWordList.Distinct());
            isSettingWordList = false;
        }

        /// <summary>
        /// 获取添加关键词的分组数据信息
        /// </summary>
        /// <returns></returns>
        public List<MGroup> GetMGroups()
        {
            List<MGroup> groups = new List<MGroup>();
            // Rows whose GetKeywordGroupInfo returns null are left out. The loop stops at the
            // first child that is not a grouping control.
            foreach (var item in StackPanel_GroupInfo.Children)
            {
                var control = item as ExControls.Group.KeywordGroupingControl;
                if (control == null)
                {
                    break;
                }
                var groupInfo = control.GetKeywordGroupInfo();
                if (groupInfo != null)
                {
                    groups.Add(groupInfo);
                }
            }

            return groups;
        }
    }
}
