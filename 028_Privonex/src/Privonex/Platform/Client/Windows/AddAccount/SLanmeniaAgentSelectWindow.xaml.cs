/*
 * Lets the user pick child accounts for an agent login, show them in a selectable grid, and submit
 * the chosen ones through the account service. LoadData keeps the full list in caseDatas.
 * LoadSearch turns any list (the full one or a filtered one) into grid rows, and the
 * MemoryGridHelper callbacks keep the counts, the select-all check box and the row status text in
 * step. Submit gathers the selected IDs into dicAccounts, then calls shuttle_UserAddAgent on a
 * thread-pool thread. On success the window closes. The caller then reads ReturnResult, ReturnData
 * and ClearOther.
 */
using Jw.Control;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Privonex.Platform.Client.CustomControls.GridControl;
using Privonex.Platform.Client.CustomControls.TextBoxControl.Search;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Window;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jw.Common;
using AppLogging;

namespace Privonex.Platform.Client.Windows.AddAccount
{
    /// <summary>
    /// SLanmeniaAgentSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SLanmeniaAgentSelectWindow : ProWindow
    {
        /// <summary>
        /// The login response is kept because its AccountId becomes the AgentId of the add request.
        /// InitializeEvent must run after InitializeComponent, since it wires up the named controls
        /// that InitializeComponent creates.
        /// </summary>
        public SLanmeniaAgentSelectWindow(MLoginAccountResponse aLoginResultModel)
        {
            this.loginResultModel = aLoginResultModel;
            this.InitializeComponent();
            this.InitializeEvent();
        }

        /// <summary>
        /// Holds the text of the last search. Only DoSearch sets it.
        /// </summary>
        public string SearchWord
        {
            get
            {
                return (string)base.GetValue(SLanmeniaAgentSelectWindow.SearchWordProperty);
            }
            set
            {
                base.SetValue(SLanmeniaAgentSelectWindow.SearchWordProperty, value);
            }
        }

        /// <summary>
        /// On a null or empty list the window shows a message and disables Submit, and caseDatas
        /// keeps its previous value (an empty list at first). Otherwise the list becomes caseDatas,
        /// which search filtering and the submit lookup both read, and it is then bound to the
        /// grid.
        /// </summary>
        public void LoadData(List<ChildrenAccountItem> aCustomerList)
        {
            try
            {
                if (aCustomerList == null || aCustomerList == null || aCustomerList.Count == 0)
                {
                    this.Label_Account.Content = Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.计划_没有符合条件的账号;
                    this.Label_Account.Visibility = Visibility.Visible;
                    this.Button_Submit.IsEnabled = false;
                }
                else
                {
                    this.caseDatas = aCustomerList;
                    this.LoadSearch(aCustomerList);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_加载五种时错误, ex);
            }
        }

        /// <summary>
        /// Ctrl+A is bound to the same RoutedCommand as selectAllCommandBinding, so the shortcut
        /// runs ToSelectAll_Executed. The grid helper receives the four callbacks before
        /// InitControl runs.
        /// </summary>
        private void InitializeEvent()
        {
            try
            {
                this.Button_Submit.Click += this.Button_Submit_Click;
                this.Button_Cancel.Click += this.Button_Cancel_Click;
                this.MySearchTextBox.SearchEvent = new Action<string>(this.DoSearch);
                this.SelectAllCheck.Checked += this.SelectAllCheck_Check;
                this.SelectAllCheck.Unchecked += this.SelectAllCheck_UnCheck;
                this.selectAllCommandBinding.Command = this.mySelectAll;
                this.selectAllCommandBinding.Executed += this.ToSelectAll_Executed;
                this.selectAllKeyBinding.Key = Key.A;
                this.selectAllKeyBinding.Modifiers = ModifierKeys.Control;
                this.selectAllKeyBinding.Command = this.selectAllCommandBinding.Command;
                this.accMemoryGridHelper = new MemoryGridHelper<MAgentSelectAcc>(this, this.MyGrid, this.MyScrollBar);
                this.accMemoryGridHelper.GridClearMateInfo = new Action(this.ACCInitializeSelf_ClearMateInfo);
                this.accMemoryGridHelper.GridCopyItem = new Action<object, object>(this.ACCInitializeSelf_CopyItem);
                this.accMemoryGridHelper.GridSelectCountChanged = new Action<int, int>(this.ACCInitializeSelf_SelectCountChanged);
                this.accMemoryGridHelper.GridSetSelectValue = new Action<object, bool>(this.ACCInitializeSelf_SetSelectValue);
                this.accMemoryGridHelper.InitControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_控件事件注册错误, ex);
            }
        }

