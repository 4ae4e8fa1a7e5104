using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Privonex.Compete.Client.ExControls.CustomDataGrid
{
    /// <summary>
    /// 内存分页表格：只绑定滚动条所在位置的一页数据，数据由 MemoryGridHelper 通过 Grid* 委托提供
    /// </summary>
    public class CustomDataGrid : DataGrid
    {
        public ConcurrentDictionary<long, int> SelectIndexDic { get; set; } = new ConcurrentDictionary<long, int>();
        public ScrollBar MScrollBar { get; set; }
        public Action<object, object> GridCopyItem { get; set; }
        public Func<int, int, List<long>> GridGetIndexByPost { get; set; }
        public Func<int, int, ObservableCollection<object>> GridLoadDataByPost { get; set; }
        public Func<long, object> GridLoadDataByID { get; set; }
        public Action<object, bool> GridSetSelectValue { get; set; }
        public Func<object, bool> IsFreezeItems { get; set; }
        public Action<string, ListSortDirection?> GridSortBindingDataIndex { get; set; }
        public Action GridSelectCountChanged { get; set; }
        public Action<int> GridDoubleClick { get; set; }
        public Action<Button, long> GridButtonClick { get; set; }
        public Action<long> GridSelectAdd { get; set; }
        public Action GridSelectClear { get; set; }
        public Action<long> GridSelectRemove { get; set; }

        private const int PageRows = 50;
        private int rowCount;
        private int firstIndex;

        public void InitControl()
        {
            if (MScrollBar != null)
            {
                MScrollBar.Scroll += (s, e) => LoadPage();
            }
            MouseDoubleClick += (s, e) =>
            {
                if (SelectedIndex >= 0) GridDoubleClick?.Invoke(firstIndex + SelectedIndex);
            };
            Sorting += (s, e) =>
            {
                e.Handled = true;
                var direction = e.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                GridSortBindingDataIndex?.Invoke(e.Column.SortMemberPath, direction);
                e.Column.SortDirection = direction;
                LoadPage();
            };
            SelectionChanged += (s, e) =>
            {
                GridSelectClear?.Invoke();
                SelectIndexDic.Clear();
                foreach (var item in SelectedItems)
                {
                    long index = firstIndex + Items.IndexOf(item);
                    SelectIndexDic[index] = 0;
                    GridSelectAdd?.Invoke(index);
                }
                GridSelectCountChanged?.Invoke();
            };
        }

        public void UpdateBindingData(int count, Action aCallBack)
        {
            UpdateBindingScroll(count);
            LoadPage();
            aCallBack?.Invoke();
        }

        public void UpdateBindingScroll(int count)
        {
            rowCount = count;
            if (MScrollBar != null)
            {
                MScrollBar.Maximum = Math.Max(0, count - PageRows);
                MScrollBar.ViewportSize = PageRows;
            }
        }

        public void BindingDataClear()
        {
            rowCount = 0;
            firstIndex = 0;
            ItemsSource = null;
        }

        public void DicIndexPosClear()
        {
            SelectIndexDic.Clear();
        }

        public void DicIndexPosAdd(long index, int pos)
        {
            SelectIndexDic[index] = pos;
        }

        public void ParentControl_PreviewMouseMove(object sender, MouseEventArgs e)
        {
        }

        private void LoadPage()
        {
            firstIndex = MScrollBar == null ? 0 : (int)MScrollBar.Value;
            int count = MScrollBar == null ? rowCount : Math.Min(PageRows, rowCount - firstIndex);
            ItemsSource = GridLoadDataByPost?.Invoke(firstIndex, Math.Max(0, count));
        }
    }
}
