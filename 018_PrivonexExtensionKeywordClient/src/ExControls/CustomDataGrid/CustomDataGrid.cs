using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Privonex.ExtensionKeyword.Client.ExControls.CustomDataGrid
{
    /// <summary>
    /// Grid that shows one page of rows at a time: MemoryGridHelper keeps every row and hands a page
    /// through GridLoadDataByPost; the outside ScrollBar picks the first row of the page. Selection
    /// is kept as row indexes in SelectIndexDic.
    /// </summary>
    public class CustomDataGrid : DataGrid
    {
        public ConcurrentDictionary<long, int> SelectIndexDic { get; set; }
        public ScrollBar MScrollBar { get; set; }
        public Action<object, object> GridCopyItem { get; set; }
        public Func<int, int, List<long>> GridGetIndexByPost { get; set; }
        public Func<int, int, ObservableCollection<object>> GridLoadDataByPost { get; set; }
        public Func<long, object> GridLoadDataByID { get; set; }
        public Action<object, bool> GridSetSelectValue { get; set; }
        public Action<string, ListSortDirection?> GridSortBindingDataIndex { get; set; }
        public Action GridSelectCountChanged { get; set; }
        public Action<int> GridDoubleClick { get; set; }
        public Action<Button, long> GridButtonClick { get; set; }
        public Action<long> GridSelectAdd { get; set; }
        public Action GridSelectClear { get; set; }
        public Action<long> GridSelectRemove { get; set; }

        private int mTotalCount;
        private int mFirstIndex;

        private int PageSize
        {
            get { return Math.Max(1, (int)(ActualHeight / Math.Max(1, double.IsNaN(RowHeight) ? 25 : RowHeight)) - 1); }
        }

        public void InitControl()
        {
            if (MScrollBar != null)
            {
                MScrollBar.Minimum = 0;
                MScrollBar.ValueChanged += (s, e) => { mFirstIndex = (int)MScrollBar.Value; LoadPage(); };
            }
            PreviewMouseWheel += (s, e) =>
            {
                if (MScrollBar != null) { MScrollBar.Value = Math.Max(0, Math.Min(MScrollBar.Maximum, MScrollBar.Value - Math.Sign(e.Delta) * 3)); }
                e.Handled = true;
            };
            SizeChanged += (s, e) => UpdateBindingScroll(mTotalCount);
            Sorting += (s, e) =>
            {
                ListSortDirection dir = e.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                e.Column.SortDirection = dir;
                GridSortBindingDataIndex?.Invoke(e.Column.SortMemberPath, dir);
                LoadPage();
                e.Handled = true;
            };
            AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler((s, e) => RowChecked(e, true)));
            AddHandler(ToggleButton.UncheckedEvent, new RoutedEventHandler((s, e) => RowChecked(e, false)));
            MouseDoubleClick += (s, e) => { if (SelectedIndex >= 0) { GridDoubleClick?.Invoke(mFirstIndex + SelectedIndex); } };
        }

        private void RowChecked(RoutedEventArgs e, bool isChecked)
        {
            DataGridRow row = ContainerFromElement(this, e.OriginalSource as DependencyObject) as DataGridRow;
            if (row == null) { return; }
            long index = mFirstIndex + row.GetIndex();
            if (isChecked) { DicIndexPosAdd(index, 0); } else { DicIndexPosRemove(index); }
        }

        public void DicIndexPosClear()
        {
            SelectIndexDic?.Clear();
            GridSelectClear?.Invoke();
            GridSelectCountChanged?.Invoke();
        }

        public void DicIndexPosAdd(long index, int pos)
        {
            if (SelectIndexDic == null) { return; }
            SelectIndexDic[index] = pos;
            GridSelectAdd?.Invoke(index);
            GridSelectCountChanged?.Invoke();
        }

        public void DicIndexPosRemove(long index)
        {
            int pos;
            if (SelectIndexDic != null && SelectIndexDic.TryRemove(index, out pos))
            {
                GridSelectRemove?.Invoke(index);
                GridSelectCountChanged?.Invoke();
            }
        }

        public void BindingDataClear()
        {
            SelectIndexDic?.Clear();
            mTotalCount = 0;
            mFirstIndex = 0;
            ItemsSource = null;
        }

        public void ParentControl_PreviewMouseMove(object sender, MouseEventArgs e)
        {
        }

        public void UpdateBindingData(int count)
        {
            mTotalCount = count;
            UpdateBindingScroll(count);
            LoadPage();
        }

        public void UpdateBindingScroll(int count)
        {
            mTotalCount = count;
            if (MScrollBar == null) { return; }
            MScrollBar.Maximum = Math.Max(0, count - PageSize);
            MScrollBar.ViewportSize = PageSize;
            if (mFirstIndex > MScrollBar.Maximum) { mFirstIndex = (int)MScrollBar.Maximum; }
        }

        private void LoadPage()
        {
            if (GridLoadDataByPost == null) { return; }
            ObservableCollection<object> page = GridLoadDataByPost(mFirstIndex, PageSize + 1);
            ItemsSource = page;
            if (GridGetIndexByPost == null || GridSetSelectValue == null || SelectIndexDic == null) { return; }
            List<long> indexes = GridGetIndexByPost(mFirstIndex, mFirstIndex + page.Count - 1);
            for (int i = 0; i < page.Count && i < indexes.Count; i++)
            {
                GridSetSelectValue(page[i], SelectIndexDic.ContainsKey(indexes[i]));
            }
        }
    }
}
