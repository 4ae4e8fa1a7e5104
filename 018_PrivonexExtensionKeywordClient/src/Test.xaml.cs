/*
 * Shows keyword result rows in a memory-backed grid with sorting, per-row check marks and a
 * tri-state select-all box. When the window loads, it fills slResultViewList with sample rows,
 * sorts a copy and binds it through MemoryGridHelper, then selects every row. The helper calls
 * back into this window when selection counts change, when a row must be marked, when rows are
 * copied and when a column header asks for a sort. Those callbacks go through ToLoad and
 * SelectAll. The shared isCheck flag stops the select-all box from calling back into CheckAll and
 * UnCheckAll when the code sets it itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Client.Model;
using Privonex.ExtensionKeyword.Client.ExControls.CustomDataGrid;


namespace Privonex.ExtensionKeyword.Client
{
    /// <summary>
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test : Window
    {
        public bool ReturnResult = false;
        /// <summary>
        /// Holds the full row set; ToLoad always sorts a copy of this list, so its own order never
        /// changes.
        /// </summary>
        List<KRResultView> slResultViewList = new List<KRResultView>();
        private Privonex.ExtensionKeyword.Client.ExControls.CustomDataGrid.MemoryGridHelper<KRResultView> mgHelper;
        /// <summary>
        /// SortKey and SortOrder are read by ToLoad's comparer and set by the grid's sort callback;
        /// SortKey starts as "Id", and SortOrder starts at the enum's default value.
        /// </summary>
        private String SortKey = "Id";
        private Privonex.ExtensionKeyword.Client.Enum.Order SortOrder;
        /// <summary>
        /// This routed command carries the Ctrl+A select-all shortcut; it is attached to the
        /// command binding and key binding in InitPageEvent.
        /// </summary>
        private RoutedCommand EXCOM = new RoutedCommand();


        public Test()
        {
            InitializeComponent();

            // Events and grid callbacks are wired here, before Loaded fires; Init then loads the
            // data.
            InitPageEvent();
        }

        #region Event
        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitPageEvent()
        {
            try
            {
                Loaded += new RoutedEventHandler(Init);

                this.CheckBox_AllSelect.Checked += new RoutedEventHandler(CheckBox_AllSelect_Checked);
                this.CheckBox_AllSelect.Unchecked += new RoutedEventHandler(CheckBox_AllSelect_Unchecked);

                // Ctrl+A goes to the routed command, whose Executed handler selects all rows the
                // same way the select-all box does.
                HotkeyModel key = new HotkeyModel() { Key = Key.A, Modifier = ModifierKeys.Control };
                if (key != null)
                {
                    this.selectAllCommandBinding.Command = this.EXCOM;
                    this.selectAllCommandBinding.Executed += new ExecutedRoutedEventHandler(EX_CommandBinding_Executed);
                    this.selectAllKeyBinding.Key = key.Key;
                    this.selectAllKeyBinding.Modifiers = key.Modifier;
                    this.selectAllKeyBinding.Command = this.selectAllCommandBinding.Command;
                }

                // 初始化数据控件
                mgHelper = new MemoryGridHelper<KRResultView>(this, this.DataGrid_ExtensionResult, this.MyScrollBar);
                // 初始化数据结果
                mgHelper.GridClearMateInfo = () => { };
                // 数据拷贝
                mgHelper.GridCopyItem =
                    (obj, destination) =>
                    {
                        try
                        {
                            KRResultView source = obj as KRResultView;
                            KRResultView dest = destination as KRResultView;

                            // Errors from Copy, or from a row that is not a KRResultView, are
                            // logged and the copy is skipped instead of being thrown into the
                            // helper.
                            source.Copy(dest);
                        }
                        catch (Exception ex)
                        {
                            Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
                        }
                    };
                // 选择对象数发生变化
                mgHelper.GridSelectCountChanged =
                    (select, count) =>
                    {
                        try
                        {
                            // This maps the selection to the select-all box state. With 16 rows
                            // and 0 selected, the box is false; with 16 selected, it is true; with
                            // 5 selected, it is null, which shows half-checked.
                            if (count == 0 || select == 0)
                            {
                                SelectAll(false);
                            }
                            else if (select == count)
                            {
                                SelectAll(true);
                            }
                            else
                            {
                                SelectAll(null);
                            }
                        }
                        catch (Exception ex)
                        {
                            Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
                        }
                    };
                // 设置选择对象
                mgHelper.GridSetSelectValue =
                    (obj, select) =>
                    {
                        try
                        {
                            (obj as KRResultView).IsCheck = select;
                        }
                        catch (Exception ex)
                        {
                            Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
                        }
                    };
                // 排序
                mgHelper.GridSortBindingDataIndex =
                    (field, sort) =>
                    {
                        SortKey = field;

                        // An empty field name falls back to "Id", so the comparer in ToLoad always
                        // has a key.
                        if (String.IsNullOrEmpty(SortKey))
                        {
                            SortKey = "Id";
                        }

                        if (sort != null)
                        {
                            switch (sort)
                            {
                                case ListSortDirection.Ascending:
                                    SortOrder = Privonex.ExtensionKeyword.Client.Enum.Order.Asc;
                                    break;
                                case ListSortDirection.Descending:
                                    SortOrder = Privonex.ExtensionKeyword.Client.Enum.Order.Desc;
                                    break;
                                default:
                                    SortOrder = Privonex.ExtensionKeyword.Client.Enum.Order.Asc;
                                    break;
                            }
                        }
                        else
                        {
                            // No direction means ascending; any direction other than Ascending or
                            // Descending also gives Asc.
                            SortOrder = Privonex.ExtensionKeyword.Client.Enum.Order.Asc;
                        }

                        // 重新更新排序
                        ToLoad(slResultViewList);
                    };


                // 绑定列表控件
                mgHelper.InitControl();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// 绑定数据便捷方法
        /// </summary>
        /// <param name="list"></param>
        private void SetSource(List<Model.KRResultView> list)
        {
            try
            {
                // 清空数据
                mgHelper.ToBindingDataClear();

                // 加载索引数据
                mgHelper.ToLoadBindingDataIndex(list);

                // 重新绑定
                mgHelper.ToBindingDataUpdate();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error("绑定数据时发生错误", ex);
            }
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void Init(object sender, RoutedEventArgs e)
        {
            // This runs on Loaded, so the sample rows and the initial select-all happen once the
            // window is shown.
            MakeDataToShow();
        }

        /// <summary>
        /// 选择变化时被调用
        /// </summary>
        private void cbFilterType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ToLoad(slResultViewList);
        }

        /// <summary>
        /// 重新加载数据
        /// </summary>
        private void RefreshResult(string filter)
        {
            // The filter argument does not change the result; this call sorts again with the
            // current settings and rebinds the whole list.
            ToLoad(slResultViewList);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void MakeDataToShow()
        {
            try
            {
                List<Model.KRResultView> list = new List<Model.KRResultView>() {
                    new Model.KRResultView() { Id = 1, Keyword = "免费面膜", competition ="10"},
                    new Model.KRResultView() { Id = 2, Keyword = "面膜2", competition ="10"},
                    new Model.KRResultView() { Id = 3, Keyword = "面膜3", competition ="10"},
                    new Model.KRResultView() { Id = 4, Keyword = "面膜4", competition ="10"},
                    new Model.KRResultView() { Id = 5, Keyword = "面膜5", competition ="10"},
                    new Model.KRResultView() { Id = 6, Keyword = "面膜2", competition ="10"},
                     new Model.KRResultView() { Id = 7, Keyword = "面膜3", competition ="10"},
                    new Model.KRResultView() { Id = 8, Keyword = "面膜4", competition ="10"},
                    new Model.KRResultView() { Id = 9, Keyword = "面膜9", competition ="10"},
                    new Model.KRResultView() { Id = 10, Keyword = "面膜10", competition ="10"},
                    new Model.KRResultView() { Id = 11, Keyword = "面膜11", competition ="10"},
                    new Model.KRResultView() { Id = 12, Keyword = "免费面膜12", competition ="10"},
                    new Model.KRResultView() { Id = 13, Keyword = "面膜", competition ="10"},
                    new Model.KRResultView() { Id = 14, Keyword = "面膜", competition ="10"},
                    new Model.KRResultView() { Id = 15, Keyword = "面膜", competition ="10"},
                    new Model.KRResultView() { Id = 16, Keyword = "面膜", competition ="10"}
                };
                // Each sample is copied into a new row that carries only Id, Keyword and
                // competition, and IsCheck starts as false.
                foreach (KRResultView item in list)
                {
                    KRResultView view = new KRResultView();
                    view.competition = item.competition;
                    view.Keyword = item.Keyword;
                    view.Id = item.Id;
                    view.IsCheck = false;
                    slResultViewList.Add(view);
                }
                ToLoad(slResultViewList);
                // CheckAll runs after the first bind, so the window opens with every row selected
                // and the select-all box checked.
                CheckAll();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询数据（得到数据仅限于是关键词列表中的显示的数据）
        /// </summary>
        /// <param name="list"></param>
        public void ToLoad(List<Model.KRResultView> list)
        {
            try
            {
                List<Model.KRResultView> tmp = new List<Model.KRResultView>();

                // Rows are copied into tmp so that Sort reorders only this copy and leaves
                // slResultViewList in load order.
                foreach (Model.KRResultView plase in list)
                {
                    tmp.Add(plase);
                }


                //有排序需求
                if (!String.IsNullOrEmpty(SortKey))
                {
                    // flag negates each comparison for Desc. For example, Ids 3 and 5 compare as
                    // negative, and multiplied by -1 this becomes positive, so 5 comes before 3.
                    int flag = 1;

                    if (SortOrder == Privonex.ExtensionKeyword.Client.Enum.Order.Desc)
                    {
                        flag = -1;
                    }

                    tmp.Sort(delegate(Model.KRResultView x, Model.KRResultView y)
                    {
                        switch (SortKey)
                        {
                            case "Keyword": return flag * x.Keyword.CompareTo(y.Keyword);
                            case "Id": return flag * x.Id.CompareTo(y.Id);
                            // competition is compared as a string, so "10" sorts before "9".
                            case "competition": return flag * x.competition.CompareTo(y.competition);
                        }
                        // For a key not named above, the comparer returns 1 for every pair instead
                        // of comparing a field.
                        return 1;
                    }
                    );
                }

                SetSource(tmp);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }
        }
        #endregion

        #region UpdateUI
        /// <summary>
        /// 更新全选框状态
        /// </summary>
        /// <param name="value">true全选，false全不选，null半选</param>
        private void SelectAll(Nullable<bool> value)
        {
            InvokeHelper.InvokeOnCheck(this.CheckBox_AllSelect,
                () =>
                {
                    // isCheck is raised only while the box is set. The Checked or Unchecked event
                    // fired by that change then reaches CheckAll or UnCheckAll, which return at
                    // once instead of changing the selection again.
                    isCheck = true;
                    this.CheckBox_AllSelect.IsChecked = value;
                    isCheck = false;
                }, System.Windows.Threading.DispatcherPriority.Normal);
        }
        #endregion

        #region 全选框事件响应
        /// <summary>
        /// 全选框通过鼠标调用
        /// 目的尽量连续的选框操作
        /// </summary>
        bool isCheck = false;
        /// <summary>
        /// 选中全选框响应
        /// 对所有信息进行全选
        /// </summary>
        private void CheckBox_AllSelect_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is reached both by clicking the box and when code sets it; in the second
                // case isCheck makes CheckAll return early.
                CheckAll();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        /// 快捷键全选响应
        /// 对所有信息进行全选
        /// </summary>
        private void EX_CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                CheckAll();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }

        }

        /// <summary>
        /// 取消全选框的选中响应
        /// 这里可能取消或者选择部分信息
        /// </summary>
        private void CheckBox_AllSelect_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moving from checked to unchecked clears every selection. A null state raises
                // Indeterminate instead, which has no handler here, so half-checking leaves the
                // rows as they are.
                UnCheckAll();
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }
        }
        #endregion
     
        #region 更新选择的值
        /// <summary>
        /// 选择所有的选项
        /// </summary>
        private void CheckAll()
        {
            try
            {
                if (isCheck == true)
                {
                    return;
                }

                // The selection is cleared first so that only the indexes set below remain, and no
                // earlier marks are left behind.
                mgHelper.ToClearSelect();

                List<KRResultView> kKRResultView = mgHelper.ToGetAllDatas();

                if (kKRResultView != null)
                {
                    // Each index from 0 to Count-1 of the helper's bound data is selected, so an
                    // empty or null list selects nothing.
                    for (int i = 0; i < kKRResultView.Count; ++i)
                    {
                        mgHelper.ToSetSelect(i);
                    }
                }

                // The grid is redrawn once after all rows are marked, not once per row.
                mgHelper.ToBindingDataUpdate();

                // The box is set to true with isCheck raised, so its Checked event does not run
                // CheckAll a second time.
                SelectAll(true);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }

        }

        /// <summary>
        /// 取消所有的选项，一般为了切换情况下使用
        /// </summary>
        private void UnCheckAll()
        {
            try
            {
                if (isCheck == true)
                {
                    return;
                }

                // When nothing is selected, there is nothing to clear, so the rebind and the box
                // update are skipped.
                if (mgHelper.ToGetSelectCount() == 0)
                {
                    return;
                }


                mgHelper.ToClearSelect();

                mgHelper.ToBindingDataUpdate();

                SelectAll(false);
            }
            catch (Exception ex)
            {
                Privonex.ExtensionKeyword.Client.Common.ExLog.Common.Print.Error(ex);
            }
        }
        #endregion

    }


}
