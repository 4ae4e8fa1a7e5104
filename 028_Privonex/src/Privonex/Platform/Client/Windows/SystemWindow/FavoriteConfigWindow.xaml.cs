/*
 * Lets the user reorder the unpinned favorite apps held in
 * MainViewHub.AccDataSourceHolder.Favorite.DataSource and writes the new order back. InitData
 * copies the eligible shared entries into _DataSource and binds the list box through a default
 * collection view sorted by FavoriteIndex, so the display order follows FavoriteIndex and can
 * differ from _DataSource order. Drag reordering moves items inside _DataSource.
 * SyncDataSourceOrder first lines _DataSource up with the view, and ViewSourceRefresh then
 * renumbers 1..n and re-sorts. The up/down buttons instead swap FavoriteIndex with the
 * neighbouring number. Submit copies the indexes onto the shared entries, rebuilds the shared list
 * with the edited entries first, saves it, sets ReturnResult and closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Privonex.Platform.Client.Controls;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.GlobalManager;
using Privonex.Platform.Domain.Models.Window;
using Privonex.Platform.Foundation.Framework;
using Privonex.Platform.Foundation.Helpers;
using Logging;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public partial class FavoriteConfigWindow
    {
        #region 变量

        /// <summary>
        /// 变量_数据源
        /// </summary>
        ObservableCollection<MFavoriteConfigItem> _DataSource;

        /// <summary>
        /// 变量_视图数据源
        /// </summary>
        ICollectionView _ViewSource;

        /// <summary>
        /// 获取或设置 返回结果
        /// </summary>
        public bool ReturnResult { get; set; } = false;

        #endregion

        #region 构造

        /// <summary>
        /// 构造函数
        /// </summary>
        public FavoriteConfigWindow()
        {
            // The list box is bound to this same instance, so every handler below edits the
            // displayed data by changing this collection.
            _DataSource = new ObservableCollection<MFavoriteConfigItem>();
            InitializeComponent();

            // Must follow InitializeComponent, since InitData uses ListBox_Favorite and the
            // buttons created by that call.
            InitData();
        }

        #endregion

        #region 主方法

        /// <summary>
        /// 方法_初始化数据
        /// </summary>
        void InitData()
        {
            // Any exception is logged and swallowed, so a failure partway leaves the window with
            // only the items and handlers set up before it.
            try
            {
                // 常用应用配置数据
                if (MainViewHub.AccDataSourceHolder.Favorite.DataSource != null
                    && MainViewHub.AccDataSourceHolder.Favorite.DataSource.Count > 0)
                {
                    foreach (AppFavoriteItem d in MainViewHub.AccDataSourceHolder.Favorite.DataSource.ToList())
                    {
                        // Pinned entries and those without ControlData are not shown; Submit
                        // leaves them in the shared list after the edited entries.
                        if (!d.Pinned && d.ControlData != null)
                        {
                            MFavoriteConfigItem tmpConfigItem = new MFavoriteConfigItem();
                            // FavoriteIndex starts as the shared Sort value, which may have gaps;
                            // the up/down buttons need consecutive numbers (with Sort 1 and 3,
                            // pressing up on 3 finds no 2 and changes nothing) until a drag
                            // renumbers them.
                            tmpConfigItem.FavoriteIndex = d.Sort;
                            tmpConfigItem.FavoriteName = d.ControlData.AppName;
                            // Submit uses this id to find the matching shared entry again.
                            tmpConfigItem.FavoriteId = d.ControlData.AppInfo._objid;
                            tmpConfigItem.FavoriteLogo = d.ControlData.AppLogo;
                            _DataSource.Add(tmpConfigItem);
                        }
                    }
                }

                // 配置控件
                ListBox_Favorite.PreviewMouseMove += ListBox_Favorite_OnMouseMove;
                ListBox_Favorite.DragEnter += ListBox_Favorite_OnDragEnter;
                ListBox_Favorite.Drop += ListBox_Favorite_OnDrop;
                ListBox_Favorite.SelectedIndex = 0;

                // 数据源
                ListBox_Favorite.ItemsSource = _DataSource;
                // Sorting is applied to the view, not to _DataSource, so ListBox_Favorite.Items
                // gives the sorted order that the drag code relies on.
                _ViewSource = CollectionViewSource.GetDefaultView(ListBox_Favorite.ItemsSource);
                _ViewSource.SortDescriptions.Add(new SortDescription("FavoriteIndex", ListSortDirection.Ascending));

                // 事件
                Button_Submit.Click += Button_Submit_OnClick;
                Button_Cancel.Click += Button_Cancel_OnClick;
                Button_ItemUp.Click += Button_ItemUp_OnClick;
                Button_ItemDown.Click += Button_ItemDown_OnClick;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitData：", ex);
            }
        }

        #region 拖拽

        /// <summary>
        /// 方法_拖拽 - 释放
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void ListBox_Favorite_OnDrop(object sender, DragEventArgs e)
        {
            try
            {
                // A drop point that hits nothing inside the list box leaves the order untouched.
                Point point = e.GetPosition(ListBox_Favorite);
                HitTestResult result = VisualTreeHelper.HitTest(ListBox_Favorite, point);
                if (result == null)
                {
                    return;
                }

                // The item was already moved during DragEnter, so Drop only aligns and renumbers.
                // Syncing first makes the numbering follow what the user sees.
                SyncDataSourceOrder();
                ViewSourceRefresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("拖拽 Drop：", ex);
            }
        }

        /// <summary>
        /// 方法_拖拽 - 拖拽
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void ListBox_Favorite_OnDragEnter(object sender, DragEventArgs e)
        {
            try
            {
                Point point = e.GetPosition(ListBox_Favorite);
                HitTestResult result = VisualTreeHelper.HitTest(ListBox_Favorite, point);
                if (result == null)
                {
                    return;
                }

                // 是否为开关
                if (FindVisualParent<SwitchButton>(result.VisualHit) != null)
                {
                    return;
                }

                // Only drag data carrying an MFavoriteConfigItem, as built in the mouse-move
                // handler, is handled.
                MFavoriteConfigItem data = e.Data.GetData(typeof(MFavoriteConfigItem)) as MFavoriteConfigItem;
                if (data == null)
                {
                    return;
                }

                ListBoxItem item = FindVisualParent<ListBoxItem>(result.VisualHit);
                if (item == null)
                {
                    return;
                }

                MFavoriteConfigItem _item = item.DataContext as MFavoriteConfigItem;
                // Entering the dragged item's own row does nothing.
                if (_item == data)
                {
                    return;
                }

                // After syncing, view positions equal _DataSource positions, so Items.IndexOf can
                // be used as an index into _DataSource.
                SyncDataSourceOrder();
                // For example, in A,B,C,D, dragging D onto B inserts D at B's index, giving
                // A,D,B,C. Dragging A onto C removes A, finds C at 1 and inserts at 2, giving
                // B,C,A,D, so the item lands after a lower target.
                if (ListBox_Favorite.Items.IndexOf(_item) < ListBox_Favorite.Items.IndexOf(data))
                {
                    _DataSource.Remove(data);
                    _DataSource.Insert(ListBox_Favorite.Items.IndexOf(_item), data);
                }
                else
                {
                    _DataSource.Remove(data);
                    _DataSource.Insert(ListBox_Favorite.Items.IndexOf(_item) + 1, data);
                }

                // Without renumbering, the sorted view would keep placing the moved item by its
                // old FavoriteIndex, and the move would not show.
                ViewSourceRefresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("拖拽 Enter：", ex);
            }
        }

        /// <summary>
        /// 方法_拖拽 - 移动
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        void ListBox_Favorite_OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // A drag starts only while the left button is held and the pointer is over the
                // currently selected row, outside any SwitchButton.
                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                {
                    Point point = e.GetPosition(ListBox_Favorite);
                    HitTestResult result = VisualTreeHelper.HitTest(ListBox_Favorite, point);
                    if (result == null)
                    {
                        return;
                    }

                    // 是否为开关
                    if (FindVisualParent<SwitchButton>(result.VisualHit) != null)
                    {
                        return;
                    }

                    ListBoxItem item = FindVisualParent<ListBoxItem>(result.VisualHit);
                    if (item == null)
                    {
                        return;
                    }

                    ListBoxItem listBoxItem = FindVisualParent<ListBoxItem>(result.VisualHit);
                    if (listBoxItem == null || listBoxItem.DataContext != ListBox_Favorite.SelectedItem)
                    {
                        return;
                    }

                    DataObject data = new DataObject(listBoxItem.DataContext as MFavoriteConfigItem);
                    // DoDragDrop does not return until the drag ends; the DragEnter and Drop
                    // handlers on this list box run during that call.
                    DragDrop.DoDragDrop(ListBox_Favorite, data, DragDropEffects.Move);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("拖拽 Move：", ex);
            }
        }

        #endregion

        #region 工具

        /// <summary>
        /// 方法_查找父对象
        /// </summary>
        /// <param name="obj">参数 - 对象</param>
        /// <returns>返回内容 - 父对象</returns>
        public static T FindVisualParent<T>(DependencyObject obj) where T : class
        {
            try
            {
                // Walks up the visual tree, testing obj itself first, and returns the first
                // element of type T; it returns null at the root or if GetParent throws.
                while (obj != null)
                {
                    if ((obj as T) != null)
                    {
                        return obj as T;
                    }

                    obj = VisualTreeHelper.GetParent(obj);
                }

                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("FindVisualParent：", ex);
                return null;
            }
        }

        #endregion

        #region 游标索引

        /// <summary>
        /// 方法_按视图顺序同步数据源
        /// </summary>
        void SyncDataSourceOrder()
        {
            // Snapshot of the sorted view order, taken before _DataSource is changed.
            List<MFavoriteConfigItem> viewOrder = ListBox_Favorite.Items.OfType<MFavoriteConfigItem>().ToList();
            for (int i = 0; i < viewOrder.Count; i++)
            {
                // Each step puts the i-th view item at position i, so earlier positions stay
                // fixed. For example, _DataSource C,A,B with view A,B,C moves A to 0 (A,C,B), then
                // B to 1 (A,B,C), and then C is already in place.
                int oldIndex = _DataSource.IndexOf(viewOrder[i]);
                if (oldIndex != i)
                {
                    _DataSource.Move(oldIndex, i);
                }
            }
        }

        /// <summary>
        /// 方法_重新编号并刷新视图
        /// </summary>
        void ViewSourceRefresh()
        {
            try
            {
                // Numbering starts at 1; Submit continues after the edited items with
                // PinnedItems.Count + 1.
                int index = 1;

                // 处理索引
                foreach (var d in _DataSource)
                {
                    // Numbers follow _DataSource order, so the order of steps matters: callers
                    // sync _DataSource first and only then renumber.
                    d.FavoriteIndex = index;
                    index++;
                }

                // 重新排序
                _ViewSource.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ViewSourceRefresh：", ex);
            }
        }

        #endregion

        #endregion

        #region 次要方法

        #region 调整

        /// <summary>
        /// 事件_调整常用应用上移
        /// </summary>
        /// <param name="sender">参数 - 对象</param>
        /// <param name="e">参数 - 事件</param>
        void Button_ItemUp_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ListBox_Favorite.SelectedItem == null)
                {
                    return;
                }

                MFavoriteConfigItem _ConfigItem =
                    ListBox_Favorite.SelectedItem as MFavoriteConfigItem;
                if (_ConfigItem == null)
                {
                    return;
                }

                // Swaps numbers with the item numbered one lower. For example, if the selected
                // item is 3, the item at 2 becomes 3 and the selected item becomes 2. At index 1
                // no item has 0, so only the refresh runs.
                MFavoriteConfigItem item =
                    _DataSource.FirstOrDefault(c => c.FavoriteIndex == _ConfigItem.FavoriteIndex - 1);
                if (item != null)
                {
                    item.FavoriteIndex = item.FavoriteIndex + 1;
                    _ConfigItem.FavoriteIndex = _ConfigItem.FavoriteIndex - 1;
                }

                // 重新排序
                _ViewSource.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_ItemUp_OnClick：", ex);
            }
        }

        /// <summary>
        /// 事件_调整常用应用下移
        /// </summary>
        /// <param name="sender">参数 - 对象</param>
        /// <param name="e">参数 - 事件</param>
        void Button_ItemDown_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ListBox_Favorite.SelectedItem == null)
                {
                    return;
                }

                MFavoriteConfigItem _ConfigItem =
                    ListBox_Favorite.SelectedItem as MFavoriteConfigItem;
                if (_ConfigItem == null)
                {
                    return;
                }

                // Mirror of the up move: the last item has no successor number, so it stays where
                // it is.
                MFavoriteConfigItem item =
                    _DataSource.FirstOrDefault(c => c.FavoriteIndex == _ConfigItem.FavoriteIndex + 1);
                if (item != null)
                {
                    item.FavoriteIndex = item.FavoriteIndex - 1;
                    _ConfigItem.FavoriteIndex = _ConfigItem.FavoriteIndex + 1;
                }

                // 重新排序
                _ViewSource.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_ItemDown_OnClick：", ex);
            }
        }

        #endregion

        #region 关闭窗口

        /// <summary>
        /// 事件_关闭窗口
        /// </summary>
        /// <param name="sender">参数 - 对象</param>
        /// <param name="e">参数 - 事件</param>
        void Button_Cancel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing here leaves the shared list untouched, and ReturnResult stays false.
                Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("关闭窗口：", ex);
            }
        }

        #endregion

        #region 提交保存

        /// <summary>
        /// 事件_提交保存
        /// </summary>
        /// <param name="sender">参数 - 对象</param>
        /// <param name="e">参数 - 事件</param>
        void Button_Submit_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // With an empty list nothing is written or saved, but the window still reports
                // success below.
                if (_DataSource != null && _DataSource.Count > 0)
                {
                    List<AppFavoriteItem> PinnedItems = new List<AppFavoriteItem>();
                    List<AppFavoriteItem> ControlItems = new List<AppFavoriteItem>();

                    // 处理覆盖和排序数据
                    foreach (var d in ListBox_Favorite.Items)
                    {
                        MFavoriteConfigItem _ControlItem = d as MFavoriteConfigItem;
                        if (MainViewHub.AccDataSourceHolder.Favorite.DataSource != null
                            && MainViewHub.AccDataSourceHolder.Favorite.DataSource.Count > 0)
                        {
                            // Only unpinned shared entries with ControlData and AppInfo can match;
                            // an item with no match is skipped without error.
                            AppFavoriteItem tmp = MainViewHub.AccDataSourceHolder.Favorite.DataSource.FirstOrDefault(
                                c => !c.Pinned && c.ControlData != null && c.ControlData.AppInfo != null &&
                                     c.ControlData.AppInfo._objid == _ControlItem.FavoriteId);
                            if (tmp != null)
                            {
                                tmp.Sort = _ControlItem.FavoriteIndex;
                                tmp.ControlData.Sort = _ControlItem.FavoriteIndex;
                                PinnedItems.Add(tmp);
                                // Removing matched entries means the later pass sees only entries
                                // that were not shown in this window.
                                MainViewHub.AccDataSourceHolder.Favorite.DataSource.Remove(tmp);
                            }
                        }
                    }

                    // 处理原有数据的索引
                    if (MainViewHub.AccDataSourceHolder.Favorite.DataSource != null
                        && MainViewHub.AccDataSourceHolder.Favorite.DataSource.Count > 0)
                    {
                        // This copy keeps the leftover entries after the Clear below. For example,
                        // with 4 edited entries, an unpinned leftover gets Sort 5, while pinned
                        // leftovers keep their Sort.
                        ControlItems = MainViewHub.AccDataSourceHolder.Favorite.DataSource.ToList();
                        int index = PinnedItems.Count + 1;
                        foreach (AppFavoriteItem app in ControlItems)
                        {
                            // 仅针对非固定的app
                            if (!app.Pinned)
                            {
                                app.Sort = index;
                                if (app.ControlData != null)
                                {
                                    app.ControlData.Sort = index;
                                }
                                index++;
                            }
                        }
                    }

                    // 重新添加数据
                    MainViewHub.AccDataSourceHolder.Favorite.DataSource.Clear();
                    // The rebuilt order is the edited entries first, then the leftovers in their
                    // previous order.
                    MainViewHub.AccDataSourceHolder.Favorite.DataSource.AddRange(PinnedItems, NotifyCollectionChangedAction.Reset);
                    MainViewHub.AccDataSourceHolder.Favorite.DataSource.AddRange(ControlItems, NotifyCollectionChangedAction.Reset);

                    // Runs only after the shared list has been rebuilt, so the saved data holds
                    // the new order.
                    ProAppManager.SaveFavoriteData();
                }

                // If an earlier step throws, the catch skips this line, so ReturnResult stays
                // false and the window stays open, though the shared list may already be partly
                // changed.
                ReturnResult = true;
                Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("提交保存：", ex);
            }
        }

        #endregion

        #endregion
    }
}
