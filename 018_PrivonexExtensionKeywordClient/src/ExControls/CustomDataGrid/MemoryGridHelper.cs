/*
 * Keeps the full data list in memory and feeds a CustomDataGrid from it, so the grid holds only a
 * row count and pulls pages, single rows and index ranges back through delegates that
 * InitControlCallback assigns. Owners load data with ToLoadBindingDataIndex, which copies every
 * item through GridCopyItem, and then refresh the grid with ToBindingDataUpdate. Selection is a
 * dictionary keyed by row position in the list, passed to the grid as its SelectIndexDic. Inserts
 * and removals shift those keys so the same items stay selected. The public callback properties
 * let the owner copy items and react to clicks, selection changes and record-count changes.
 */
using Privonex.ExtensionKeyword.Client.Common;
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Privonex.ExtensionKeyword.Client.ExControls.CustomDataGrid
{
    public class MemoryGridHelper<T> where T : class, new()
    {
        #region Property
        /// <summary>
        /// Callbacks set by the owner. GridButtonClick, GridCopyItem, GridSetSelectValue,
        /// GridSortBindingDataIndex, GridSelectAdd, GridSelectClear and GridSelectRemove are read
        /// once in InitControlCallback and handed to the grid, so they must be set before
        /// InitControl. The others are read by this class at the moment they are needed.
        /// </summary>
        public Action<Button, long> GridButtonClick { get; set; }
        public Action GridClearMateInfo { get; set; }
        /// <summary>
        /// Called as (target, source): a new T comes first and the stored item second. Loading,
        /// GridGetDataByID and GridLoadDataByPost all need it.
        /// </summary>
        public Action<object, object> GridCopyItem { get; set; }
        public Action<object> GridDoubleClick { get; set; }
        public Action<long> GridSelectAdd { get; set; }
        public Action GridSelectClear { get; set; }
        public Action<int, int> GridSelectCountChanged { get; set; }
        public Action<long> GridSelectRemove { get; set; }
        public Action<object, bool> GridSetSelectValue { get; set; }
        public Action<string, ListSortDirection?> GridSortBindingDataIndex { get; set; }
        public Action GridUpdateRecordCount { get; set; }
        #endregion
        #region Field
        /// <summary>
        /// The master list. Row positions in it are the keys of mSelectIndexDic.
        /// </summary>
        private List<T> mBindingData = new List<T>();
        /// <summary>
        /// Within this class only ToLoadBindingDataIndex locks this object.
        /// </summary>
        private object mKeyLocker = MyTools.NewGuid();
        /// <summary>
        /// Maps row position to an int value. ToGetSelectCount and the count events read its key
        /// count.
        /// </summary>
        private ConcurrentDictionary<long, int> mSelectIndexDic = new ConcurrentDictionary<long, int>();
        private CustomDataGrid mSender;
        private Control mSenderParent;
        private ScrollBar mSenderScrollBar;
        #endregion
        #region Ctor
        /// <summary>
        /// Only stores the three controls. Nothing is wired until InitControl runs.
        /// </summary>
        public MemoryGridHelper(Control aDataGridParent, CustomDataGrid aControl, ScrollBar aScrollBar)
        {
            try
            {
                //传入的CustomDataGrid宿主数据网格控件
                mSenderParent = aDataGridParent;

                mSender = aControl;

                //更换一下滚动条另外换下列表内容的滚动
                mSenderScrollBar = aScrollBar;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// Each call runs InitControlCallback again, which adds another PreviewMouseMove handler to
        /// the parent. Call it once, after the callback properties are set.
        /// </summary>
        public void InitControl()
        {
            try
            {
                InvokeHelper.InvokeOnCheck(mSender, InitControlCallback, "", 0);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 根据ID取得表格数据
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        private object GridGetDataByID(long idx)
        {
            try
            {
                // Returns a fresh T copy rather than the stored instance, and null when the index
                // is at or past Count. Example: with 5 rows, id 4 gives a copy and id 5 gives
                // null.
                int index = MyConvert.ToInt(idx);
                if (mBindingData.Count > index)
                {
                    var ret = new T();

                    GridCopyItem(ret, mBindingData[index]);

                    return ret;
                }
                return null;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
                return null;
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// List.IndexOf finds the item using T's Equals. The removed row's selection is dropped and
        /// later keys move down one. Example: selections {0,2,5}, removing row 1 gives {0,1,4}. The
        /// grid is not refreshed here.
        /// </summary>
        public void ToRemoveBindingData(T aModel)
        {
            if (mBindingData != null)
            {
                int index = mBindingData.IndexOf(aModel);
                if (index >= 0)
                {
                    mBindingData.RemoveAt(index);
                    int removed;
                    mSelectIndexDic.TryRemove(index, out removed);
                    ShiftSelectKeys(index + 1, -1);
                }
            }
        }
        /// <summary>
        /// The new item goes to the top, so every selection key moves up one. Example: {0,3}
        /// becomes {1,4}. Call ToBindingDataUpdate to show the change.
        /// </summary>
        public void ToInsertBindingData(T aModel)
        {
            if (mBindingData != null)
            {
                mBindingData.Insert(0, aModel);
                ShiftSelectKeys(0, 1);
            }
        }
        /// <summary>
        /// 清空数据
        /// 为集合减少内存占用
        /// </summary>
        public void ToBindingDataClear()
        {
            try
            {
                // Errors are also caught and logged inside BindingDataClear, so this outer catch
                // only sees exceptions thrown outside it.
                BindingDataClear();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void ToBindingDataUpdate()
        {
            try
            {
                if (mBindingData != null)
                {
                    UpdateBindingData();
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 清空所有选中的行号
        /// </summary>
        public void ToClearSelect()
        {
            try
            {
                // Clearing goes through the grid. This class does not touch mSelectIndexDic here.
                mSender.DicIndexPosClear();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 选中数量
        /// </summary>
        /// <returns></returns>
        public int ToGetSelectCount()
        {
            try
            {
                return mSelectIndexDic.Count;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
                return 0;
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when nothing is selected. Keys at or past Count
        /// are skipped. The items are the stored instances, not copies. Their order follows the
        /// dictionary's enumeration order, which ConcurrentDictionary does not guarantee to be
        /// sorted.
        /// </summary>
        public List<T> ToGetSelectedDatas()
        {
            try
            {
                List<T> ret = null;
                if (mSelectIndexDic != null && mSelectIndexDic.Count > 0)
                {
                    var indexs = mSelectIndexDic.Keys.ToList();
                    ret = new List<T>();
                    foreach (long curIndex in indexs)
                    {
                        int index = MyConvert.ToInt(curIndex);

                        if (mBindingData.Count > index)
                        {
                            var v = mBindingData[index];
                            ret.Add(v);
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Returns the live list. A reload clears this same list object before replacing the field,
        /// so a reference taken earlier ends up empty.
        /// </summary>
        public List<T> ToGetAllDatas()
        {
            return mBindingData;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="aSource"></param>
        public void ToLoadBindingDataIndex(List<T> aSource)
        {
            // If aSource is null or GridCopyItem is unset, the exception is logged here. If that
            // happens after the grid was cleared, the old mBindingData is left in place. Because
            // each item is copied, later edits to aSource items do not reach the grid. The grid
            // row count is not updated here; ToBindingDataUpdate does that.
            try
            {
                lock (mKeyLocker)
                {
                    mSender.BindingDataClear();
                    if (GridClearMateInfo != null)
                    {
                        GridClearMateInfo();
                    }

                    List<T> ret = new List<T>();
                    for (int i = 0; i < aSource.Count; i++)
                    {
                        var model = new T();
                        GridCopyItem(model, aSource[i]);
                        ret.Add(model);
                    }

                    //禁止其他线程修改数据源
                    mBindingData.Clear();
                    mBindingData = ret;
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 根据index选中一行
        /// </summary>
        public void ToSetSelect(long index)
        {
            try
            {
                // Selection is added through the grid with 0 as the second argument.
                mSender.DicIndexPosAdd(index, 0);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        #endregion
        #region InternalMethod
        /// <summary>
        /// Works in two passes: remove every affected key, then re-add each one shifted. A single
        /// pass could overwrite a key that has not moved yet. Example: with {2,3} and delta +1,
        /// moving 2 to 3 first would lose the entry at 3.
        /// </summary>
        private void ShiftSelectKeys(long from, int delta)
        {
            List<KeyValuePair<long, int>> moved = mSelectIndexDic.Where(kv => kv.Key >= from).ToList();
            int old;
            foreach (var kv in moved)
            {
                mSelectIndexDic.TryRemove(kv.Key, out old);
            }
            foreach (var kv in moved)
            {
                mSelectIndexDic[kv.Key + delta] = kv.Value;
            }
        }
        /// <summary>
        /// 清空数据
        /// 为集合减少内存占用
        /// </summary>
        private void BindingDataClear()
        {
            try
            {
                #region 清空数据

                //清空原有数据
                mBindingData.Clear();
                // The order matters for the display. The list is emptied first so the scroll
                // update and the count update that follow both see 0 rows.
                mSender.BindingDataClear();
                if (GridClearMateInfo != null)
                {
                    GridClearMateInfo();
                }
                UpdateRecordCount();
                //更新网格
                UpdateBindingData();

                // Forces a collection so the items just released are reclaimed at once rather than
                // later.
                GC.Collect();

                #endregion
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// Returns the stored instances, not copies. If curIndex+count runs past the list, GetRange
        /// throws; the exception is logged and an empty collection comes back.
        /// </summary>
        private ObservableCollection<Object> GetCreateBindingData(int curIndex, int count)
        {
            ObservableCollection<Object> ret = new ObservableCollection<Object>();
            try
            {
                //创建当前页数据
                var q = mBindingData.GetRange(curIndex, count);

                if (q != null && q.Count > 0)
                {
                    foreach (var c in q)
                    {
                        ret.Add(c);
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
            return ret;
        }
        /// <summary>
        /// Subscribed to the parent control in InitControlCallback, so mouse moves over the parent
        /// reach the grid.
        /// </summary>
        private void GridScrollViewerItem_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                mSender.ParentControl_PreviewMouseMove(sender, e);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 更新网格数据及选中数量
        /// </summary>
        private void UpdateBindingData()
        {
            try
            {
                // Afterwards GridSelectCountChanged, if set, receives (selected, total), for
                // example (2, 10).
                mSender.UpdateBindingData(mBindingData.Count);
                int totalCount = mBindingData.Count;
                int selectCount = mSelectIndexDic.Count;
                GridSelectCountChanged?.Invoke(selectCount, totalCount);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 更新左下角数据条数显示
        /// </summary>
        private void UpdateRecordCount()
        {
            try
            {
                //重新计算纵坐标偏移量
                mSender.UpdateBindingScroll(mBindingData.Count);
                // The owner is notified only after the grid has recomputed its scroll range for
                // the new Count.
                if (GridUpdateRecordCount != null)
                {
                    GridUpdateRecordCount();
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        private void GridDoubleClick_Cmd(int curIndex)
        {
            try
            {
                if (GridDoubleClick != null)
                {
                    // Passes the stored item, not a copy, to GridDoubleClick. An index past the
                    // end raises nothing. GridDoubleClick is read at call time, so it can be set
                    // after InitControl.
                    var ret = GetCreateBindingData(curIndex, 1);
                    if (ret != null && ret.Count > 0)
                    {
                        GridDoubleClick(ret[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// Both ends are included: (3,5) gives [3,4,5]. If startIndex is greater than endIndex, the
        /// list is empty.
        /// </summary>
        private List<long> CreateIndexList(int startIndex, int endIndex)
        {
            try
            {
                List<long> ret = new List<long>();
                for (int i = startIndex; i <= endIndex; i++)
                {
                    ret.Add(i);
                }
                return ret;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
                return new List<long>();
            }
        }
        /// <summary>
        /// 选中数量改变
        /// </summary>
        private void GridSelectCountChanged_CmdCD()
        {
            try
            {
                int curCount = mSelectIndexDic.Count;
                int totalCount = mBindingData.Count;
                // Reports counts in the same (selected, total) order that UpdateBindingData uses.
                GridSelectCountChanged(curCount, totalCount);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }
        /// <summary>
        /// 加载一批数据到网格
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private ObservableCollection<Object> GridLoadDataByPost(int startIndex, int count)
        {
            ObservableCollection<Object> ret = new ObservableCollection<Object>();
            try
            {
                // Positions past Count are skipped, so a short final page is smaller. Example:
                // with Count 10, (8,5) returns copies of rows 8 and 9.
                for (int i = startIndex; i < startIndex + count; i++)
                {
                    //创建当前页数据
                    if (mBindingData.Count > i)
                    {
                        var item = new T();

                        GridCopyItem(item, mBindingData[i]);
                        ret.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("!GetCreateBindingData", ex);
            }
            return ret;
        }
        /// <summary>
        /// 初始化表格控件
        /// </summary>
        private void InitControlCallback()
        {
            mSenderParent.PreviewMouseMove += GridScrollViewerItem_PreviewMouseMove;
            // The grid's SelectIndexDic and MScrollBar are assigned before mSender.InitControl()
            // runs. The delegate assignments that follow copy the values current at this moment.
            mSender.SelectIndexDic = mSelectIndexDic;
            mSender.MScrollBar = mSenderScrollBar;
            mSender.InitControl();
            mSender.GridCopyItem = this.GridCopyItem;
            mSender.GridGetIndexByPost = CreateIndexList;
            mSender.GridLoadDataByPost = GridLoadDataByPost;
            mSender.GridLoadDataByID = GridGetDataByID;
            mSender.GridSetSelectValue = this.GridSetSelectValue;
            mSender.GridSortBindingDataIndex = this.GridSortBindingDataIndex;
            mSender.GridSelectCountChanged = this.GridSelectCountChanged_CmdCD;
            mSender.GridDoubleClick = this.GridDoubleClick_Cmd;
            mSender.GridButtonClick = this.GridButtonClick;
            mSender.GridSelectAdd = this.GridSelectAdd;
            mSender.GridSelectClear = this.GridSelectClear;
            mSender.GridSelectRemove = this.GridSelectRemove;
        }
        #endregion
    }
}
