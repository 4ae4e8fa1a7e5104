/*
 * Lets the user pick Weibo child accounts returned for an agent login and register the picked ones
 * as sub-accounts. LoadData hands in the account list, and BindData turns it into grid rows with
 * every row selected. A MemoryGridHelper owns the rows and their selection and calls back into the
 * window for record counts, row copies and per-row select state. The select-all checkbox and
 * Ctrl+A share SelectAll and UnselectAll, guarded by isSettingSelectAll. Submit collects the
 * selected IDs, and a thread-pool worker then runs AddAccounts, which sends one batch request and
 * sets ReturnResult and ReturnData for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using AppLogging;
using Jw.Common;
using Jw.Control;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Privonex.Platform.Client.CustomControls.GridControl;
using Privonex.Platform.Client.CustomControls.TextBoxControl.Search;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Window;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Windows.AddAccount
{
    /// <summary>
    /// WeiboAgentSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class WeiboAgentSelectWindow
    {
        /// <summary>
        /// Holds the most recent search text, with a default of null; the search handler assigns it
        /// every time a search runs.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty = DependencyProperty.Register("SearchWord", typeof(string), typeof(WeiboAgentSelectWindow), new PropertyMetadata(default(string)));

        public string SearchWord
        {
            get { return (string)GetValue(SearchWordProperty); }
            set { SetValue(SearchWordProperty, value); }
        }
        #region 构造函数
        /// <summary>
        /// The login response is stored before the controls are built, and it is read only later in
        /// AddAccounts. The grid stays empty until LoadData is called.
        /// </summary>
        public WeiboAgentSelectWindow(MLoginAccountResponse aLoginResultModel)
        {
            loginResultModel = aLoginResultModel;
            InitializeComponent();
            InitControls();
        }
        #endregion
        #region 私有变量

        /// <summary>
        /// Agent login whose LoginName, AccessToken and AccountId are copied into the batch add
        /// request.
        /// </summary>
        private MLoginAccountResponse loginResultModel;

        /// <summary>
        /// Keyed by account id, so a repeated id overwrites its entry instead of adding a second
        /// one. It is cleared and rebuilt on every submit.
        /// </summary>
        private Dictionary<long, MAccLoginInfo> selectedAccounts = new Dictionary<long, MAccLoginInfo>();

        /// <summary>
        /// AddAccounts points this at the same dictionary object as selectedAccounts. On success
        /// its entries carry the parent id and name; on failure it is cleared, which also empties
        /// selectedAccounts.
        /// </summary>
        public Dictionary<long, MAccLoginInfo> ReturnData = new Dictionary<long, MAccLoginInfo>();

        /// <summary>
        /// Set to true only when AddAccounts succeeds; the cancel paths set it to false.
        /// </summary>
        public bool ReturnResult;

        /// <summary>
        /// Copied from CheckBox_ClearOther at submit time. Nothing in this window reads it
        /// afterwards.
        /// </summary>
        public bool ClearOther;

        MemoryGridHelper<MAgentSelectAcc> gridHelper;

        /// <summary>
        /// Full list from LoadData. Searches filter from it and submit looks selected IDs up in it,
        /// so a filtered grid never shrinks it.
        /// </summary>
        List<ChildrenAccountItem> accountList = new List<ChildrenAccountItem>();

        RoutedCommand selectAllCommand = new RoutedCommand();

        /// <summary>
        /// Raised while SetSelectAllCheck changes the checkbox, so the Checked and Unchecked
        /// handlers know the change did not come from the user.
        /// </summary>
        bool isSettingSelectAll;
        #endregion
        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="aCustomerList"></param>
        public void LoadData(List<ChildrenAccountItem> aCustomerList)
        {
            try
            {
                // On a null or empty list the label shows an error and submit is disabled.
                // accountList keeps its initial empty list, so cancel later closes without asking
                // for confirmation.
                if (aCustomerList == null || aCustomerList == null || aCustomerList.Count == 0)
                {
                    Label_Account.Content = "账户请求失败，请核查账户达人是否开业";
                    Label_Account.Visibility = Visibility.Visible;
                    Button_Submit.IsEnabled = false;
                    return;
                }
                // Stored before binding because searches and submit read accountList rather than
                // the grid rows.
                accountList = aCustomerList;
                BindData(aCustomerList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载达人数据失败:", ex);
            }
        }
        #endregion
        #region 方法
        #region 初始化控件
        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControls()
        {
            try
            {
                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                MySearchTextBox.SearchEvent = MySearchTextBox_SearchEvent;
                SelectAllCheck.Checked += SelectAllCheck_Checked;
                SelectAllCheck.Unchecked += SelectAllCheck_Unchecked;
                // Ctrl+A runs the same SelectAll as checking the select-all box, through the
                // command and key bindings declared in the markup.
                selectAllBinding.Command = selectAllCommand;
                selectAllBinding.Executed += SelectAllCommand_Executed;
                selectAllKeyBinding.Key = Key.A;
                selectAllKeyBinding.Modifiers = ModifierKeys.Control;
                selectAllKeyBinding.Command = selectAllBinding.Command;
                // The helper receives the window, grid and scrollbar. Its four callbacks are
                // assigned before InitControl is called.
                gridHelper = new MemoryGridHelper<MAgentSelectAcc>(this, MyGrid, MyScrollBar);
                gridHelper.GridClearMateInfo = new Action(ClearGridInfo);
                gridHelper.GridCopyItem = new Action<object, object>(CopyItem);
                gridHelper.GridSelectCountChanged = new Action<int, int>(SelectCountChanged);
                gridHelper.GridSetSelectValue = new Action<object, bool>(SetSelectValue);
                gridHelper.InitControl();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("初始化表格数据失败", ex);
            }
        }
        #endregion

        void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // When no accounts were loaded, the window closes without asking.
            if (accountList == null || accountList.Count == 0)
            {
                ReturnResult = false;
                Close();
                return;
            }
            // Otherwise the user must confirm with Yes; answering No leaves the window open and
            // ReturnResult unchanged.
            var rsult = MessageBoxHelper.Show("关闭当前窗口，系统将不会保存选择达人，是否继续？", "提示",
                MessageBoxButton.YesNo, false);
            if (rsult == MessageBoxResult.Yes)
            {
                ReturnResult = false;
                Close();
            }
        }
        #region 确定--点击事件
        /// <summary>
        /// 确定--点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            // Only selected rows whose ID is also found in accountList become entries, so every
            // key in selectedAccounts matches a loaded account.
            var _SelectList = gridHelper.ToGetSelectedDatas();

            selectedAccounts.Clear();
            if (_SelectList != null && _SelectList.Count > 0)
            {
                foreach (var _One in _SelectList)
                {
                    var _LoginInfo = accountList.Find(c => c.AccountId == _One.ID);
                    if (_LoginInfo != null)
                    {
                        selectedAccounts[_LoginInfo.AccountId] = new MAccLoginInfo
                        {
                            AccountId = _LoginInfo.AccountId
                        };
                    }
                }
            }
            // At least one account must be selected; otherwise a message is shown and nothing is
            // sent.
            if (selectedAccounts == null || selectedAccounts.Count == 0)
            {
                MessageBoxHelper.Show("请先选择要关联的子账户", false);
                return;
            }
            ClearOther = CheckBox_ClearOther.IsChecked.Value;
            // The request runs on a thread-pool thread, and SubmitWorker routes its UI changes
            // back through InvokeHelper.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SubmitWorker));
        }

        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindData(List<ChildrenAccountItem> Datas)
        {
            try
            {
                // Rows whose account ResAccManager already knows for Weibo get the
                // already-authorized status and are inserted at index 0; the rest are appended.
                // For example, A (known), B, C (known) give [A], then [A, B], then [C, A, B].
                List<MAgentSelectAcc> _DataSource = new List<MAgentSelectAcc>();
                foreach (var _OneData in Datas)
                {
                    MAgentSelectAcc _OneMode = new MAgentSelectAcc();
                    _OneMode.ID = _OneData.AccountId;
                    _OneMode.Name = _OneData.AccountName;
                    if (ResAccManager.FindAccount(_OneData.AccountId, EPlatform.Weibo) != null)
                    {
                        _OneMode.SelectStatus = "已授权归属关系";
                        _DataSource.Insert(0, _OneMode);
                    }
                    else
                    {
                        _OneMode.SelectStatus = "";
                        _DataSource.Add(_OneMode);
                    }
                }
                // The grid is cleared and reloaded, every index is selected, and only then is the
                // view updated once.
                gridHelper.ToBindingDataClear();
                gridHelper.ToLoadBindingDataIndex(_DataSource);
                if (_DataSource != null && _DataSource.Count > 0)
                {
                    // Every row starts out selected, including after a search rebinds the grid, so
                    // earlier deselections are lost.
                    for (int i = 0; i < _DataSource.Count; i++)
                    {
                        gridHelper.ToSetSelect(i);
                    }
                }
                gridHelper.ToBindingDataUpdate(true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("绑定数据失败", ex);
            }
        }
        #endregion
        #region 清除数据
        /// <summary>
        /// 清除数据
        /// </summary>
        void ClearGridInfo()
        {
            try
            {
                // The grid reports cleared data as zero selected out of zero total.
                SetRecordCount(0, 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("清除面板数据失败", ex);
            }
        }
        #endregion
        #region 复制数据
        /// <summary>
        /// 复制数据
        /// </summary>
        /// <param name="aSource"></param>
        /// <param name="aDest"></param>
        void CopyItem(object aSource, object aDest)
        {
            try
            {
                // Casts both arguments and calls Copy on the object cast from aSource, passing the
                // one cast from aDest. An argument that is not an MAgentSelectAcc becomes null,
                // and the resulting exception is only logged.
                MAgentSelectAcc _Dest = aSource as MAgentSelectAcc;
                MAgentSelectAcc _Source = aDest as MAgentSelectAcc;
                _Dest.Copy(_Source);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 选择控件总记录数改变
        /// <summary>
        /// 选择控件总记录数改变
        /// </summary>
        /// <param name="aSelectCount"></param>
        /// <param name="aTotalCount"></param>
        void SelectCountChanged(int aSelectCount, int aTotalCount)
        {
            try
            {
                // Keeps the select-all box in step with the counts. For example, 0 of 5 gives
                // unchecked, 5 of 5 gives checked, and 2 of 5 gives null, which is the
                // indeterminate state.
                SetRecordCount(aSelectCount, aTotalCount);
                if (aTotalCount == 0 || aSelectCount == 0)
                {
                    SetSelectAllCheck(false);
                    return;
                }
                if (aSelectCount == aTotalCount)
                {
                    SetSelectAllCheck(true);
                    return;
                }
                // With no argument the value is null, which puts the three-state checkbox into its
                // indeterminate state.
                SetSelectAllCheck();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion
        #region 原创数据设置选择状态
        /// <summary>
        /// 设置数据是否选择
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="aValue"></param>
        void SetSelectValue(object aData, bool aValue)
        {
            try
            {
                // Selecting a row with an empty status gives it the pending-authorization text.
                // Deselecting resets only that exact text to empty, so rows labelled
                // already-authorized in BindData keep their label either way.
                MAgentSelectAcc _Data = aData as MAgentSelectAcc;
                _Data.ProSelected = aValue;
                if (aValue)
                {
                    if (_Data.SelectStatus == "")
                    {
                        _Data.SelectStatus = "授权归属关系";
                    }
                }
                else
                {
                    if (_Data.SelectStatus == "授权归属关系")
                    {
                        _Data.SelectStatus = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 设置记录数
        /// <summary>
        /// 设置记录数
        /// </summary>
        /// <param name="aSelectCount"></param>
        /// <param name="aTotalCount"></param>
        public void SetRecordCount(int aSelectCount, int aTotalCount)
        {
            try
            {
                // Writes both counts as text on the record-count control through
                // InvokeHelper.Invoke.
                InvokeHelper.Invoke(MyRecordCount, () =>
                {
                    MyRecordCount.RecordCountTextStr = aTotalCount.ToString();

                    MyRecordCount.SelectedCountTextStr = aSelectCount.ToString();

                }, "", 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新记录数量失败", ex);
            }
        }
        #endregion
        #region 全选
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SelectAllCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                SelectAll();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 全选--选中
        /// <summary>
        /// 全选--选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SelectAllCheck_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                SelectAll();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 全选--未选中
        /// <summary>
        /// 全选--未选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SelectAllCheck_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                UnselectAll();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 设置全选框
        void SetSelectAllCheck(bool? value = null)
        {
            // The flag is raised only around the IsChecked assignment. As a result, a Checked or
            // Unchecked event fired by that assignment makes SelectAll or UnselectAll return at
            // once, instead of rerunning the select-all or clear logic.
            InvokeHelper.InvokeOnCheck(SelectAllCheck, () =>
            {
                isSettingSelectAll = true;
                SelectAllCheck.IsChecked = value;
                isSettingSelectAll = false;
            }, "", 0);
        }
        #endregion
        #region 全选
        /// <summary>
        /// 全选
        /// </summary>
        void SelectAll()
        {
            try
            {
                // Returns at once when the checkbox change came from SetSelectAllCheck.
                if (isSettingSelectAll)
                {
                    return;
                }
                // Clears the selection, then selects each index that ToGetAllDatas returns, which
                // covers only the rows currently bound, such as a filtered search result. The view
                // is then refreshed and the box checked.
                gridHelper.ToClearSelect();
                List<MAgentSelectAcc> _Datas = gridHelper.ToGetAllDatas();
                if (_Datas != null)
                {
                    for (int i = 0; i < _Datas.Count; i++)
                    {
                        gridHelper.ToSetSelect(i);
                    }
                }
                gridHelper.ToBindingDataUpdate(true);
                SetSelectAllCheck(true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion
        #region 全部不选
        /// <summary>
        /// 全部不选
        /// </summary>
        void UnselectAll()
        {
            try
            {
                if (isSettingSelectAll)
                {
                    return;
                }
                // The count is nullable, so a null count also counts as non-zero and leads to a
                // clear.
                int? _SelectCount = gridHelper.ToGetSelectCount();
                if (_SelectCount != 0)
                {
                    gridHelper.ToClearSelect();
                    gridHelper.ToBindingDataUpdate(true);
                    SetSelectAllCheck(false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 表格大快查询
        /// <summary>
        /// 表格大快查询
        /// </summary>
        /// <param name="aSearchWord"></param>
        void MySearchTextBox_SearchEvent(string aSearchWord)
        {
            try
            {
                // An empty search word keeps every account. Otherwise an account is kept only if
                // the decimal text of its AccountId contains the word; names are not matched. For
                // example, "123" keeps 51234 but drops 5124.
                SearchWord = aSearchWord;
                List<ChildrenAccountItem> _NewList = new List<ChildrenAccountItem>();
                foreach (var _One in accountList)
                {
                    {
                        bool _ISCancel = false;
                        //搜索达人
                        if (string.IsNullOrEmpty(aSearchWord))
                        {
                            _ISCancel = true;
                        }

                        if (!_ISCancel)
                        {
                            if (!string.IsNullOrEmpty(_One.AccountId.ToString()))
                            {
                                if (_One.AccountId.ToString().Contains(aSearchWord))
                                {
                                    _ISCancel = true;
                                }
                            }
                        }

                        // Matches are copied from accountList, so rebinding with an empty word
                        // restores the full list.
                        if (_ISCancel)
                        {
                            _NewList.Add(_One);
                            continue;
                        }
                    }
                }
                BindData(_NewList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("查询搜索快搜错误", ex);
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Runs on the worker thread. It builds one AccAdd for each account in accountList whose id
        /// is selected, in accountList order, and sends them all in a single AccAdds request. It
        /// returns true on success and false on a failed status or an exception.
        /// </summary>
        bool AddAccounts()
        {
            try
            {
                // ReturnData is assigned before the request, so the caller sees the selection even
                // if the status check is never reached.
                ReturnData = selectedAccounts;

                List<AccAdd> _AddList = new List<AccAdd>();
                foreach (var _One in accountList)
                {
                    //已选择的账户需要添加为子账户
                    if (selectedAccounts.ContainsKey(_One.AccountId))
                    {
                        // Each entry carries the agent login name and access token, the Weibo
                        // platform and the PID from Global.GetPID.
                        var _add = new AccAdd();
                        _add.Aid = _One.AccountId;
                        _add.AName = _One.AccountName;
                        _add.LName = loginResultModel.LoginName;
                        _add.Plat = EPlatform.Weibo;
                        _add.Proid = Global.GetPID();
                        _add.AccessToken = loginResultModel.AccessToken;
                        _AddList.Add(_add);
                    }
                }

                // Submit only proceeds with keys found in accountList, so this list is non-empty
                // whenever AddAccounts is reached from submit.
                if (_AddList != null && _AddList.Count > 0)
                {
                    var request = new AccAdds();
                    // The parent name is sent in lower case. The agent id comes from the login
                    // response's AccountId.
                    request.ParName = loginResultModel.LoginName.ToLower();
                    request.ParPwd = "<PARENT_ACCOUNT_PASSWORD>";
                    request.Plat = EPlatform.Weibo;
                    request.Proid = Global.GetPID();
                    request.AgentId = loginResultModel.AccountId;
                    request.Accs = _AddList;

                    // A blocking call on the worker thread. Only a Success status counts as
                    // success.
                    var _AddResult = ServiceManager.AccAdds(request);
                    if (_AddResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                    {
                        foreach (var _Info in selectedAccounts.Values)
                        {
                            // Every selected entry gets the parent id and name from the response
                            // body.
                            _Info.ParId = _AddResult.body.Parid;
                            _Info.ParName = _AddResult.body.ParName;
                        }
                        ReturnData = selectedAccounts;
                        return true;
                    }
                    else
                    {
                        // Because ReturnData and selectedAccounts are the same object, this
                        // empties both.
                        ReturnData.Clear();
                        // The message box is shown on the UI thread. It uses the server's
                        // description when present, and the fixed text otherwise.
                        InvokeHelper.Invoke(this, () =>
                        {
                            if (_AddResult.head != null)
                            {
                                string _content = "请检查当前投放账户，建议差异投放";
                                if (!string.IsNullOrEmpty(_AddResult.head.des))
                                {
                                    _content = _AddResult.head.des;
                                }
                                MessageBoxHelper.Show(_content, false);
                            }
                            else
                            {
                                MessageBoxHelper.Show("请检查当前投放账户，建议差异投放", false);
                            }
                        }, "", 0);
                        return false;
                    }
                }
                // Reached only when no account was selected, and counted as success.
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("绑定账户数据失败:", ex);
                return false;
            }
        }
        void SetButtonsEnabled(bool b)
        {
            // Both buttons change together on the UI thread, so nothing else can be submitted or
            // cancelled while a request runs.
            InvokeHelper.Invoke(this, () =>
            {
                Button_Submit.IsEnabled = b;
                Button_Cancel.IsEnabled = b;
            }, "", 0);
        }
        /// <summary>
        /// Thread-pool entry point: it disables the buttons, runs AddAccounts and queues Close on
        /// the UI thread only after success. The finally block re-enables the buttons even after a
        /// close has been queued or an exception has been logged.
        /// </summary>
        void SubmitWorker(object state)
        {
            try
            {
                SetButtonsEnabled(false);
                // After a failure ReturnResult is false, the window stays open, and the user can
                // submit again or cancel.
                ReturnResult = AddAccounts();
                if (ReturnResult)
                {
                    InvokeHelper.Invoke(this, () =>
                    {
                        Close();
                    }, "", 0);

                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("绑定主账户失败:", ex);
            }
            finally
            {
                SetButtonsEnabled(true);
            }
        }
    }
}
