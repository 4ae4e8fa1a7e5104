/*
 * Lets the user reorder the configurable plugins, by drag and drop or with the Up and Down
 * buttons, and then save their order and visibility. Initialisation fills an observable collection
 * from the stored plugin settings, skipping one excluded type and any type the manager reports as
 * invalid, and numbers each kept item by PluginIndex. The ListBox shows that collection through
 * its default view sorted by PluginIndex. Every move must therefore keep PluginIndex and
 * collection order in step and then refresh the view. Submit saves the items in displayed order
 * and invokes the data-source update callback when one is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Client.Wrapper;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Setting;
using Privonex.Platform.Domain.Models.Window;
using Pro.Common;

namespace Privonex.Platform.Client.Windows.SystemWindow {
    public partial class PluginConfigWindow : ProWindow {
        #region 变量属性

        /// <summary>
        /// Backing list for the ListBox. Display order comes from the sort on PluginIndex; Up and
        /// Down also move items here, so this collection's order matches it.
        /// </summary>
        private readonly ObservableCollection<MPluginConfigItem> Itemsource =
            new ObservableCollection<MPluginConfigItem>();

        /// <summary>
        /// Default view over Itemsource that holds the PluginIndex sort. It is kept so that Refresh
        /// can be called after indexes change, because this sorted view is only re-evaluated on
        /// Refresh.
        /// </summary>
        private ICollectionView _itemssource;

        /// <summary>
        /// True only when Submit has saved the list and closed the window.
        /// </summary>
        public bool ReturnResult { get; set; }

        #endregion

        #region 构造方法

        public PluginConfigWindow() {
            InitializeComponent();
            InitPluginConfigWindow();
        }

        #endregion

        #region 窗体初始化

        private void InitPluginConfigWindow() {
            try {
                var pluginItems = PluginsManager.ListPluginSettings();
                if (pluginItems != null && pluginItems.Count > 0) {
                    // Counts only the items kept, so indexes run 0, 1, 2 without gaps even when
                    // settings are skipped. For example, settings A, excluded, B give A=0 and B=1.
                    var pluginIndex = 0;
                    foreach (var item in pluginItems) {
                        if (item.Type != EPluginType.TwitterSDK &&
                            PluginsManager.PluginConfigValid(item.Type)) {
                            var configItem = new MPluginConfigItem();
                            configItem.PluginIndex = pluginIndex;
                            configItem.PluginName = item.Type.GetAttachBinderData();
                            configItem.PluginShow = item.Show;
                            configItem.PluginType = item.Type;

                            pluginIndex++;

                            Itemsource.Add(configItem);
                        }
                    }
                }

                ListBox_Plugin.PreviewMouseMove += ListBox_Plugin_PreviewMouseMove;
                ListBox_Plugin.DragEnter += ListBox_Plugin_DragEnter;
                ListBox_Plugin.Drop += ListBox_Plugin_Drop;

                ListBox_Plugin.SelectedIndex = 0;
                ListBox_Plugin.ItemsSource = Itemsource;
                _itemssource = CollectionViewSource.GetDefaultView(ListBox_Plugin.ItemsSource);
                // Sorting by the PluginIndex property name makes the display order follow
                // PluginIndex rather than the position in the collection.
                _itemssource.SortDescriptions.Add(new SortDescription(EDefaultFileds.PluginIndex.ToString(),
                    ListSortDirection.Ascending));

                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                Button_ItemUp.Click += Button_ItemUp_Click;
                Button_ItemDown.Click += Button_ItemDown_Click;
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        #endregion

        #region 事件处理

        private void ListBox_Plugin_Drop(object sender, DragEventArgs e) {
            try {
                var currentPoint = e.GetPosition(ListBox_Plugin);
                var result = VisualTreeHelper.HitTest(ListBox_Plugin, currentPoint);
                if (result == null) {
                    return;
                }

                // The reorder already happened in DragEnter, so a drop only renumbers. A drop
                // point that hits nothing in the list changes nothing.
                SortPluginIndex();
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        private void ListBox_Plugin_DragEnter(object sender, DragEventArgs e) {
            try {
                var currentPoint = e.GetPosition(ListBox_Plugin);
                var result = VisualTreeHelper.HitTest(ListBox_Plugin, currentPoint);
                if (result == null) {
                    return;
                }

                // Entering over a SwitchButton inside a row does not reorder, so the toggle area
                // is not treated as a drop target.
                if (FindVisualParent<SwitchButton>(result.VisualHit) != null) {
                    return;
                }

                // Only data carrying an MPluginConfigItem, as produced by this window's own drag,
                // is accepted.
                var dragItem = e.Data.GetData(typeof(MPluginConfigItem)) as MPluginConfigItem;
                if (dragItem == null) {
                    return;
                }

                var container = FindVisualParent<ListBoxItem>(result.VisualHit);
                if (container == null) {
                    return;
                }

                var targetItem = container.DataContext as MPluginConfigItem;
                if (targetItem == dragItem) {
                    return;
                }

                // Reorders as soon as the dragged item enters another row, recomputing the
                // target's index after the Remove. For A,B,C at 0,1,2, dragging A onto C removes
                // A, finds C at 1 and inserts A at 2, giving B,C,A. Dragging C onto A removes C,
                // finds A at 0 and inserts C at 0, giving C,A,B. These index lookups work only
                // because the collection order matches the sorted view.
                if (ListBox_Plugin.Items.IndexOf(targetItem) < ListBox_Plugin.Items.IndexOf(dragItem)) {
                    Itemsource.Remove(dragItem);
                    Itemsource.Insert(ListBox_Plugin.Items.IndexOf(targetItem), dragItem);
                } else {
                    Itemsource.Remove(dragItem);
                    Itemsource.Insert(ListBox_Plugin.Items.IndexOf(targetItem) + 1, dragItem);
                }

                SortPluginIndex();
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }


        private void ListBox_Plugin_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            try {
                // A drag starts only while the left button is held over the row that is already
                // selected, so the first press selects the row and a later move drags it.
                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed) {
                    var currentPoint = e.GetPosition(ListBox_Plugin);
                    var result = VisualTreeHelper.HitTest(ListBox_Plugin, currentPoint);
                    if (result == null) {
                        return;
                    }

                    // Pressing on a row's SwitchButton must toggle it, not start a drag.
                    if (FindVisualParent<SwitchButton>(result.VisualHit) != null) {
                        return;
                    }

                    var container = FindVisualParent<ListBoxItem>(result.VisualHit);
                    if (container == null) {
                        return;
                    }

                    var dragItem = FindVisualParent<ListBoxItem>(result.VisualHit);
                    if (dragItem == null || dragItem.DataContext != ListBox_Plugin.SelectedItem) {
                        return;
                    }

                    var dataObject = new DataObject(dragItem.DataContext as MPluginConfigItem);
                    // DoDragDrop blocks until the drop completes or is cancelled, and the
                    // DragEnter and Drop handlers run during that call.
                    System.Windows.DragDrop.DoDragDrop(ListBox_Plugin, dataObject,
                        System.Windows.DragDropEffects.Move);
                }
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        /// <summary>
        /// Walks up the visual tree from obj and returns the nearest object of type T, including
        /// obj itself, or null at the root. If GetParent throws, the error is logged and null is
        /// returned.
        /// </summary>
        public static T FindVisualParent<T>(DependencyObject obj) where T : class {
            try {
                while (obj != null) {
                    if (obj is T) {
                        return obj as T;
                    }

                    // 得到父物体，用visualTreeHelper方法  
                    obj = VisualTreeHelper.GetParent(obj);
                }

                return null;
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
                return null;
            }
        }

        /// <summary>
        /// Renumbers each item by its position in Itemsource and then refreshes the sorted view, so
        /// the display follows the collection after a Remove and Insert.
        /// </summary>
        private void SortPluginIndex() {
            try {
                var pluginIndex = 0;
                foreach (var currItem in Itemsource) {
                    currItem.PluginIndex = pluginIndex;

                    pluginIndex++;
                }

                _itemssource.Refresh();
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        private void Button_ItemUp_Click(object sender, RoutedEventArgs e) {
            try {
                if (ListBox_Plugin.SelectedItem == null) {
                    return;
                }

                var curritem = ListBox_Plugin.SelectedItem as MPluginConfigItem;
                if (curritem == null) {
                    return;
                }

                // Up swaps PluginIndex with the item numbered one less and moves the item in
                // Itemsource to match. For example, B at 1 under A at 0 becomes B=0 and A=1, with
                // Move(1, 0). At the top no item has index -1, so nothing changes.
                var lastItem =
                    Itemsource.FirstOrDefault(s => s.PluginIndex == curritem.PluginIndex - 1);
                if (lastItem != null) {
                    lastItem.PluginIndex++;
                    curritem.PluginIndex--;
                    Itemsource.Move(Itemsource.IndexOf(curritem), Itemsource.IndexOf(lastItem));
                }

                _itemssource.Refresh();
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        private void Button_ItemDown_Click(object sender, RoutedEventArgs e) {
            try {
                if (ListBox_Plugin.SelectedItem == null) {
                    return;
                }

                var curritem = ListBox_Plugin.SelectedItem as MPluginConfigItem;
                if (curritem == null) {
                    return;
                }

                var nextItem =
                    Itemsource.FirstOrDefault(s => s.PluginIndex == curritem.PluginIndex + 1);
                if (nextItem != null) {
                    curritem.PluginIndex++;
                    nextItem.PluginIndex--;
                    // Keeps the collection order equal to the PluginIndex order, which the drag
                    // index lookups and SortPluginIndex rely on.
                    Itemsource.Move(Itemsource.IndexOf(curritem), Itemsource.IndexOf(nextItem));
                }

                _itemssource.Refresh();
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e) {
            try
            {
                this.Close();
            } catch (Exception error) //异常操作
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), error);
            }
        }

        private void Button_Submit_Click(object sender, RoutedEventArgs e) {
            try {
                // With no items nothing is saved, but the window still closes with ReturnResult
                // true.
                if (Itemsource != null && Itemsource.Count > 0) {
                    var pluginItems = new List<PluginSetting>();
                    // Reads ListBox_Plugin.Items, the sorted view, so the saved list order is the
                    // displayed order. PluginIndex itself is not written to the settings.
                    foreach (MPluginConfigItem currItem in ListBox_Plugin.Items) {
                        var item = new PluginSetting();
                        item.Show = currItem.PluginShow;
                        item.Type = currItem.PluginType;

                        pluginItems.Add(item);
                    }

                    SettingManager.SavePluginsItems(pluginItems);

                    // The callback is invoked only when UpdateDataSource is set on the current
                    // holder.
                    MainViewHub.AccDataSourceHolder.Current.UpdateDataSource?.Invoke();
                }

                ReturnResult = true;
                this.Close();
            } catch (Exception error) //异常操作
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), error);
            }
        }

        #endregion
    }
}
