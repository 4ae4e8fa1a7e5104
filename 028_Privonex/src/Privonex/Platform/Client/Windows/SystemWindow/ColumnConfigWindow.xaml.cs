/*
 * Shows a dialog for editing a grid's column setup: the order of the columns, whether each is
 * shown, and a frozen-column count. InitData turns the passed ColumnSetting into MColumnItem rows
 * and shows them through a collection view sorted ascending. Rows are reordered in two ways: the
 * Up/Down buttons swap Index values, and a drag, started in PreviewMouseMove, moves items within
 * the collection while the pointer passes over another row. The frozen-count text box is checked
 * through a 200 ms DispatcherTimer that restarts on each edit. Submit builds ReturnData from the
 * rows in their shown order and sets ReturnResult before closing.
 */
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Setting;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public partial class ColumnConfigWindow : ProWindow
    {
        /// <summary>
        /// Backing list for the list box; each row's Index is its position in the sorted view.
        /// </summary>
        private ObservableCollection<MColumnItem> _columnItems = new ObservableCollection<MColumnItem>();
        private ColumnSetting _columnSetting;
        /// <summary>
        /// Used only by the default link, which rebuilds every row from this setting.
        /// </summary>
        private ColumnSetting _defaultSetting;
        /// <summary>
        /// Default view over _columnItems; its sort description decides the shown order, so
        /// changing Index alone moves nothing until Refresh is called.
        /// </summary>
        private ICollectionView _columnView;
        /// <summary>
        /// Upper and lower bounds for the frozen count; ValidateInput skips a bound whose value is
        /// -1. MinValue is left at 0.
        /// </summary>
        private int MaxValue = 999;
        private int MinValue;
        /// <summary>
        /// Set to true only by Submit, so closing the window by any other route leaves it false and
        /// ReturnData unset.
        /// </summary>
        private bool _returnResult;
        public bool ReturnResult { get => _returnResult; set => _returnResult = value; }
        private ColumnSetting _returnData;
        public ColumnSetting ReturnData { get => _returnData; set => _returnData = value; }
        /// <summary>
        /// Both settings are stored before InitData runs, because InitData reads _columnSetting to
        /// fill the list.
        /// </summary>
        public ColumnConfigWindow(ColumnSetting aColumnSetting, ColumnSetting aDefaultSetting)
        {
            _columnSetting = aColumnSetting;
            _defaultSetting = aDefaultSetting;
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Builds one row per column, with Index equal to its position, then sets up the
        /// frozen-count box, the input timer, the drag handlers, the sorted view and the buttons.
        /// </summary>
        private void InitData()
        {
            try
            {
                if (_columnSetting != null)
                {
                    int index = 0;
                    foreach (var aItem in _columnSetting.Columns)
                    {
                        MColumnItem aColumnItem = new MColumnItem();
                        // One column name is swapped for a different display name; Submit reverses
                        // this swap so the stored name is kept.
                        if (aItem.Name == ResourceStrings.StringTable.EUB6NyYlX5(6948))
                        {
                            aColumnItem.ColumnName = ResourceStrings.StringTable.EUB6NyYlX5(7020);
                        }
                        else
                        {
                            aColumnItem.ColumnName = aItem.Name;
                        }
                        aColumnItem.Show = aItem.Show;
                        aColumnItem.Index = index;
                        _columnItems.Add(aColumnItem);
                        index++;
                    }
                }
                TextBox_Num.Text = _columnSetting.Frozen.ToString();
                // A pause timer for the frozen-count box: TextChanged restarts it, so
                // ValidateInput runs once, 200 ms after the last edit.
                _inputTimer = new System.Windows.Threading.DispatcherTimer();
                _inputTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
                _inputTimer.Tick += InputTimer_Tick;
                TextBox_Num.PreviewTextInput += TextBox_Num_PreviewTextInput;
                TextBox_Num.TextChanged += TextBox_Num_TextChanged;
                TextBox_Num.PreviewKeyDown += TextBox_Num_PreviewKeyDown;
                ListBox_Column.PreviewMouseMove += ListBox_Column_PreviewMouseMove;
                ListBox_Column.DragEnter += ListBox_Column_DragEnter;
                ListBox_Column.Drop += ListBox_Column_Drop;
                ListBox_Column.SelectedIndex = 0;
                ListBox_Column.ItemsSource = _columnItems;
                // The view is taken after ItemsSource is set so that it wraps _columnItems;
                // RefreshIndexes, Up and Down all act on this view.
                _columnView = System.Windows.Data.CollectionViewSource.GetDefaultView(ListBox_Column.ItemsSource);
                _columnView.SortDescriptions.Add(new SortDescription(ResourceStrings.StringTable.EUB6NyYlX5(7030), ListSortDirection.Ascending));
                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                Button_ItemUp.Click += Button_ItemUp_Click;
                Button_ItemDown.Click += Button_ItemDown_Click;
                LinkButton_Default.Click += LinkButton_Default_Click;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(682), ex);
            }
        }
        /// <summary>
        /// The reordering itself happens in DragEnter; a drop that lands on the list only renumbers
        /// the rows so Index matches the collection order.
        /// </summary>
        private void ListBox_Column_Drop(object sender, System.Windows.DragEventArgs e)
        {
            try
            {
                System.Windows.Point aLocation = e.GetPosition(ListBox_Column);
                var result = System.Windows.Media.VisualTreeHelper.HitTest(ListBox_Column, aLocation);
                if (result == null)
                {
                    return;
                }
                RefreshIndexes();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7044), ex);
            }
        }
        /// <summary>
        /// Runs whenever the drag enters a row. It leaves the list unchanged when the pointer is
        /// over a switch, carries no MColumnItem, is not over a row, or is over the dragged row
        /// itself.
        /// </summary>
        private void ListBox_Column_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            try
            {
                System.Windows.Point aLocation = e.GetPosition(ListBox_Column);
                var result = System.Windows.Media.VisualTreeHelper.HitTest(ListBox_Column, aLocation);
                if (result == null)
                {
                    return;
                }
                // Keeps a drag over a row's switch from moving rows.
                if (FindVisualParent<Client.CustomControls.ButtonControl.SwitchButton>(result.VisualHit) != null)
                {
                    return;
                }
                var aData = e.Data.GetData(typeof(MColumnItem)) as MColumnItem;
                if (aData == null)
                {
                    return;
                }
                ListBoxItem aControl = FindVisualParent<ListBoxItem>(result.VisualHit);
                if (aControl == null)
                {
                    return;
                }
                var aItem = aControl.DataContext as MColumnItem;
                if (aItem == aData)
                {
                    return;
                }
                // The move happens here, while the drag passes over a row, so the list reorders
                // live. The insert position is read after Remove. Moving up, the target keeps its
                // position, so inserting there lands before it. Moving down, the target has
                // shifted up by one, so +1 lands after it. Example: A,B,C,D with B dragged onto D
                // gives A,C,D (D now at 2) and then B at 3, which is A,C,D,B.
                // Up/Down change only Index, so the collection is first put into the shown order.
                var aOrdered = _columnItems.OrderBy(c => c.Index).ToList();
                // Example: the collection A,B,C has Indexes 1,0,2 after an Up click, so it shows
                // B,A,C; these moves turn the collection into B,A,C, so the positions used below
                // match what is on screen.
                for (int i = 0; i < aOrdered.Count; i++)
                {
                    _columnItems.Move(_columnItems.IndexOf(aOrdered[i]), i);
                }
                // ListBox_Column.Items is the sorted view, so these indexes are the shown
                // positions.
                if (ListBox_Column.Items.IndexOf(aItem) < ListBox_Column.Items.IndexOf(aData))
                {
                    _columnItems.Remove(aData);
                    _columnItems.Insert(ListBox_Column.Items.IndexOf(aItem), aData);
                }
                else
                {
                    _columnItems.Remove(aData);
                    _columnItems.Insert(ListBox_Column.Items.IndexOf(aItem) + 1, aData);
                }
                RefreshIndexes();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7086), ex);
            }
        }
        /// <summary>
        /// Starts a drag only while the left button is held down over the row that is already
        /// selected, so a press on an unselected row selects it first and does not drag.
        /// </summary>
        private void ListBox_Column_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    System.Windows.Point aLocation = e.GetPosition(ListBox_Column);
                    var result = System.Windows.Media.VisualTreeHelper.HitTest(ListBox_Column, aLocation);
                    if (result == null)
                    {
                        return;
                    }
                    // A press on a row's switch toggles it and does not start a drag.
                    if (FindVisualParent<Client.CustomControls.ButtonControl.SwitchButton>(result.VisualHit) != null)
                    {
                        return;
                    }
                    ListBoxItem aControl = FindVisualParent<ListBoxItem>(result.VisualHit);
                    if (aControl == null)
                    {
                        return;
                    }
                    // Both lookups give the same row; this second check is the one that limits
                    // dragging to the selected item.
                    ListBoxItem aCanvasControl = FindVisualParent<ListBoxItem>(result.VisualHit);
                    if (aCanvasControl == null || aCanvasControl.DataContext != ListBox_Column.SelectedItem)
                    {
                        return;
                    }
                    DataObject aDragData = new DataObject(aCanvasControl.DataContext as MColumnItem);
                    // DoDragDrop runs a modal loop that returns when the drag ends, and DragEnter
                    // and Drop are raised on the list box while it runs.
                    DragDrop.DoDragDrop(ListBox_Column, aDragData, DragDropEffects.Move);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7138), ex);
            }
        }
        /// <summary>
        /// Walks up the visual tree from obj, testing obj itself first, and returns the first
        /// element of type T, or null when it reaches the root without a match. Errors are logged
        /// and also return null.
        /// </summary>
        public static T FindVisualParent<T>(System.Windows.DependencyObject obj) where T : class
        {
            try
            {
                while (obj != null)
                {
                    if (obj is T)
                    {
                        return obj as T;
                    }
                    obj = System.Windows.Media.VisualTreeHelper.GetParent(obj) as System.Windows.DependencyObject;
                }
                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(5810), ex);
                return null;
            }
        }
        /// <summary>
        /// Renumbers the rows 0..n-1 in collection order and then refreshes the view, so the sorted
        /// view shows the collection order. Example: after a drag gives A,C,D,B, the Indexes become
        /// 0,1,2,3 in that order.
        /// </summary>
        private void RefreshIndexes()
        {
            try
            {
                int index = 0;
                foreach (var aItem in _columnItems)
                {
                    aItem.Index = index;
                    index++;
                }
                _columnView.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(5846), ex);
            }
        }
        private System.Windows.Threading.DispatcherTimer _inputTimer;
        /// <summary>
        /// Runs ValidateInput once and then stops, so the timer fires again only after the next
        /// text change.
        /// </summary>
        private void InputTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                ValidateInput();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7204), ex);
            }
            finally
            {
                _inputTimer.Stop();
            }
        }
        /// <summary>
        /// Checks the text from the last edit that was recorded. Unparsable input loses the
        /// characters that edit added, values outside the bounds are clamped, and any other value
        /// is written back in its normal form.
        /// </summary>
        private void ValidateInput()
        {
            try
            {
                TextChangedEventArgs args = _lastTextChangedArgs;
                if (args == null)
                {
                    return;
                }
                // The caret is read before Text is replaced, because setting Text moves it.
                int aCaretIndex = TextBox_Num.CaretIndex;
                int aValue;
                if (int.TryParse(TextBox_Num.Text, out aValue) == false)
                {
                    // Example: pasting "ab" at the end of "12" gives "12ab", which fails to parse;
                    // removing 2 characters at offset 2 restores "12", and a caret of 4 moves back
                    // to 2.
                    TextChange aTextChange = args.Changes.FirstOrDefault();
                    // The handler is detached while Text is set from code, so this change does not
                    // start the timer and lead to another validation.
                    TextBox_Num.TextChanged -= TextBox_Num_TextChanged;
                    TextBox_Num.Text = TextBox_Num.Text.Remove(aTextChange.Offset, aTextChange.AddedLength);
                    TextBox_Num.TextChanged += TextBox_Num_TextChanged;
                    TextBox_Num.CaretIndex = aCaretIndex > 0 ? aCaretIndex - aTextChange.AddedLength : 0;
                }
                else if (MinValue != -1 && aValue < MinValue)
                {
                    aValue = MinValue;
                    TextBox_Num.TextChanged -= TextBox_Num_TextChanged;
                    TextBox_Num.Text = aValue.ToString();
                    TextBox_Num.TextChanged += TextBox_Num_TextChanged;
                    TextBox_Num.Select(TextBox_Num.Text.Length, 0);
                }
                else if (MaxValue != -1 && aValue > MaxValue)
                {
                    aValue = MaxValue;
                    TextBox_Num.TextChanged -= TextBox_Num_TextChanged;
                    TextBox_Num.Text = aValue.ToString();
                    TextBox_Num.TextChanged += TextBox_Num_TextChanged;
                    TextBox_Num.Select(TextBox_Num.Text.Length, 0);
                }
                else
                {
                    // Rewriting the parsed value normalizes the text, for example "007" becomes
                    // "7", so the caret is clamped to the new length.
                    TextBox_Num.TextChanged -= TextBox_Num_TextChanged;
                    TextBox_Num.Text = aValue.ToString();
                    TextBox_Num.TextChanged += TextBox_Num_TextChanged;
                    TextBox_Num.CaretIndex = Math.Min(aCaretIndex, TextBox_Num.Text.Length);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7240), ex);
            }
        }
        /// <summary>
        /// Does nothing when there is no default setting. Otherwise it replaces every row with rows
        /// built from the default setting, in the same way InitData does, and resets the frozen
        /// count.
        /// </summary>
        private void LinkButton_Default_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (_defaultSetting == null)
                {
                    return;
                }
                // Clearing the same collection keeps the existing binding, so the list empties and
                // refills in place.
                _columnItems.Clear();
                if (_defaultSetting != null)
                {
                    int aIndex = 0;
                    foreach (var aItem in _defaultSetting.Columns)
                    {
                        MColumnItem aColumnItem = new MColumnItem();
                        if (aItem.Name == ResourceStrings.StringTable.EUB6NyYlX5(6948))
                        {
                            aColumnItem.ColumnName = ResourceStrings.StringTable.EUB6NyYlX5(7020);
                        }
                        else
                        {
                            aColumnItem.ColumnName = aItem.Name;
                        }
                        aColumnItem.Show = aItem.Show;
                        aColumnItem.Index = aIndex;
                        _columnItems.Add(aColumnItem);
                        aIndex++;
                    }
                }
                ListBox_Column.SelectedIndex = 0;
                ListBox_Column.ItemsSource = _columnItems;
                _columnView = System.Windows.Data.CollectionViewSource.GetDefaultView(ListBox_Column.ItemsSource);
                _columnView.SortDescriptions.Add(new SortDescription(ResourceStrings.StringTable.EUB6NyYlX5(7030), ListSortDirection.Ascending));
                // Setting Text raises TextChanged, so the default value also goes through the
                // timed validation.
                TextBox_Num.Text = _defaultSetting.Frozen.ToString();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7276), ex);
            }
        }
        private void TextBox_Num_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            try
            {
                // Typed text that matches this pattern is blocked, because Handled=true drops the
                // input.
                var aRegex = new Regex(ResourceStrings.StringTable.EUB6NyYlX5(7328));
                e.Handled = aRegex.IsMatch(e.Text);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7350), ex);
            }
        }
        private System.Windows.Controls.TextChangedEventArgs _lastTextChangedArgs;
        /// <summary>
        /// Stores the arguments for ValidateInput to read later and restarts the timer, so a run of
        /// keystrokes produces one validation.
        /// </summary>
        private void TextBox_Num_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            _lastTextChangedArgs = e;
            if (_inputTimer.IsEnabled)
            {
                _inputTimer.Stop();
            }
            _inputTimer.Start();
        }
        /// <summary>
        /// Space is blocked here because, unlike other characters, it does not reach
        /// PreviewTextInput.
        /// </summary>
        private void TextBox_Num_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Space)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(7410), ex);
            }
        }
        /// <summary>
        /// Swaps the selected row's Index with the row directly above it. Example: selecting the
        /// row at Index 2 moves it to 1 and the row that was at 1 to 2. At the top no row has Index
        /// -1, so nothing changes.
        /// </summary>
        private void Button_ItemUp_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (ListBox_Column.SelectedItem == null)
                {
                    return;
                }
                var aConfigItem = ListBox_Column.SelectedItem as MColumnItem;
                if (aConfigItem == null)
                {
                    return;
                }
                MColumnItem aTargetItem = _columnItems.FirstOrDefault(c => c.Index == aConfigItem.Index - 1);
                if (aTargetItem != null)
                {
                    aTargetItem.Index++;
                    aConfigItem.Index--;
                }
                // Refresh re-sorts the view, so the Index swap shows on screen.
                _columnView.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(5874), ex);
            }
        }
        /// <summary>
        /// The mirror of Up: swaps with the row at Index+1, and does nothing for the last row.
        /// </summary>
        private void Button_ItemDown_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (ListBox_Column.SelectedItem == null)
                {
                    return;
                }
                var aConfigItem = ListBox_Column.SelectedItem as MColumnItem;
                if (aConfigItem == null)
                {
                    return;
                }
                MColumnItem aTargetItem = _columnItems.FirstOrDefault(c => c.Index == aConfigItem.Index + 1);
                if (aTargetItem != null)
                {
                    aConfigItem.Index++;
                    aTargetItem.Index--;
                }
                _columnView.Refresh();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(5920), ex);
            }
        }
        private void Button_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(4410), ex);
            }
        }
        /// <summary>
        /// Builds a new ColumnSetting from what is on screen. Rows are read from
        /// ListBox_Column.Items, the sorted view, so Columns follow the shown order and not the
        /// order of _columnItems.
        /// </summary>
        private void Button_Submit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ReturnData = new ColumnSetting();
                // The number comes straight from the text box, so an edit made within 200 ms of
                // clicking has not yet gone through ValidateInput.
                ReturnData.Frozen = Pro.Common.MyConvert.ToInt(TextBox_Num.Text);
                if (_columnItems != null && _columnItems.Count > 0)
                {
                    ReturnData.Columns = new List<ColumnSettingItem>();
                    foreach (MColumnItem aColumnItem in ListBox_Column.Items)
                    {
                        ColumnSettingItem aItem = new ColumnSettingItem();
                        aItem.Show = aColumnItem.Show;
                        // Turns the display name set in InitData back into the stored column name.
                        if (aColumnItem.ColumnName == ResourceStrings.StringTable.EUB6NyYlX5(7020))
                        {
                            aItem.Name = ResourceStrings.StringTable.EUB6NyYlX5(6948);
                        }
                        else
                        {
                            aItem.Name = aColumnItem.ColumnName;
                        }
                        ReturnData.Columns.Add(aItem);
                    }
                }
                // Callers read ReturnResult and ReturnData after the window closes; both are set
                // before Close is called.
                ReturnResult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(4146), ex);
            }
        }
    }
}
