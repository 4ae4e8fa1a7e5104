/*
 * Lets the user pick which child accounts under a logged-in agent account to authorize, then
 * submits the picks as one batch add request. LoadData receives the child list, BindDatas turns it
 * into grid rows with every row selected, and the search box rebuilds that view from the full
 * list. The grid helper reports selection changes back, which drive the record counters and the
 * three-state select-all box; _SelectAllTag stops the box's own programmatic changes from
 * re-running SelectAll. Submit maps the selected rows back to source accounts by ID, then
 * AddAccounts runs on a pool thread and the window closes only on success.
 */
using Jw.SDK.Ellanix;
using Jw.Login.V3;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Client.CustomControls.GridControl;
using Privonex.Platform.Domain.Models.Window;
using Privonex.Platform.Client.CustomControls.Windows;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Jw.Control;
using System.Windows.Controls.Primitives;
using AppLogging;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Windows.AddAccount {
    /// <summary>
    /// ToutiaoAgentSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ToutiaoAgentSelectWindow : ProWindow {
        #region 属性
        /// <summary>
        /// Holds the last term passed to the search handler; starts as null.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty = DependencyProperty.Register("SearchWord", typeof(string), typeof(ToutiaoAgentSelectWindow), new PropertyMetadata(null));
        /// <summary>
        /// 搜索条件字符串
        /// </summary>
        public String SearchWord {
            get { return (String)(GetValue(SearchWordProperty)); }
            set {
                SetValue(SearchWordProperty, value);
            }
        }

        /// <summary>
        /// Supplies the login name, password, access token and agent ID that AddAccounts sends with
        /// the batch request.
        /// </summary>
        private MLoginAccountResponse _LoginResultModel;

        /// <summary>
        /// Keyed by AccountId, so a duplicated ID among selected rows yields one entry; cleared and
        /// refilled on every submit.
        /// </summary>
        private Dictionary<long, MAccLoginInfo> _Data;
        /// <summary>
        /// After AddAccounts starts this is the same dictionary object as _Data, so clearing one
        /// clears the other.
        /// </summary>
        public Dictionary<long, MAccLoginInfo> ReturnData;
        /// <summary>
        /// False after cancel; after submit it holds the result of AddAccounts.
        /// </summary>
        public bool ReturnResult;
        public bool ClearOther;

        private MemoryGridHelper<MAgentSelectAcc> _GridHelper;

        /// <summary>
        /// 客户列表
        /// </summary>
        private List<ChildrenAccountItem> _SourcList;
        private RoutedCommand _SelectAllCommand;

        #region 全选逻辑标记

        /// <summary>
        /// 全选标记
        /// </summary>
        private bool _SelectAllTag;

        #endregion
        #endregion 

        #region 构造
        /// <summary>
        /// The login model is stored before the named controls exist, and Init must follow
        /// InitializeComponent because it wires those controls.
        /// </summary>
        public ToutiaoAgentSelectWindow(MLoginAccountResponse aLoginResultModel) {
            _Data = new Dictionary<long, MAccLoginInfo>();
            ReturnData = new Dictionary<long, MAccLoginInfo>();
            _SourcList = new List<ChildrenAccountItem>();
            _SelectAllCommand = new RoutedCommand();

            _LoginResultModel = aLoginResultModel;
            InitializeComponent();
            Init();
        }

        #endregion 

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="aCustomerList"></param>
        public void LoadData(List<ChildrenAccountItem> aCustomerList) {
            try {
                // With no child accounts the list stays empty, a notice is shown and Submit is
                // disabled, so the user can only cancel, which then closes without a prompt.
                if (aCustomerList == null || aCustomerList == null || aCustomerList.Count == 0) {
                    this.Label_Account.Content = "该账户下没有其他账户，请返回并继续完成授权操作。";
                    this.Label_Account.Visibility = Visibility.Visible;
                    Button_Submit.IsEnabled = false;
                    return;
                }
                // Keeps the full list; searches always filter this copy, not the narrowed view.
                _SourcList = aCustomerList;
                BindDatas(aCustomerList);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载预处理客户账号列表:", ex);
            }
        }
        #endregion

        #region 初始化
        private void Init() {
            // The grid helper's callbacks are assigned before InitControl, so they are already in
            // place when the helper is set up.
            try {
                //提交处理
                this.Button_Submit.Click += Button_Submit_Click;
                //取消处理
                this.Button_Cancel.Click += Button_Cancel_Click;

                this.MySearchTextBox.SearchEvent = SearchInputBox_SearchEvent;
                this.SelectAllCheck.Checked += SelectAllCheck_Checked;
                this.SelectAllCheck.Unchecked += SelectAllCheck_UnChecked;
                this.SelectAllBinding.Command = this._SelectAllCommand;
                this.SelectAllBinding.Executed += new ExecutedRoutedEventHandler(SelectAll_Executed);
                // Ctrl+A runs the same routed command as the select-all binding, which ends in
                // SelectAll(true).
                this.SelectAllKeyBinding.Key = Key.A;
                this.SelectAllKeyBinding.Modifiers = ModifierKeys.Control;
                this.SelectAllKeyBinding.Command = this.SelectAllBinding.Command;
                //构造表格辅助类
                this._GridHelper = new MemoryGridHelper<MAgentSelectAcc>(this, this.MyGrid, this.MyScrollBar);
                //列表清空内容
                this._GridHelper.GridClearMateInfo = BindDataClear;
                //单行Copy函数
                this._GridHelper.GridCopyItem = CopyItem;
                //设置选中信息变更
                this._GridHelper.GridSelectCountChanged = SelectCountChanged;
                //设置选中状态
                this._GridHelper.GridSetSelectValue = SetSelectValue;
                //初始化类
                this._GridHelper.InitControl();
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AgentSelectWindow.Init:", ex);
            }
        }
        /// <summary>
        /// 点击取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e) {
            // With nothing to authorize the window closes at once; otherwise the user must confirm
            // that authorization will not be completed.
            if (_SourcList == null || _SourcList.Count == 0) {
                ReturnResult = false;
                this.Close();
                return;
            }
            var result = MessageBoxHelper.Show("将无法继续完成账户授权！确认取消授权操作？", "确认提示", MessageBoxButton.YesNo, false);
            if (result == MessageBoxResult.Yes) {
                ReturnResult = false;
                this.Close();
            }
        }

        /// <summary>
        /// 点击提交按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Submit_Click(object sender, RoutedEventArgs e) {
            // Selected rows are looked up in the full source list by ID; a row with no matching
            // source account is skipped.
            List<MAgentSelectAcc> list = this._GridHelper.ToGetSelectedDatas();
            _Data.Clear();
            if (list != null && list.Count > 0) {
                foreach (var item in list) {
                    var findData = this._SourcList.Find(c => c.AccountId == item.ID);
                    if (findData != null) {
                        _Data[findData.AccountId] = new MAccLoginInfo() { AccountId = findData.AccountId };
                    }
                }
            }
            // Nothing selected: a message is shown and the request is not sent.
            if (_Data == null || _Data.Count == 0) {
                MessageBoxHelper.Show("没有选中任何需要授权账户，请先选择从而继续下一步授权！", false);
                return;
            }
            // Read here on the UI thread, before the work moves to a pool thread that cannot touch
            // the checkbox.
            ClearOther = this.CheckBox_ClearOther.IsChecked.Value;
            ThreadPool.QueueUserWorkItem(delegate (object state) {
                try {
                    // Both buttons are disabled while the request runs, so a second submit cannot
                    // start.
                    SetControlEnable(false);
                    ReturnResult = AddAccounts();
                    // Closing is marshalled back to the window's thread; on failure the window
                    // stays open for another try.
                    if (ReturnResult)
                        InvokeHelper.Invoke(this, () => { this.Close(); });
                } catch (Exception ex) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加预处理客户账号:", ex);
                } finally {
                    // Runs on success too, after the close has been requested.
                    SetControlEnable(true);
                }
            });
        }
        #endregion

        #region 加载预处理客户列表...
        /// <summary>
        /// 加载预处理客户列表
        /// </summary>
        private void BindDatas(List<ChildrenAccountItem> aList) {
            try {
                #region 获取处理
                // Builds fresh row objects on every call, so each search rebuilds the rows from
                // source data.
                List<MAgentSelectAcc> _Datasource = new List<MAgentSelectAcc>();
                foreach (var item in aList) {
                    var g = new MAgentSelectAcc();
                    g.ID = item.AccountId;
                    g.Name = item.AccountName;
                    g.ComName = item.CompanyName;
                    // Accounts already present in the local account manager for this platform are
                    // marked as authorized and moved to the top.
                    if (Manager.Acc.ResAccManager.FindAccount(item.AccountId, Jw.Common.EPlatform.ToutiaoPlus) != null) {
                        g.SelectStatus = "已授权";
                        // Inserting at index 0 reverses their order: source A (authorized), B, C
                        // (authorized) becomes C, A, B.
                        _Datasource.Insert(0, g);
                    } else {
                        g.SelectStatus = "";
                        _Datasource.Add(g);
                    }
                }
                #endregion

                #region 加载数据
                this._GridHelper.ToBindingDataClear();
                // Rows are loaded in the order built above, so index i in the selection loop
                // matches _Datasource[i].
                _GridHelper.ToLoadBindingDataIndex(_Datasource);

                // Every listed row starts selected, including rows already authorized, and this
                // repeats after every search.
                if (_Datasource != null && _Datasource.Count > 0) {
                    int iCiSize = _Datasource.Count;
                    for (int i = 0; i < iCiSize; i++) {
                        _GridHelper.ToSetSelect(i);
                    }
                }
                // One refresh after all selections are set, rather than one per row.
                _GridHelper.ToBindingDataUpdate(true);

                #endregion 
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("预处理客户管理界面-预处理客户列表-加载预处理客户列表.BindDatas:", ex);
            }
        }

        #endregion 

        #region 列表列操作方法

        /// <summary>
        /// 单行清空
        /// </summary>
        private void BindDataClear() {
            try {
                // When the grid is cleared both counters drop to zero.
                this.SetRecordCount(0, 0);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("列表数据单行清除action:", ex);
            }
        }

        /// <summary>
        /// 单行copy
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void CopyItem(Object a, Object b) {
            try {
                // Copies row n onto row o field by field, as the grid helper requests.
                var o = a as MAgentSelectAcc;
                var n = b as MAgentSelectAcc;
                o.Copy(n);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        /// <summary>
        /// 选中数量改变
        /// </summary>
        /// <param name="aSelectedCount">选中数量</param>
        /// <param name="aTotalCount">总数据数量</param>
        private void SelectCountChanged(int aSelectedCount, int aTotalCount) {
            try {
                SetRecordCount(aSelectedCount, aTotalCount);
                // Maps counts onto the select-all box: none selected or empty grid gives
                // unchecked, all gives checked, and anything between (say 3 of 5) gives the
                // indeterminate state.
                if (aTotalCount == 0 || aSelectedCount == 0) {
                    SetAllCheckBoxStatus(false);
                    return;
                }

                if (aSelectedCount == aTotalCount) {
                    SetAllCheckBoxStatus(true);
                    return;
                }

                SetAllCheckBoxStatus(null);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        /// <summary>
        /// 设置选中值
        /// </summary>
        /// <param name="aSource">数据源</param>
        /// <param name="aValue">设置值</param>
        private void SetSelectValue(Object aSource, Boolean aValue) {
            try {
                var item = aSource as MAgentSelectAcc;
                item.ProSelected = aValue;
                if (aValue) {
                    // The status text moves between empty and the selected label only; an
                    // authorized label is never overwritten, so authorized rows keep it whether
                    // selected or not.
                    if (item.SelectStatus == "") {
                        item.SelectStatus = "已选择";
                    }
                } else {
                    if (item.SelectStatus == "已选择") {
                        item.SelectStatus = "";
                    }
                }
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        #endregion

        #region 界面UI设置

        public void SetRecordCount(int aSelectCount, int aTotalCount) {
            try {
                // Invoked through the counter control's dispatcher, since selection callbacks may
                // arrive off the UI thread.
                InvokeHelper.Invoke(this.MyRecordCount, () => {
                    this.MyRecordCount.RecordCountTextStr = aTotalCount.ToString();
                    this.MyRecordCount.SelectedCountTextStr = aSelectCount.ToString();
                });
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("设置区域店铺账户管理界面-预处理客户列表-列表记录条数.SetRecordCount:", ex);
            }
        }

        #endregion

        #region 界面其他事件

        private void SelectAll_Executed(Object sender, ExecutedRoutedEventArgs e) {
            try {
                // Ctrl+A always selects all; it never toggles back.
                SelectAll(true);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        private void SelectAllCheck_Checked(Object sender, RoutedEventArgs e) {
            try {
                SelectAll(true);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        private void SelectAllCheck_UnChecked(Object sender, RoutedEventArgs e) {
            try {
                SelectAll(false);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }

        }
        #endregion

        #region 加载预处理客户列表

        /// <summary>
        /// 全选或者取消全选
        /// </summary>
        /// <param name="b">是否为全选</param>
        private void SelectAll(bool b) {
            try {
                // Set while SetAllCheckBoxStatus changes the box in code; the Checked or Unchecked
                // event that change raises lands here and is ignored, which stops a feedback loop.
                if (_SelectAllTag) {
                    return;
                }
                if (b) {
                    // Clearing first and then selecting each index by position leaves exactly
                    // every row selected, whatever was selected before.
                    this._GridHelper.ToClearSelect();
                    List<MAgentSelectAcc> _Datas = this._GridHelper.ToGetAllDatas();
                    if (_Datas != null)
                        for (int i = 0, iSize = _Datas.Count; i < iSize; i++) {
                            this._GridHelper.ToSetSelect(i);
                        }
                    _GridHelper.ToBindingDataUpdate(true);

                    // The checkbox is re-synced explicitly, because the Ctrl+A path does not go
                    // through the box.
                    SetAllCheckBoxStatus(true);
                    return;
                }
                // Unselecting when nothing is selected skips the clear and refresh.
                if (this._GridHelper.ToGetSelectCount() != 0) {
                    this._GridHelper.ToClearSelect();
                    _GridHelper.ToBindingDataUpdate(true);
                    SetAllCheckBoxStatus(false);
                }
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }
        #endregion

        #region 搜索

        /// <summary>
        /// 搜索方法
        /// </summary>
        /// <param name="Value"></param>
        void SearchInputBox_SearchEvent(string Value) {
            try {
                SearchWord = Value;

                // Matching is case-sensitive substring search over the ID in decimal form, the
                // account name and the company name, tried in that order; an empty term matches
                // every account.
                List<ChildrenAccountItem> _Datasource = new List<ChildrenAccountItem>();
                foreach (var _CustomerItem in this._SourcList) {
                    bool isFind = false;
                    //搜索条件为空
                    if (string.IsNullOrEmpty(Value)) {
                        isFind = true;
                    }

                    //账户ID
                    if (!isFind) {
                        // For example the term 12 matches account ID 3120, since the ID is
                        // compared as text.
                        if (!string.IsNullOrEmpty(_CustomerItem.AccountId.ToString()) && _CustomerItem.AccountId.ToString().Contains(Value)) {
                            isFind = true;
                        }
                    }

                    //账户名称
                    if (!isFind) {
                        // A null name or company is skipped through the null-conditional check
                        // rather than matched.
                        if (!string.IsNullOrEmpty(_CustomerItem.AccountName?.ToString()) && _CustomerItem.AccountName.ToString().Contains(Value)) {
                            isFind = true;
                        }
                    }

                    //客户公司
                    if (!isFind) {
                        if (!string.IsNullOrEmpty(_CustomerItem.CompanyName?.ToString()) && _CustomerItem.CompanyName.ToString().Contains(Value)) {
                            isFind = true;
                        }
                    }
                    if (isFind) {
                        _Datasource.Add(_CustomerItem);
                    }
                }
                // Rebinding reselects every matching row, so selections made before the search are
                // not kept.
                this.BindDatas(_Datasource);
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SearchInputBox_SearchEvent:", ex);
            }
        }
        #endregion

        #region 添加账户
        private bool AddAccounts() {
            try {
                // Both fields now point to the same dictionary, and the caller sees whatever state
                // it ends in.
                ReturnData = _Data;
                #region 构建请求添加账户数据
                List<AccAdd> _AccMsgs = new List<AccAdd>();
                // Walks the full source list, not the filtered view, so accounts picked before a
                // later search are still sent.
                foreach (var item in _SourcList) {
                    if (_Data.ContainsKey(item.AccountId)) {
                        AccAdd _AccMsg = new AccAdd();
                        _AccMsg.Aid = item.AccountId;
                        _AccMsg.AName = item.AccountName;
                        // Each entry carries the parent login name and access token together with
                        // this account's ID and name.
                        _AccMsg.LName = _LoginResultModel.LoginName;
                        _AccMsg.Plat = Jw.Common.EPlatform.ToutiaoPlus;
                        _AccMsg.Proid = Global.GetPID();
                        _AccMsg.AccessToken = _LoginResultModel.AccessToken;
                        _AccMsgs.Add(_AccMsg);
                    }
                }
                #endregion

                if (_AccMsgs != null && _AccMsgs.Count > 0) {
                    // One batch request covers every chosen account; the parent name is
                    // lower-cased while the password is sent as stored.
                    var _AddResult = ServiceManager.AccAdds(new AccAdds() {
                        ParName = _LoginResultModel.LoginName.ToLower(),
                        ParPwd = _LoginResultModel.LoginPassword,
                        AgentId = _LoginResultModel.AccountId,
                        Plat = Jw.Common.EPlatform.ToutiaoPlus,
                        Proid = Global.GetPID(),
                        Accs = _AccMsgs
                    });
                    // On success every chosen account is stamped with the parent ID and parent
                    // name returned by the service.
                    if (_AddResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success) {
                        //更新返回的父账户信息
                        foreach (var item in _Data) {
                            item.Value.ParId = _AddResult.body.Parid;
                            item.Value.ParName = _AddResult.body.ParName;
                        }
                        ReturnData = _Data;
                        return true;
                    } else {
                        // Clearing ReturnData also empties _Data, since they are the same
                        // dictionary; a retry rebuilds it from the grid selection.
                        ReturnData.Clear();
                        // The error text from the response header is used when present; otherwise
                        // a generic failure message is shown, on the window's thread.
                        InvokeHelper.Invoke(this, () => {
                            if (_AddResult.head != null) {
                                var des = "授权账户失败";
                                if (!string.IsNullOrEmpty(_AddResult.head.des)) {
                                    des = _AddResult.head.des;
                                }
                                MessageBoxHelper.Show(des, false);
                            } else {
                                MessageBoxHelper.Show("授权账户失败", false);
                            }
                        });
                        return false;
                    }
                }
                // If no request entries were built the method reports success without calling the
                // service.
                return true;
            } catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SelectAdCustomerWindow.AddAccounts:", ex);
                // Any exception counts as failure, so the submit handler leaves the window open.
                return false;
            }
        }
        private void SetControlEnable(bool b) {
            // Marshalled because the submit handler calls this from a pool thread.
            InvokeHelper.Invoke(this, () => {
                this.Button_Submit.IsEnabled = b;
                this.Button_Cancel.IsEnabled = b;
            });
        }
        #endregion

        #region 全选CheckBox相关操作

        /// <summary>
        /// 设置全选CheckBox选中状态
        /// </summary>
        /// <param name="value">选中状态:true表示选中,false表示未选中,null表示半选</param>
        private void SetAllCheckBoxStatus(Boolean? value) {
            if (this != null) {
                InvokeHelper.InvokeOnCheck(this.SelectAllCheck, () => {
                    // The tag is raised only around the assignment, so only events raised by this
                    // change are suppressed; null gives the indeterminate look.
                    this._SelectAllTag = true;
                    this.SelectAllCheck.IsChecked = value;
                    this._SelectAllTag = false;
                });
            }
        }

        #endregion
    }
}
