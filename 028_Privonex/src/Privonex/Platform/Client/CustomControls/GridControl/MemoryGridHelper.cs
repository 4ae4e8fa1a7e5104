using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Privonex.Platform.Domain.Common;

namespace Privonex.Platform.Client.CustomControls.GridControl
{
    /// <summary>
    /// 表格行全在内存：按页面给的顺序装入、按行号记选中，排序交回页面（GridSortBindingDataIndex）
    /// </summary>
    public class MemoryGridHelper<T> where T : class, new()
    {
        public Action<object, object> GridCopyItem { get; set; }
        public Action<int, int> GridSelectCountChanged { get; set; }
        public Action<object, bool> GridSetSelectValue { get; set; }
        public Action<string, ListSortDirection?> GridSortBindingDataIndex { get; set; }
        /// <summary>Called after the rows are cleared (the agent pickers reset their record count there).</summary>
        public Action GridClearMateInfo { get; set; }

        private readonly object mKeyLocker = new object();
        private List<T> mBindingData = new List<T>();
        private readonly HashSet<long> mSelectIndex = new HashSet<long>();
        private readonly ObservableCollection<T> mViewData = new ObservableCollection<T>();
        private readonly Control mSenderParent;
        private readonly CustomDataGrid mSender;
        private readonly ScrollBar mSenderScrollBar;

        public MemoryGridHelper(Control aDataGridParent, CustomDataGrid aControl, ScrollBar aScrollBar)
        {
            mSenderParent = aDataGridParent;
            mSender = aControl;
            mSenderScrollBar = aScrollBar;
        }

        public void InitControl()
        {
            InvokeHelper.InvokeOnCheck(mSender, () =>
            {
                mSender.ItemsSource = mViewData;
                mSender.Sorting += (s, e) =>
                {
                    // 排序由页面按整表数据做
                    e.Handled = true;
                    var dir = e.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    e.Column.SortDirection = dir;
                    GridSortBindingDataIndex?.Invoke(e.Column.SortMemberPath, dir);
                };
                // 用户点选行：记入选中行号
                mSender.SelectionChanged += (s, e) =>
                {
                    if (mUpdating) return;
                    foreach (T item in e.AddedItems.OfType<T>()) SetSelect(item, true);
                    foreach (T item in e.RemovedItems.OfType<T>()) SetSelect(item, false);
                    GridSelectCountChanged?.Invoke(mViewData.Count, ToGetSelectCount());
                };
            }, "MemoryGridHelper.InitControl", 0);
        }

        private bool mUpdating;

        private void SetSelect(T aItem, bool aSelect)
        {
            lock (mKeyLocker)
            {
                var index = mBindingData.IndexOf(aItem);
                if (index < 0) return;
                if (aSelect) mSelectIndex.Add(index); else mSelectIndex.Remove(index);
            }
            GridSetSelectValue?.Invoke(aItem, aSelect);
        }

        public void ToBindingDataClear()
        {
            lock (mKeyLocker) mBindingData = new List<T>();
            GridClearMateInfo?.Invoke();
        }

        public void ToLoadBindingDataIndex(List<T> aSource)
        {
            lock (mKeyLocker) mBindingData = aSource == null ? new List<T>() : aSource.ToList();
        }

        /// <summary>
        /// 把内存行与选中状态刷到表格上
        /// </summary>
        public void ToBindingDataUpdate()
        {
            InvokeHelper.InvokeOnCheck(mSender, () =>
            {
                List<T> rows;
                lock (mKeyLocker) rows = mBindingData.ToList();
                mUpdating = true;
                mViewData.Clear();
                for (int i = 0; i < rows.Count; i++)
                {
                    GridSetSelectValue?.Invoke(rows[i], mSelectIndex.Contains(i));
                    mViewData.Add(rows[i]);
                }
                mUpdating = false;
                GridSelectCountChanged?.Invoke(rows.Count, ToGetSelectCount());
            }, "MemoryGridHelper.ToBindingDataUpdate", 0);
        }

        /// <summary>The agent pickers' form: rows and selection are always pushed, as ToBindingDataUpdate() does.</summary>
        public void ToBindingDataUpdate(bool aForce)
        {
            ToBindingDataUpdate();
        }

        public void ToClearSelect()
        {
            lock (mKeyLocker) mSelectIndex.Clear();
        }

        public void ToSetSelect(long index)
        {
            lock (mKeyLocker) if (index >= 0 && index < mBindingData.Count) mSelectIndex.Add(index);
        }

        /// <summary>
        /// 按行号选中多行（行号为刚装入的顺序）
        /// </summary>
        public void ToSetSelectIndexes(List<int> aIndexes)
        {
            foreach (var index in aIndexes) ToSetSelect(index);
        }

        public int ToGetSelectCount()
        {
            lock (mKeyLocker) return mSelectIndex.Count;
        }

        public List<T> ToGetSelectedDatas()
        {
            lock (mKeyLocker) return mSelectIndex.OrderBy(i => i).Select(i => mBindingData[(int)i]).ToList();
        }

        public List<T> ToGetAllDatas()
        {
            lock (mKeyLocker) return mBindingData.ToList();
        }
    }
}