        /// <summary>
        /// With no data the window closes without asking. Otherwise it closes only if the user
        /// answers Yes to the confirmation. Both paths set ReturnResult to false.
        /// </summary>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            if (this.caseDatas == null || this.caseDatas.Count == 0)
            {
                this.ReturnResult = false;
                base.Close();
            }
            else if (MessageBoxHelper.Show(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_确认取消授权, Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_确认, MessageBoxButton.YesNo, false) == MessageBoxResult.Yes)
            {
                this.ReturnResult = false;
                base.Close();
            }
        }

        /// <summary>
        /// Rebuilds dicAccounts from the current grid selection on each click, so earlier submits
        /// leave nothing behind.
        /// </summary>
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            List<MAgentSelectAcc> selectedDatas = this.accMemoryGridHelper.ToGetSelectedDatas();
            this.dicAccounts.Clear();
            if (selectedDatas != null && selectedDatas.Count > 0)
            {
                foreach (MAgentSelectAcc isData in selectedDatas)
                {
                    // Each selected row is matched back to caseDatas by ID. Rows with no match are
                    // skipped. Because the dictionary is keyed by AccountId, duplicate IDs
                    // collapse into one entry.
                    ChildrenAccountItem childrenAccountItem = this.caseDatas.Find((ChildrenAccountItem c) => c.AccountId == isData.ID);
                    if (childrenAccountItem != null)
                    {
                        this.dicAccounts[childrenAccountItem.AccountId] = new MAccLoginInfo
                        {
                            AccountId = childrenAccountItem.AccountId
                        };
                    }
                }
            }
            if (this.dicAccounts == null || this.dicAccounts.Count == 0)
            {
                MessageBoxHelper.Show(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_请选择登录的账号, false);
            }
            else
            {
                // ClearOther is read here on the UI thread, before the work moves to the thread
                // pool, where the check box can no longer be read directly.
                this.ClearOther = this.CheckBox_ClearOther.IsChecked.Value;
                ThreadPool.QueueUserWorkItem(delegate (object aa)
                {
                    try
                    {
                        // Both buttons stay disabled while the service call runs. The finally
                        // block turns them back on even when the call fails or throws.
                        this.ControlShuttleToAgent(false);
                        this.ReturnResult = this.shuttle_UserAddAgent();
                        if (this.ReturnResult)
                        {
                            // Closing is sent back to the window's thread and happens only on
                            // success, so after a failure the user can change the selection and
                            // submit again.
                            Privonex.Platform.Domain.Common.InvokeHelper.Invoke(this, delegate
                            {
                                this.Close();
                            }, "", 0);
                        }
                    }
                    catch (Exception ex)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_选择代理_提交, ex);
                    }
                    finally
                    {
                        this.ControlShuttleToAgent(true);
                    }
                });
            }
        }

        /// <summary>
        /// Converts account items into grid rows. Accounts that ResAccManager already has for
        /// EPlatform.SLanmeniaAgent get a localized status text and go to the front. All other rows
        /// are appended with an empty status.
        /// </summary>
        private void LoadSearch(List<ChildrenAccountItem> aCustomerList)
        {
            try
            {
                List<MAgentSelectAcc> list = new List<MAgentSelectAcc>();
                foreach (ChildrenAccountItem childrenAccountItem in aCustomerList)
                {
                    MAgentSelectAcc mAgentSelectAcc = new MAgentSelectAcc();
                    mAgentSelectAcc.ID = childrenAccountItem.AccountId;
                    mAgentSelectAcc.Name = childrenAccountItem.AccountName;
                    mAgentSelectAcc.ComName = childrenAccountItem.CompanyName;
                    if (ResAccManager.FindAccount(childrenAccountItem.AccountId, Jw.Common.EPlatform.SLanmeniaAgent) != null)
                    {
                        mAgentSelectAcc.SelectStatus = Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_已登录;
                        // Inserting at index 0 reverses the order of the matched accounts. For
                        // example, input A (found), B, C (found) becomes C, A, B.
                        list.Insert(0, mAgentSelectAcc);
                    }
                    else
                    {
                        mAgentSelectAcc.SelectStatus = "";
                        list.Add(mAgentSelectAcc);
                    }
                }
                // Clears and reloads the grid, then selects every row by index. As a result, every
                // load or search starts with all shown rows selected and drops any earlier
                // selection.
                this.accMemoryGridHelper.ToBindingDataClear();
                this.accMemoryGridHelper.ToLoadBindingDataIndex(list);
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        this.accMemoryGridHelper.ToSetSelect(i);
                    }
                }
                this.accMemoryGridHelper.ToBindingDataUpdate(true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.计划_加载搜索数据, ex);
            }
        }

        /// <summary>
        /// Called when the grid clears its data, so the record counter resets to 0 of 0.
        /// </summary>
        private void ACCInitializeSelf_ClearMateInfo()
        {
            try
            {
                this.SetRecordCount(0, 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_加载数据失败, ex);
            }
        }

        /// <summary>
        /// Passes the current item to Copy on the new item. Both casts assume that the grid holds
        /// only MAgentSelectAcc rows.
        /// </summary>
        private void ACCInitializeSelf_CopyItem(object newData, object currentData)
        {
            try
            {
                MAgentSelectAcc mAgentSelectAcc = newData as MAgentSelectAcc;
                MAgentSelectAcc mAgentSelectAcc2 = currentData as MAgentSelectAcc;
                mAgentSelectAcc.Copy(mAgentSelectAcc2);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        /// <summary>
        /// Maps the counts to the tri-state check box. No rows or no selection gives false, all
        /// rows selected gives true, and any partial selection gives null. For example, 3 selected
        /// of 5 shows the indeterminate state.
        /// </summary>
        private void ACCInitializeSelf_SelectCountChanged(int aSelectCount, int aTotalCount)
        {
            try
            {
                this.SetRecordCount(aSelectCount, aTotalCount);
                if (aTotalCount == 0 || aSelectCount == 0)
                {
                    this.SelectAllCheck_SetCheckValue(new bool?(false));
                }
                else if (aSelectCount == aTotalCount)
                {
                    this.SelectAllCheck_SetCheckValue(new bool?(true));
                }
                else
                {
                    this.SelectAllCheck_SetCheckValue(null);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        /// <summary>
        /// Applies the grid's selection to a row and updates its status text to match.
        /// </summary>
        private void ACCInitializeSelf_SetSelectValue(object aData, bool aValue)
        {
            try
            {
                MAgentSelectAcc mAgentSelectAcc = aData as MAgentSelectAcc;
                mAgentSelectAcc.ProSelected = aValue;
                if (aValue)
                {
                    // The marker string is set only when the status is empty, so rows already
                    // labelled by LoadSearch keep their label. Unselecting removes only that
                    // marker and leaves any other label alone.
                    if (mAgentSelectAcc.SelectStatus == "")
                    {
                        mAgentSelectAcc.SelectStatus = "✰今登";
                    }
                }
                else if (mAgentSelectAcc.SelectStatus == "✰今登")
                {
                    mAgentSelectAcc.SelectStatus = "";
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        /// <summary>
        /// The counter is updated through InvokeHelper on MyRecordCount, because the grid callbacks
        /// can arrive from any thread.
        /// </summary>
        public void SetRecordCount(int aSelectCount, int aTotalCount)
        {
            try
            {
                Privonex.Platform.Domain.Common.InvokeHelper.Invoke(this.MyRecordCount, delegate
                {
                    this.MyRecordCount.RecordCountTextStr = aTotalCount.ToString();
                    this.MyRecordCount.SelectedCountTextStr = aSelectCount.ToString();
                }, "", 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_设置记录数错误, ex);
            }
        }

        /// <summary>
        /// Handler for the Ctrl+A command.
        /// </summary>
        private void ToSelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.SelectAll();
            }
            catch (Exception e2)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(e2);
            }
        }

        /// <summary>
        /// Checking the box by hand selects every row. When the code sets the box itself,
        /// isDealData blocks this.
        /// </summary>
        private void SelectAllCheck_Check(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SelectAll();
            }
            catch (Exception e2)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(e2);
            }
        }

        /// <summary>
        /// Unchecking the box by hand clears the selection, guarded the same way.
        /// </summary>
        private void SelectAllCheck_UnCheck(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ClearSelectAll();
            }
            catch (Exception e2)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(e2);
            }
        }

        /// <summary>
        /// Changes the check box from code without running the selection logic again.
        /// </summary>
        private void SelectAllCheck_SetCheckValue(bool? value)
        {
            Privonex.Platform.Domain.Common.InvokeHelper.InvokeOnCheck(this.SelectAllCheck, delegate
            {
                // While isDealData is true, the Checked and Unchecked handlers reach SelectAll and
                // ClearSelectAll and return at once. Without the flag, setting the box from
                // SelectCountChanged would re-select or clear every row.
                this.isDealData = true;
                this.SelectAllCheck.IsChecked = value;
                this.isDealData = false;
            }, "", 0);
        }

        /// <summary>
        /// Clears the selection first, then selects every row index the helper holds, refreshes the
        /// binding and sets the box to checked.
        /// </summary>
        private void SelectAll()
        {
            try
            {
                if (!this.isDealData)
                {
                    this.accMemoryGridHelper.ToClearSelect();
                    List<MAgentSelectAcc> list = this.accMemoryGridHelper.ToGetAllDatas();
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            this.accMemoryGridHelper.ToSetSelect(i);
                        }
                    }
                    this.accMemoryGridHelper.ToBindingDataUpdate(true);
                    this.SelectAllCheck_SetCheckValue(new bool?(true));
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(e);
            }
        }

        /// <summary>
        /// Does nothing when no row is selected, which avoids a refresh and a check-box update that
        /// would change nothing.
        /// </summary>
        private void ClearSelectAll()
        {
            try
            {
                if (!this.isDealData && this.accMemoryGridHelper.ToGetSelectCount() != 0)
                {
                    this.accMemoryGridHelper.ToClearSelect();
                    this.accMemoryGridHelper.ToBindingDataUpdate(true);
                    this.SelectAllCheck_SetCheckValue(new bool?(false));
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(e);
            }
        }

        /// <summary>
        /// Filters caseDatas and rebinds the grid through LoadSearch, which re-selects every
        /// matching row.
        /// </summary>
        private void DoSearch(string txt)
        {
            try
            {
                this.SearchWord = txt;
                List<ChildrenAccountItem> list = new List<ChildrenAccountItem>();
                foreach (ChildrenAccountItem childrenAccountItem in this.caseDatas)
                {
                    bool flag = false;
                    // Empty text matches every account, which restores the full list.
                    if (string.IsNullOrEmpty(txt))
                    {
                        flag = true;
                    }
                    // The tests run in order: ID text, then account name, then company name. The
                    // first match stops the checks. string.Contains is case-sensitive, so "12"
                    // matches ID 3120, but "abc" does not match "ABC".
                    if (!flag && !string.IsNullOrEmpty(childrenAccountItem.AccountId.ToString()) && childrenAccountItem.AccountId.ToString().Contains(txt))
                    {
                        flag = true;
                    }
                    if (!flag && !string.IsNullOrEmpty(childrenAccountItem.AccountName?.ToString()) && childrenAccountItem.AccountName.ToString().Contains(txt))
                    {
                        flag = true;
                    }
                    if (!flag && !string.IsNullOrEmpty(childrenAccountItem.CompanyName?.ToString()) && childrenAccountItem.CompanyName.ToString().Contains(txt))
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        list.Add(childrenAccountItem);
                    }
                }
                this.LoadSearch(list);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_搜索处理失败, ex);
            }
        }

        /// <summary>
        /// Runs on the window's thread, because it is called from the thread-pool worker.
        /// </summary>
        private void ControlShuttleToAgent(bool IsEnable)
        {
            Privonex.Platform.Domain.Common.InvokeHelper.Invoke(this, delegate
            {
                this.Button_Submit.IsEnabled = IsEnable;
                this.Button_Cancel.IsEnabled = IsEnable;
            }, "", 0);
        }

        /// <summary>
        /// Runs on a thread-pool thread. It returns true on success and false on a service error
        /// status or an exception.
        /// </summary>
        private bool shuttle_UserAddAgent()
        {
            bool result;
            try
            {
                // ReturnData now refers to the same dictionary object as dicAccounts, so clearing
                // ReturnData further down also empties dicAccounts.
                this.ReturnData = this.dicAccounts;
                List<Privonex.MainSDK.V2.MyModels.User.AccAdd> list = new List<Privonex.MainSDK.V2.MyModels.User.AccAdd>();
                // The request lists the accounts in caseDatas order, not in the order they were
                // selected.
                foreach (ChildrenAccountItem childrenAccountItem in this.caseDatas)
                {
                    if (this.dicAccounts.ContainsKey(childrenAccountItem.AccountId))
                    {
                        Privonex.MainSDK.V2.MyModels.User.AccAdd item = new Privonex.MainSDK.V2.MyModels.User.AccAdd
                        {
                            Aid = childrenAccountItem.AccountId,
                            AName = childrenAccountItem.AccountName
                        };
                        list.Add(item);
                    }
                }
                // With nothing to send, the method returns true and does not call the service.
                if (list != null && list.Count > 0)
                {
                    Privonex.MainSDK.V2.MyModels.User.AccAdds _request = new Privonex.MainSDK.V2.MyModels.User.AccAdds
                    {
                        AgentId = this.loginResultModel.AccountId,
                        Plat = Jw.Common.EPlatform.SLanmeniaAgent,
                        Proid = Global.GetPID(),
                        Accs = list
                    };
                    Privonex.MainSDK.V2.Result<Privonex.MainSDK.V2.MyModels.User.ResAccAdds> _AddResult = Manager.ServiceManager.AccAdds(_request);
                    // A status of 0 counts as success. Every chosen account is then stamped with
                    // the Parid and ParName from the response body.
                    if (_AddResult.status == 0)
                    {
                        foreach (KeyValuePair<long, MAccLoginInfo> keyValuePair in this.dicAccounts)
                        {
                            keyValuePair.Value.ParId = _AddResult.body.Parid;
                            keyValuePair.Value.ParName = _AddResult.body.ParName;
                        }
                        this.ReturnData = this.dicAccounts;
                        result = true;
                    }
                    else
                    {
                        // On failure the result dictionary is emptied. The message box shows
                        // head.des when the response has one, and a localized fallback otherwise.
                        this.ReturnData.Clear();
                        Privonex.Platform.Domain.Common.InvokeHelper.Invoke(this, delegate
                        {
                            if (_AddResult.head != null)
                            {
                                string print_msg = Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_添加子账户_异常;
                                if (!string.IsNullOrEmpty(_AddResult.head.des))
                                {
                                    print_msg = _AddResult.head.des;
                                }
                                MessageBoxHelper.Show(print_msg, false);
                            }
                            else
                            {
                                MessageBoxHelper.Show(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_添加子账户_异常, false);
                            }
                        }, "", 0);
                        result = false;
                    }
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.Language.CultureInfo.ExCultureInfo.账户_添加子账户_异常, e);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Backs SearchWord. The default value is null.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty = DependencyProperty.Register("SearchWord", typeof(string), typeof(SLanmeniaAgentSelectWindow), new PropertyMetadata(null));

        private MLoginAccountResponse loginResultModel;

        /// <summary>
        /// The accounts chosen by the last submit, keyed by AccountId.
        /// </summary>
        private Dictionary<long, MAccLoginInfo> dicAccounts = new Dictionary<long, MAccLoginInfo>();

        /// <summary>
        /// Read by the caller after the window closes. On success it holds the chosen accounts with
        /// ParId and ParName filled in. After a service error it is empty.
        /// </summary>
        public Dictionary<long, MAccLoginInfo> ReturnData = new Dictionary<long, MAccLoginInfo>();

        /// <summary>
        /// True only after a successful submit. Cancel sets it to false.
        /// </summary>
        public bool ReturnResult;

        /// <summary>
        /// Copied from CheckBox_ClearOther when a submit starts.
        /// </summary>
        public bool ClearOther;

        private MemoryGridHelper<MAgentSelectAcc> accMemoryGridHelper;

        /// <summary>
        /// The full, unfiltered account list from LoadData. The search filter and the submit lookup
        /// both use it.
        /// </summary>
        private List<ChildrenAccountItem> caseDatas = new List<ChildrenAccountItem>();

        /// <summary>
        /// Shared by the command binding and the Ctrl+A key binding.
        /// </summary>
        private RoutedCommand mySelectAll = new RoutedCommand();

        /// <summary>
        /// Is true only while SelectAllCheck_SetCheckValue is changing the check box.
        /// </summary>
        private bool isDealData;
    }
}
