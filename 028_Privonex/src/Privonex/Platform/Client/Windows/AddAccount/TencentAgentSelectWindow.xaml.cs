/*
 * Shows the child accounts of a Tencent agent login in a selectable grid and registers the chosen
 * ones with the service as accounts under that agent. The constructor wires the controls and the
 * MemoryGridHelper callbacks. A caller then passes the child list to LoadData, which keeps it in
 * _CustomerList and binds it with every row selected. The search box, the select-all check box and
 * Ctrl+A only rebind or reselect rows from that list, and the grid helper reports selection
 * changes back so the counters and the tri-state check box follow. Submit collects the selected
 * IDs and hands the service call to a thread-pool thread, which fills ReturnData and ReturnResult
 * and closes the window on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using Jw.Control;
using Privonex.Platform.Client.CustomControls.GridControl;
using Privonex.Platform.Client.CustomControls.TextBoxControl;
using Privonex.Platform.Client.CustomControls.TextBoxControl.Search;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Window;
using Jw.Common;
using Jw.Login.V3;
using log4net;
using AppLogging;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Windows.AddAccount
{
    /// <summary>
    /// TencentAgentSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class TencentAgentSelectWindow : ProWindow
    {

        /// <summary>
        /// Backing store for SearchWord, defaulting to null; in this file it is only written, by
        /// the search handler, with the last keyword entered.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty = DependencyProperty.Register("SearchWord", typeof(string), typeof(TencentAgentSelectWindow), new PropertyMetadata(null));

        public string SearchWord
        {
            get
            {
                return (string)GetValue(SearchWordProperty); 
            }
            set
            {
                SetValue(SearchWordProperty, value);
            }
        }

        /// <summary>
        /// Agent login result; its LoginName, AccessToken, AccountName and AccountId are copied
        /// into the add request built in ExcAdd().
        /// </summary>
        MLoginAccountResponse _LoginResultModel = null;
        /// <summary>
        /// Selected account IDs from the last submit, keyed by AccountId so a row picked twice
        /// yields one entry. ExcAdd() hands this same dictionary out as ReturnData, so clearing or
        /// editing one changes the other.
        /// </summary>
        private Dictionary<long, MAccLoginInfo> _keyValuePairs = new Dictionary<long, MAccLoginInfo>();

        /// <summary>
        /// Result left on the window after it closes: on success each entry carries ParId and
        /// ParName from the service, and on a failed call it is emptied.
        /// </summary>
        public Dictionary<long, MAccLoginInfo> ReturnData = new Dictionary<long, MAccLoginInfo>();
        /// <summary>
        /// Set to the result of ExcAdd(): true when the call succeeded or there was nothing to
        /// send. It stays false on cancel.
        /// </summary>
        public bool ReturnResult = false;
        /// <summary>
        /// Value of the clear-other check box captured at submit time.
        /// </summary>
        public bool ClearOther = false;

        /// <summary>
        /// Grid helper over MAgentSelectAcc rows; it is created in PageLoad, so it is null until
        /// the constructor has run that.
        /// </summary>
        MemoryGridHelper<MAgentSelectAcc> DataGridHelperObj = null;

        /// <summary>
        /// Full child list from LoadData. Search filters always start from this list, and submit
        /// and ExcAdd() map selected rows back to it by AccountId. It stays an empty list when
        /// LoadData got no items.
        /// </summary>
        List<ChildrenAccountItem> _CustomerList = new List<ChildrenAccountItem>();

        /// <summary>
        /// Command shared by selectAllBinding and the Ctrl+A key binding, so the shortcut reaches
        /// SelectAllBinding_Executed.
        /// </summary>
        private RoutedCommand _templ_MyCommand = new RoutedCommand();

        /// <summary>
        /// Set while WhenSelCheckChange changes the check box in code, so the select-all and
        /// unselect-all paths return early instead of reselecting or clearing the grid.
        /// </summary>
        private bool IgnoreEventBool = false;

        public TencentAgentSelectWindow(MLoginAccountResponse aLoginResultModel)
        {
            _LoginResultModel = aLoginResultModel;

            // InitializeComponent must run before PageLoad, which reaches named controls such as
            // Button_Submit and MyGrid.
            InitializeComponent();

            PageLoad();

        }

        /// <summary>
        /// 绑定数据加载
        /// </summary>
        /// <param name="aCustomerList"></param>
        public void LoadData(List<ChildrenAccountItem> aCustomerList)
        {
            // Must be called after construction to fill the grid; exceptions are logged rather
            // than thrown to the caller.
            try
            {
                // With no children the message label is shown and submit is disabled.
                // _CustomerList is left as it was, so Cancel then closes without asking.
                if (aCustomerList == null || aCustomerList == null || aCustomerList.Count == 0)
                {
                    Label_Account.Content = "你已绑定此广告主，不需要重复获取，点击确定退出。";
                    Label_Account.Visibility = System.Windows.Visibility.Visible;

                    this.Button_Submit.IsEnabled = false;

                    return;
                }

                _CustomerList = aCustomerList;

                BindData(aCustomerList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("腾讯广告绑定", ex);
            }
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void PageLoad()
        {
            try
            {

                this.Button_Submit.Click += this.Button_Submit_Click;
                this.Button_Cancel.Click += this.Button_Cancel_Click;

                this.MySearchTextBox.SearchEvent = new Action<string>(MySearchTextBox_SearchEvent);

                this.SelectAllCheck.Checked += this.SelectAllCheck_Checked;
                this.SelectAllCheck.Unchecked += this.SelectAllCheck_Unchecked;

                // The key binding below reuses this command, so Ctrl+A and the command binding run
                // the same select-all path.
                this.selectAllBinding.Command = _templ_MyCommand;
                this.selectAllBinding.Executed += this.SelectAllBinding_Executed;

                this.selectAllKeyBinding.Key = Key.A;
                this.selectAllKeyBinding.Modifiers = ModifierKeys.Control;
                this.selectAllKeyBinding.Command = selectAllBinding.Command;

                DataGridHelperObj = new MemoryGridHelper<MAgentSelectAcc>(this,
                    MyGrid,
                    MyScrollBar);

                // The helper calls back into these four handlers for clearing, row copying,
                // selection counts and per-row selection state.
                DataGridHelperObj.GridClearMateInfo = new Action(GridClearMateInfo);
                DataGridHelperObj.GridCopyItem = new Action<object, object>(DataGridHelperObj_GridCopyItem);
                DataGridHelperObj.GridSelectCountChanged = new Action<int, int>(DataGridHelperObj_GridSelectCountChanged);
                DataGridHelperObj.GridSetSelectValue = new Action<object, bool>(DataGridHelperObj_GridSetSelectValue);

                DataGridHelperObj.InitControl();


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载OPPO透传媒体", ex);
            }

        }

        #region 事件
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // With no child list there is nothing to lose, so the window closes at once. Otherwise
            // the user must confirm, and ReturnResult stays false either way.
            if (this._CustomerList == null || this._CustomerList.Count == 0)
            {
                this.ReturnResult = false;
                this.Close();
            }
            else
            {
                if (MessageBoxHelper.Show("您取消子客户授权会取消授权，确定要退出吗？", "提示", MessageBoxButton.YesNo, false) == MessageBoxResult.Yes)
                {
                    this.ReturnResult = false;
                    this.Close();
                }
            }

        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            List<MAgentSelectAcc> _selectAccList = this.DataGridHelperObj.ToGetSelectedDatas();

            _keyValuePairs.Clear();

            // Each selected row is matched back to _CustomerList by ID. A row with no matching
            // customer is skipped, and repeated IDs overwrite one dictionary entry.
            if (_selectAccList != null && _selectAccList.Count > 0)
            {
                foreach (MAgentSelectAcc _Data in _selectAccList)
                {
                    ChildrenAccountItem _Acc = _CustomerList.Find(c => c.AccountId == _Data.ID);
                    if (_Acc != null)
                    {
                        _keyValuePairs[_Acc.AccountId] = new MAccLoginInfo()
                        {
                            AccountId = _Acc.AccountId
                        };
                    }
                }
            }

            // If nothing is selected, or no selected row is found in _CustomerList, a prompt is
            // shown and the window stays open.
            if (_keyValuePairs == null || _keyValuePairs.Count == 0)
            {
                MessageBoxHelper.Show("请选择子客户!", false);
                return;
            }

            ClearOther = CheckBox_ClearOther.IsChecked.Value;

            // The service call runs on a thread-pool thread through ExcAdd(object). This handler
            // returns at once, and on success the close is requested from that thread.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ExcAdd));


        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="aCustomerList"></param>
        private void BindData(List<ChildrenAccountItem> aCustomerList)
        {
            try
            {
                List<MAgentSelectAcc> _accs = new List<MAgentSelectAcc>();
                foreach (ChildrenAccountItem _Data in aCustomerList)
                {
                    MAgentSelectAcc _MAgentSelectAcc = new MAgentSelectAcc();
                    _MAgentSelectAcc.ID = _Data.AccountId;
                    _MAgentSelectAcc.Name = _Data.CompanyName;

                    // Accounts the local manager already holds for Tencent are marked bound and
                    // inserted at the front, each one ahead of the previous ones. For children A
                    // (bound), B, C (bound) the list becomes C, A, B.
                    if (ResAccManager.FindAccount(_Data.AccountId, EPlatform.Tencent) != null)
                    {
                        _MAgentSelectAcc.SelectStatus = "已绑定";

                        //放前面
                        _accs.Insert(0, _MAgentSelectAcc);
                    }
                    else
                    {
                        _MAgentSelectAcc.SelectStatus = "";
                        _accs.Add(_MAgentSelectAcc);
                    }

                }

                // The old rows are cleared before the new list is loaded, so each call, including
                // each search, replaces the grid contents.
                this.DataGridHelperObj.ToBindingDataClear();

                this.DataGridHelperObj.ToLoadBindingDataIndex(_accs);

                if (_accs != null && _accs.Count > 0)
                {
                    // Every row starts selected, bound ones included. After a search this also
                    // reselects all matches, so earlier manual deselections are not kept.
                    for (int i = 0; i < _accs.Count; i++)
                    {
                        this.DataGridHelperObj.ToSetSelect(i);
                    }
                }
                this.DataGridHelperObj.ToBindingDataUpdate(true);


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("腾讯广告绑定,#3820", ex);
            }
        }

        /// <summary>
        /// Registered as the grid's clear callback; it resets both counters to zero.
        /// </summary>
        private void GridClearMateInfo()
        {
            try
            {
                SetRecordCount(0, 0);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("OPPO透传媒体加载数据", ex);
            }

        }

        /// <summary>
        /// 属性值(复制某一行数据内容)
        /// </summary>
        /// <param name="aTarget"></param>
        /// <param name="aSource"></param>
        private void DataGridHelperObj_GridCopyItem(object aTarget, object aSource)
        {
            try
            {
                // Both arguments are cast with as; an argument of another type gives null, and the
                // resulting exception is logged.
                MAgentSelectAcc target = aTarget as MAgentSelectAcc;
                MAgentSelectAcc source = aSource as MAgentSelectAcc;
                target.Copy(source);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }


        }


        /// <summary>
        /// 选中项目发生改变的事件
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void DataGridHelperObj_GridSelectCountChanged(int arg1, int arg2)
        {
            try
            {
                //设置选中，和总共几条
                SetRecordCount(arg1, arg2);


                // arg1 is the selected count and arg2 the total, as passed to SetRecordCount. The
                // select-all box becomes unchecked for none selected or an empty grid, checked for
                // all, and indeterminate otherwise; for example, 3 of 5 gives null.
                if (arg2 == 0 || arg1 == 0)
                {
                    //都不选
                    WhenSelCheckChange(false);
                    return;
                }
                if (arg1 == arg2)
                {
                    //全选
                    WhenSelCheckChange(true);
                    return;
                }

                //不全选
                WhenSelCheckChange(null);


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }

        }

        /// <summary>
        /// 设置选择状态
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void DataGridHelperObj_GridSetSelectValue(object arg1, bool arg2)
        {
            try
            {
                // Keeps the status text in step with the selection: selecting turns an empty
                // status into pending, and deselecting turns pending back to empty. The bound
                // status set in BindData is never changed here.
                MAgentSelectAcc item = arg1 as MAgentSelectAcc;
                item.ProSelected = arg2;

                if (arg2)
                {
                    if (item.SelectStatus == "")
                    {
                        item.SelectStatus = "待绑定";
                    }

                }
                else
                {
                    if (item.SelectStatus == "待绑定")
                    {
                        item.SelectStatus = "";
                    }


                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }

        }

        /// <summary>
        /// 设置总记录和总选择的文本
        /// </summary>
        /// <param name="aSelectCount"></param>
        /// <param name="aTotalCount"></param>
        public void SetRecordCount(int aSelectCount, int aTotalCount)
        {

            try
            {
                // Both counts are shown as decimal text, the total and the selected number going
                // to separate properties of MyRecordCount.
                InvokeHelper.Invoke(MyRecordCount, () =>
                {
                    MyRecordCount.RecordCountTextStr = aTotalCount.ToString();
                    MyRecordCount.SelectedCountTextStr = aSelectCount.ToString();
                });

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("OPPO透传媒体设置选中记录", ex);
            }

        }

        /// <summary>
        /// Ctrl+A handler; it runs the same select-all path as checking the box.
        /// </summary>
        private void SelectAllBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                SelectAllRecords();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        private void SelectAllCheck_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                SelectAllRecords();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        private void SelectAllCheck_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                UnselectAllRecords();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }

        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="value"></param>
        private void WhenSelCheckChange(bool? value)
        {
            // The guard flag is raised only around the IsChecked assignment, so events raised by
            // it do not loop back into SelectAllRecords or UnselectAllRecords.
            InvokeHelper.InvokeOnCheck(SelectAllCheck, () =>
            {
                IgnoreEventBool = true;
                SelectAllCheck.IsChecked = value;
                IgnoreEventBool = false;
            });

        }

        /// <summary>
        /// 选中记录事件
        /// </summary>
        private void SelectAllRecords()
        {
            try
            {
                // Skips the work when the check box was changed in code by WhenSelCheckChange.
                if (IgnoreEventBool)
                {
                    return;
                }

                // Selection is cleared and then set by index over every row, so all rows end up
                // selected whatever was selected before. The check box is then forced to checked.
                DataGridHelperObj.ToClearSelect();

                List<MAgentSelectAcc> _items = DataGridHelperObj.ToGetAllDatas();
                if (_items != null)
                {
                    for (int i = 0; i < _items.Count; i++)
                    {
                        DataGridHelperObj.ToSetSelect(i);
                    }
                }
                DataGridHelperObj.ToBindingDataUpdate(true);
                WhenSelCheckChange(true);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }

        }

        /// <summary>
        /// 取消选中记录
        /// </summary>
        private void UnselectAllRecords()
        {
            try
            {
                if (IgnoreEventBool)
                {
                    return;
                }

                // Nothing happens when no row is selected, so unchecking an empty selection
                // neither refreshes the grid nor touches the check box.
                if (DataGridHelperObj.ToGetSelectCount() != 0)
                {
                    DataGridHelperObj.ToClearSelect();
                    DataGridHelperObj.ToBindingDataUpdate(true);
                    WhenSelCheckChange(false);

                }


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="obj"></param>
        private void MySearchTextBox_SearchEvent(string obj)
        {
            try
            {
                SearchWord = obj;

                List<ChildrenAccountItem> _data = new List<ChildrenAccountItem>();
                foreach (ChildrenAccountItem item in _CustomerList)
                {
                    bool _isAdd = false;
                    // An empty or null keyword keeps every child. Otherwise a child matches when
                    // its AccountId digits or its CompanyName contain the keyword as a
                    // case-sensitive substring; for keyword 234, the ID 1234567 matches.
                    if (string.IsNullOrEmpty(obj))
                    {
                        _isAdd = true;
                    }
                    if (!_isAdd)
                    {
                        if (!string.IsNullOrEmpty(item.AccountId.ToString()))
                        {
                            if (item.AccountId.ToString().Contains(obj))
                            {
                                _isAdd = true;
                            }
                        }

                    }
                    if (!_isAdd)
                    {
                        if (!string.IsNullOrEmpty(item.CompanyName))
                        {
                            if (item.CompanyName.Contains(obj))
                            {
                                _isAdd = true;
                            }
                        }

                    }
                    if (_isAdd)
                    {
                        _data.Add(item);
                    }
                }

                // Rebinding from the filtered copy leaves _CustomerList untouched, so clearing the
                // keyword brings back the full list.
                this.BindData(_data);


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("OPPO透传媒体,#5820", ex);
            }
        }
        #endregion
        #region 方法

        /// <summary>
        /// 提交子客户授权
        /// </summary>
        /// <returns></returns>
        private bool ExcAdd()
        {
            try
            {
                // ReturnData now refers to the same dictionary as _keyValuePairs.
                ReturnData = _keyValuePairs;

                List<AccAdd> _AccAddRequestArray = new List<AccAdd>();

                // Requests follow the order of _CustomerList, one per child whose AccountId was
                // selected. AName comes from AccountName, while the grid shows CompanyName.
                foreach (var item in _CustomerList)
                {
                    if (_keyValuePairs.ContainsKey(item.AccountId))
                    {
                        AccAdd _Data = new AccAdd();
                        _Data.Aid = item.AccountId;
                        _Data.AName = item.AccountName;
                        _Data.LName = _LoginResultModel.LoginName;
                        _Data.Plat = Jw.Common.EPlatform.Tencent;
                        _Data.Proid = Global.GetPID();
                        _Data.AccessToken = _LoginResultModel.AccessToken;
                        
                        _AccAddRequestArray.Add(_Data);
                    }

                }

                // When no request was built, the method returns true without calling the service.
                if (_AccAddRequestArray != null && _AccAddRequestArray.Count > 0)
                {
                    // The batch is sent in one call, naming the agent login as parent, with its
                    // AccountId as AgentId and an empty ParPwd.
                    var _AddResult = ServiceManager.AccAdds(new AccAdds()
                    {
                        ParName = _LoginResultModel.AccountName,
                        ParPwd = "",
                        Plat = Jw.Common.EPlatform.Tencent,
                        Proid = Global.GetPID(),
                        AgentId = _LoginResultModel.AccountId,
                        Accs = _AccAddRequestArray
                    });

                    if (_AddResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                    {
                        // On success the parent ID and name returned by the service are written
                        // into every selected entry.
                        foreach (var item in _keyValuePairs)
                        {
                            item.Value.ParId = _AddResult.body.Parid;
                            item.Value.ParName = _AddResult.body.ParName;
                        }
                        ReturnData = _keyValuePairs;
                        return true;
                    }
                    else
                    {
                        // Because ReturnData and _keyValuePairs are the same dictionary, this also
                        // empties the selection built by submit; the next submit rebuilds it.
                        ReturnData.Clear();

                        // The message goes through InvokeHelper.Invoke because this runs on the
                        // worker thread. The server's head.des is preferred, and the generic text
                        // is used when it is empty or head is missing.
                        InvokeHelper.Invoke(this, () =>
                        {
                            if (_AddResult.head != null)
                            {
                                string _InfoStr = "添加失败，请联系技术人员";
                                if (!string.IsNullOrEmpty(_AddResult.head.des))
                                {
                                    _InfoStr = _AddResult.head.des;
                                }
                                MessageBoxHelper.Show(_InfoStr, false);
                            }
                            else
                            {
                                MessageBoxHelper.Show("添加失败，请联系技术人员", false);
                            }
                        });

                        return false;
                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("授权OPPO透传媒体", ex);
                return false;
            }

        }

        /// <summary>
        /// Enables or disables both buttons through InvokeHelper.Invoke, because it is called from
        /// the thread-pool thread.
        /// </summary>
        private void FinishBinding(bool isEnabled)
        {
            InvokeHelper.Invoke(this, () =>
            {
                this.Button_Submit.IsEnabled = isEnabled;
                this.Button_Cancel.IsEnabled = isEnabled;

            });
        }
        /// <summary>
        /// Thread-pool entry point queued by Button_Submit_Click; the state argument is not used.
        /// </summary>
        private void ExcAdd(object state)
        {
            try
            {
                // Both buttons are disabled for the length of the call, so a second submit or a
                // cancel cannot start while one is running.
                FinishBinding(false);
                ReturnResult = ExcAdd();
                if (ReturnResult == true)
                {
                    InvokeHelper.Invoke(this, () =>
                    {
                        this.Close();
                    });
                }
                return;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("腾讯广告授权", ex);
            }
            finally
            {
                // Runs after the return as well, so the buttons are enabled again whether the call
                // succeeded, failed or threw.
                FinishBinding(true);
            }


        }


        #endregion

    }
}
