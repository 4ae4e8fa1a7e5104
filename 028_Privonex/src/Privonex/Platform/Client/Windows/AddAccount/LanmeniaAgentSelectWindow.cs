/*
 * Implements a selection dialog where the user picks which child accounts under a logged-in agent
 * account to import. LoadData keeps the full account list and passes it to ToLoadData, which fills
 * a MemoryGridHelper grid with every row pre-selected. Search rebuilds the grid from that kept
 * list, and grid callbacks keep the select-all checkbox, the counters and each row's status text
 * in step with the selection. Submit turns the checked rows into _LoginInfos, then a thread-pool
 * worker sends one batch add request through ServiceManager.AccAdds. On success the worker fills
 * ReturnData and closes the window; callers read ReturnResult, ReturnData and ClearOther
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Annotations;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Jw.Common;
using Jw.Control;
using Jw.Login.V3;
using Jw.SDK.Ellanix;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.CustomControls.GridControl;
using Privonex.Platform.Client.CustomControls.TextBoxControl;
using Privonex.Platform.Client.CustomControls.TextBoxControl.Search;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Window;

namespace Privonex.Platform.Client.Windows.AddAccount
{
    public partial class LanmeniaAgentSelectWindow : ProWindow
    {
        /// <summary>
        /// Holds the latest search text typed into MySearchTextBox; its default is null until the
        /// first search.
        /// </summary>
        public static readonly DependencyProperty SearchWordProperty = DependencyProperty.Register(
            "SearchWord", typeof (string), typeof (LanmeniaAgentSelectWindow), new PropertyMetadata(null));

        /// <summary>
        /// Supplies the login name, password, access token and agent account id that ToSetAddUser
        /// copies into the add request.
        /// </summary>
        private MLoginAccountResponse _LoginResultModel;

        /// <summary>
        /// Maps each selected account id to the login info that is returned; it is rebuilt on every
        /// submit, so duplicate ids collapse to one entry.
        /// </summary>
        private Dictionary<long, MAccLoginInfo> _LoginInfos = new Dictionary<long, MAccLoginInfo>();
        /// <summary>
        /// After ToSetAddUser runs, this refers to the same dictionary instance as _LoginInfos, not
        /// a copy.
        /// </summary>
        public Dictionary<long, MAccLoginInfo> ReturnData = new Dictionary<long, MAccLoginInfo>();
        /// <summary>
        /// Set to true only when the add request succeeded or there was nothing to send; every
        /// cancel path sets it to false.
        /// </summary>
        public bool ReturnResult;
        /// <summary>
        /// Taken from CheckBox_ClearOther at submit time for the caller to act on.
        /// </summary>
        public bool ClearOther;

        private MemoryGridHelper<MAgentSelectAcc> _MyGridHelper;
        /// <summary>
        /// The complete unfiltered list from LoadData; search filters it and submit resolves
        /// selected rows back to it.
        /// </summary>
        private List<ChildrenAccountItem> _All_Customers = new List<ChildrenAccountItem>();
        private RoutedCommand _CustomRoutedCommand = new RoutedCommand();
        /// <summary>
        /// Set while code assigns SelectAllCheck.IsChecked, so the Checked and Unchecked handlers
        /// can ignore that change and avoid re-running select-all.
        /// </summary>
        private bool _IsSettingSelectCheck;

        public string SearchWord
        {
            get { return (string) this.GetValue(SearchWordProperty); }
            set { this.SetValue(SearchWordProperty, value); }
        }

        /// <summary>
        /// InitializeComponent must run before InitPro because InitPro wires events on the named
        /// controls it creates; the grid stays empty until LoadData is called.
        /// </summary>
        public LanmeniaAgentSelectWindow(MLoginAccountResponse aLoginResultModel)
        {
            _LoginResultModel = aLoginResultModel;

            this.InitializeComponent();

            this.InitPro();
        }

        public void LoadData(List<ChildrenAccountItem> aCustomerList)
        {
            try
            {
                // With no accounts, the window shows a notice and disables Submit; _All_Customers
                // stays empty, so Cancel later closes without asking.
                if (aCustomerList == null || aCustomerList == null || aCustomerList.Count == 0)
                {
                    this.Label_Account.Content = "账户下无账户";
                    this.Label_Account.Visibility = Visibility.Visible;
                    this.Button_Submit.IsEnabled = false;

                    return;
                }

                // Stored before loading so later searches and submits work against the full list
                // even after the grid is filtered.
                _All_Customers = aCustomerList;
                ToLoadData(aCustomerList);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载数据错误", exception);
            }
        }

        private void InitPro()
        {
            try
            {
                //events
                this.Button_Submit.Click += Button_Submit_OnClick;
                this.Button_Cancel.Click += Button_Cancel_OnClick;
                // Search is wired as a delegate assignment rather than an event, so this replaces
                // any earlier handler.
                this.MySearchTextBox.SearchEvent = MySearchTextBox_OnSearchEvent;
                this.SelectAllCheck.Checked += this.SelectAllCheck_OnSelectAllChecked;
                this.SelectAllCheck.Unchecked += this.SelectAllCheck_OnSelectAllUnChecked;

                //command
                SelectAllCommandBinding.Command = _CustomRoutedCommand;
                // Both the Ctrl+A key binding and the select-all checkbox end up in
                // ToSetSelectAll, so the keyboard shortcut and the checkbox behave the same.
                SelectAllCommandBinding.Executed += CommandBinding_SelectAll_OnExecuted;

                SelectAllKeyBinding.Key = Key.A;
                SelectAllKeyBinding.Modifiers = ModifierKeys.Control;
                SelectAllKeyBinding.Command = SelectAllCommandBinding.Command;


                //grid helper
                this._MyGridHelper =
                    new MemoryGridHelper<MAgentSelectAcc>(this, this.MyGrid, this.MyScrollBar);
                // These callbacks let the generic grid helper work with MAgentSelectAcc rows. They
                // are assigned before InitControl so they are in place when the helper starts.
                this._MyGridHelper.GridClearMateInfo = this.GridHelper_ClearMateInfo;
                this._MyGridHelper.GridCopyItem = this.GridHelper_CopyItem;
                this._MyGridHelper.GridSelectCountChanged = this.GridHelper_SelectCountChanged;
                this._MyGridHelper.GridSetSelectValue = this.GridHelper_SetSelect;
                this._MyGridHelper.InitControl();
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitPro错误", exception);
            }
        }

        private void Button_Cancel_OnClick(object sender, RoutedEventArgs e)
        {
            //限制子账户为0进行一次特殊处理
            if (this._All_Customers == null || this._All_Customers.Count == 0)
            {
                this.ReturnResult = false;
                this.Close();
                return;
            }

            // The window closes with ReturnResult false only when the user confirms with Yes;
            // otherwise it stays open.
            if (MessageBoxHelper.Show("确定取消权限配置吗？", "请注意", MessageBoxButton.YesNo, false) ==
                MessageBoxResult.Yes)
            {
                this.ReturnResult = false;
                this.Close();
            }
        }

        private void Button_Submit_OnClick(object sender, RoutedEventArgs e)
        {
            // Only rows whose id still exists in _All_Customers become login entries. Each entry
            // carries just the AccountId; ParId and ParName are added after a successful request.
            List<MAgentSelectAcc> v_This_SelectedDatas = this._MyGridHelper.ToGetSelectedDatas();
            this._LoginInfos.Clear();

            if (v_This_SelectedDatas != null && v_This_SelectedDatas.Count > 0)
            {
                foreach (MAgentSelectAcc v_Data in v_This_SelectedDatas)
                {
                    ChildrenAccountItem v_Account = this._All_Customers.Find(c => c.AccountId == v_Data.ID);
                    if (v_Account != null)
                    {
                        this._LoginInfos[v_Account.AccountId] = new MAccLoginInfo()
                        {
                            AccountId = v_Account.AccountId
                        };
                    }
                }
            }

            // An empty selection keeps the window open and shows a message instead of sending
            // anything.
            if (this._LoginInfos == null || this._LoginInfos.Count == 0)
            {
                MessageBoxHelper.Show("请至少选择一个账户！", false);
                return;
            }

            this.ClearOther = this.CheckBox_ClearOther.IsChecked.Value;

            // The network call runs on a thread-pool thread so the UI stays responsive; AddUser
            // disables the buttons while it runs.
            ThreadPool.QueueUserWorkItem(this.AddUser);
        }


        /// <summary>
        /// 把查询到的数据赋值到界面初始化界面
        /// </summary>
        private void ToLoadData(List<ChildrenAccountItem> aCustomerList)
        {
            try
            {
                // Accounts already imported for LanmeniaAgent go to the top, marked as imported.
                // Because each one is inserted at index 0, their order is reversed: imported A
                // then B appear as B, A, followed by the others in input order.
                List<MAgentSelectAcc> v_Customers = new List<MAgentSelectAcc>();

                foreach (ChildrenAccountItem i in aCustomerList)
                {
                    MAgentSelectAcc v_This_Account = new MAgentSelectAcc();
                    v_This_Account.ID = i.AccountId;
                    v_This_Account.Name = i.AccountName;
                    v_This_Account.ComName = i.CompanyName;

                    if (ResAccManager.FindAccount(i.AccountId, EPlatform.LanmeniaAgent) != null)
                    {
                        v_This_Account.SelectStatus = "(已导入)";
                        v_Customers.Insert(0, v_This_Account);
                    }
                    else
                    {
                        v_This_Account.SelectStatus = "";
                        v_Customers.Add(v_This_Account);
                    }
                }


                //加载数据
                this._MyGridHelper.ToBindingDataClear();
                this._MyGridHelper.ToLoadBindingDataIndex(v_Customers);

                if (v_Customers != null && v_Customers.Count > 0)
                {
                    // Every row is selected by default. ToSetSelect goes through
                    // GridHelper_SetSelect, which tags rows with empty status as new.
                    for (int i = 0; i < v_Customers.Count; i++)
                    {
                        this._MyGridHelper.ToSetSelect(i);
                    }
                }

                // A single refresh after the selection loop pushes the new selection to the view
                // in one update.
                this._MyGridHelper.ToBindingDataUpdate(true);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取可用客户ID并赋值错误", exception);
            }
        }

        private void GridHelper_ClearMateInfo()
        {
            try
            {
                // When the grid is cleared, both the selected and total counters are reset to
                // zero.
                this.SetRecordCount(0, 0);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("MainWindow.GridHelper_ClearMateInfo错误", exception);
            }
        }

        private void GridHelper_CopyItem(object item, object sourceItem)
        {
            try
            {
                MAgentSelectAcc v_Data = item as MAgentSelectAcc;
                MAgentSelectAcc v_SourceData = sourceItem as MAgentSelectAcc;
                // Lets the helper copy row values into its display items through
                // MAgentSelectAcc.Copy; both casts assume the grid holds only MAgentSelectAcc.
                v_Data.Copy(v_SourceData);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }

        private void GridHelper_SelectCountChanged(int selectCount, int totalCount)
        {
            try
            {
                this.SetRecordCount(selectCount, totalCount);

                // Maps the counts to the checkbox's three states. For example, 0 of 5 gives
                // unchecked, 5 of 5 gives checked, and 3 of 5 gives null (indeterminate).
                if (totalCount == 0 || selectCount == 0)
                {
                    this.ToSetSelectAllCheck(false);
                }
                else if (selectCount == totalCount)
                {
                    this.ToSetSelectAllCheck(true);
                }
                else
                {
                    this.ToSetSelectAllCheck(null);
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }

        private void GridHelper_SetSelect(object item, bool isSelect)
        {
            try
            {
                MAgentSelectAcc v_Data = item as MAgentSelectAcc;
                // Status text follows the selection. An empty status becomes the new marker when
                // selected and goes back to empty when deselected; the imported marker never
                // changes here.
                v_Data.ProSelected = isSelect;

                if (isSelect)
                {
                    if (v_Data.SelectStatus == "")
                    {
                        v_Data.SelectStatus = "(新)";
                    }
                }
                else
                {
                    if (v_Data.SelectStatus == "(新)")
                    {
                        v_Data.SelectStatus = "";
                    }
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }


        public void SetRecordCount(int aSelectCount, int aTotalCount)
        {
            try
            {
                // Updates the counter control through InvokeHelper.Invoke, so grid callbacks can
                // call this from any thread.
                InvokeHelper.Invoke(this.MyRecordCount, () =>
                {
                    this.MyRecordCount.RecordCountTextStr = aTotalCount.ToString();
                    this.MyRecordCount.SelectedCountTextStr = aSelectCount.ToString();
                });
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("PC360RelManageGetCustomerWindow.SetRecordCount", exception);
            }
        }

        //全选
        private void CommandBinding_SelectAll_OnExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.ToSetSelectAll();
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }

        private void SelectAllCheck_OnSelectAllChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ToSetSelectAll();
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }

        private void SelectAllCheck_OnSelectAllUnChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ToSetUnSelectAll();
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }

        private void ToSetSelectAllCheck(bool? value)
        {
            // The flag is raised only around the IsChecked assignment, so the Checked and
            // Unchecked handlers this assignment fires return at once and do not change the
            // selection.
            InvokeHelper.InvokeOnCheck(this.SelectAllCheck, () =>
            {
                this._IsSettingSelectCheck = true;
                this.SelectAllCheck.IsChecked = value;
                this._IsSettingSelectCheck = false;
            });
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void ToSetSelectAll()
        {
            try
            {
                // Returns early when the checkbox change came from ToSetSelectAllCheck rather than
                // from the user.
                if (this._IsSettingSelectCheck)
                {
                    return;
                }

                // Clears the selection before selecting each index from 0 up to the row count.
                // This makes the result the same whether some, none or all rows were selected
                // before.
                this._MyGridHelper.ToClearSelect();

                List<MAgentSelectAcc> v_All = this._MyGridHelper.ToGetAllDatas();
                if (v_All != null)
                {
                    for (int i = 0; i < v_All.Count; i++)
                    {
                        this._MyGridHelper.ToSetSelect(i);
                    }
                }

                this._MyGridHelper.ToBindingDataUpdate(true);
                // Sets the checkbox to checked through the guarded path, so its Checked handler
                // does not run select-all again.
                this.ToSetSelectAllCheck(true);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }

        private void ToSetUnSelectAll()
        {
            try
            {
                if (this._IsSettingSelectCheck)
                {
                    return;
                }

                // When nothing is selected, no clear, refresh or checkbox change is made.
                if (this._MyGridHelper.ToGetSelectCount() != 0)
                {
                    this._MyGridHelper.ToClearSelect();
                    this._MyGridHelper.ToBindingDataUpdate(true);
                    this.ToSetSelectAllCheck(false);
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(exception);
            }
        }


        //客户id和账户名搜索
        private void MySearchTextBox_OnSearchEvent(string aSearchWord)
        {
            try
            {
                // Filtering always starts from _All_Customers, so narrowing and widening the
                // search both work from the full list.
                this.SearchWord = aSearchWord;

                List<ChildrenAccountItem> v_NewResult = new List<ChildrenAccountItem>();

                foreach (ChildrenAccountItem children in this._All_Customers)
                {
                    bool v_IsBreak = false;

                    // An empty search word matches every account, which restores the full list.
                    if (string.IsNullOrEmpty(aSearchWord))
                    {
                        v_IsBreak = true;
                    }

                    if (!v_IsBreak)
                    {
                        // Matches are plain substring tests on the account id digits, the account
                        // name and the company name, tried in that order. For example, "12"
                        // matches id 3120; letter case must match.
                        if (!string.IsNullOrEmpty(children.AccountId.ToString()))
                        {
                            if (children.AccountId.ToString().Contains(aSearchWord))
                            {
                                v_IsBreak = true;
                            }
                        }
                    }

                    if (!v_IsBreak && children.AccountName != null && !string.IsNullOrEmpty(children.AccountName.ToString()) &&
                        children.AccountName.ToString().Contains(aSearchWord))
                    {
                        //搜索账户名
                        v_IsBreak = true;
                    }

                    if (!v_IsBreak && children.CompanyName != null && !string.IsNullOrEmpty(children.CompanyName.ToString()) &&
                        children.CompanyName.ToString().Contains(aSearchWord))
                    {
                        //搜索公司名
                        v_IsBreak = true;
                    }


                    if (v_IsBreak)
                    {
                        v_NewResult.Add(children);
                    }
                }


                // Reloading the grid resets the selection so that every row in the filtered list
                // is selected.
                this.ToLoadData(v_NewResult);
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("主页，过滤搜索", exception);
            }
        }

        //添加客户
        private bool ToSetAddUser()
        {
            try
            {
                // Shares the _LoginInfos dictionary, so any later change through either name shows
                // up in both.
                this.ReturnData = this._LoginInfos;
                List<AccAdd> v_Datas = new List<AccAdd>();
                // Walks the full list rather than the grid, keeping only accounts whose ids were
                // collected on submit.
                foreach (ChildrenAccountItem v_This_Account in this._All_Customers)
                {
                    if (this._LoginInfos.ContainsKey(v_This_Account.AccountId))
                    {
                        AccAdd v_Data = new AccAdd();
                        v_Data.Aid = v_This_Account.AccountId; //the account account_id
                        v_Data.AName = v_This_Account.AccountName; //the account name
                        v_Data.LName = this._LoginResultModel.LoginName; //login name
                        v_Data.Plat = EPlatform.LanmeniaAgent;
                        v_Data.Proid = Global.GetPID();
                        v_Data.AccessToken = this._LoginResultModel.AccessToken;

                        v_Datas.Add(v_Data);
                    }
                }

                if (v_Datas != null && v_Datas.Count > 0)
                {
                    AccAdds v_Request = new AccAdds();
                    // The parent login name is sent lowercased; all accounts in the batch carry
                    // the same platform and process id.
                    v_Request.ParName = this._LoginResultModel.LoginName.ToLower(); //登录名
                    v_Request.ParPwd = this._LoginResultModel.LoginPassword; //登录密码
                    v_Request.AgentId = this._LoginResultModel.AccountId;
                    v_Request.Plat = EPlatform.LanmeniaAgent;
                    v_Request.Proid = Global.GetPID();
                    v_Request.Accs = v_Datas;

                    Privonex.MainSDK.V2.Result<ResAccAdds> v_AddResult =
                        ServiceManager.AccAdds(v_Request);

                    // On success, the parent id and name from the response are written into every
                    // returned login info before the window closes.
                    if (v_AddResult.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                    {
                        foreach (var keyValuePair in this._LoginInfos)
                        {
                            keyValuePair.Value.ParId = v_AddResult.body.Parid;
                            keyValuePair.Value.ParName = v_AddResult.body.ParName;
                        }

                        this.ReturnData = this._LoginInfos;

                        return true;
                    }
                    else
                    {
                        // Because ReturnData refers to _LoginInfos, this also empties _LoginInfos.
                        // The error message is shown through InvokeHelper because this code runs
                        // on a worker thread.
                        this.ReturnData.Clear();

                        //添加引擎用户失败
                        InvokeHelper.Invoke(this, () =>
                        {
                            if (v_AddResult.head != null)
                            {
                                string v_Msg = "添加到程序失败";
                                // Uses the server's description when it has one; otherwise shows
                                // the generic failure text.
                                if (!string.IsNullOrEmpty(v_AddResult.head.des))
                                {
                                    v_Msg = v_AddResult.head.des;
                                }

                                MessageBoxHelper.Show(v_Msg, false);
                            }
                            else
                            {
                                MessageBoxHelper.Show("添加到程序失败", false);
                            }
                        });
                        return false;
                    }
                }
                else
                {
                    //没有数据，可以允许
                    return true;
                }
            }
            catch (Exception e)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加数据出错", e);
                // An exception counts as failure, so the window stays open and the buttons are
                // re-enabled.
                return false;
            }
        }

        private void SetSubmitEnable(bool enabled)
        {
            // Both buttons are toggled together so the user can neither resubmit nor cancel while
            // a request is in flight.
            InvokeHelper.Invoke(this, () =>
            {
                this.Button_Submit.IsEnabled = enabled;
                this.Button_Cancel.IsEnabled = enabled;
            });
        }

        //添加操作
        private void AddUser(object state)
        {
            try
            {
                SetSubmitEnable(false);


                // ToSetAddUser blocks this worker thread until ServiceManager.AccAdds returns; the
                // window is closed only on success.
                this.ReturnResult = this.ToSetAddUser();

                if (this.ReturnResult)
                {
                    InvokeHelper.Invoke(this, () =>
                    {
                        this.Close();
                    });
                }
            }
            catch (Exception exception)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("添加选择的客户失败", exception);
            }
            finally
            {
                // Runs on success, failure and exception alike, so the buttons are never left
                // disabled after an error.
                SetSubmitEnable(true);
            }
        }
    }
}
