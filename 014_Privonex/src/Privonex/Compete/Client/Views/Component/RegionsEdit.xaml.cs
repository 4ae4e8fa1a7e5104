/*
 * Lets the user pick regions in a popup window. A root "全国" check box (code -99) sits above one
 * check box per area from RegionManager.GetContryArea, and each box's Tag holds its area code.
 * Three maps tie the pieces together: DicEdit finds the RegionEditModel for a code, CheckBoxCache
 * finds its check box, and PopupCache finds a popup to show while hovering. Checking or unchecking
 * a box pushes the state down to the child boxes and, through ChangeBack, up to the ancestors, so
 * model and boxes stay in step. OK turns the root's tri-state into ReturnData, which callers read
 * with GetRegions together with ReturnResult.
 */
using Privonex.Compete.Client.ExControls.Windows;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonModel;
using log4net.Repository.Hierarchy;
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// RegionsEdit.xaml 的交互逻辑
    /// </summary>
    public partial class RegionsEdit : PopupWindow
    {


        /// <summary>
        /// Result read through GetRegions. It starts as an empty list, holds just 0 when every
        /// region is chosen, holds a sorted code list for a partial choice, and is null when
        /// nothing was collected.
        /// </summary>
        public List<long> ReturnData = new List<long>();

        /// <summary>
        /// Becomes true only when OK is pressed; Cancel and any other way of closing leave it
        /// false.
        /// </summary>
        public bool ReturnResult = false;

        /// <summary>
        /// Maps an area code to its check box, with the root box stored under -99. The
        /// Checked/Unchecked handlers use it to reach child and parent boxes.
        /// </summary>
        private ConcurrentDictionary<long, CheckBox> CheckBoxCache = new ConcurrentDictionary<long, CheckBox>();

        /// <summary>
        /// Code of the popup currently open, or 0 when none; only positive codes are treated as an
        /// open popup.
        /// </summary>
        private long CurrectPopupId = 0;

        /// <summary>
        /// A fresh GUID string, used as the lock object in the Closing and window mouse-move close
        /// paths.
        /// </summary>
        private string LockForPopup = Pro.Common.MyTools.NewGuid();

        /// <summary>
        /// Popups keyed by area code; the hover handlers look them up to open one and close the
        /// previous one.
        /// </summary>
        private ConcurrentDictionary<long, Popup> PopupCache = new ConcurrentDictionary<long, Popup>();

        /// <summary>
        /// Root of the model tree; BtnSure_Click reads its tri-state IsChecked to build the result.
        /// </summary>
        private RegionEditModel RootEdit;

        /// <summary>
        /// Maps an area code to its model node, including the root at -99, so a box's Tag can be
        /// mapped back to its node.
        /// </summary>
        private ConcurrentDictionary<long, RegionEditModel> DicEdit = new ConcurrentDictionary<long, RegionEditModel>();


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aRegions"></param>
        public RegionsEdit(List<long> aRegions)
        {
            try
            {
                InitializeComponent();

                ReInit(aRegions);
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        private void ReInit(List<long> aRegions)
        {
            // Handlers are attached before init_RegionList and Init run, so the check marks Init
            // sets raise Checked and update the model tree. Init also depends on the boxes that
            // init_RegionList puts into CheckBoxCache.
            Action action = new Action(() =>
            {

                btnCancle.Click += BtnCancle_Click;
                btnSure.Click += BtnSure_Click;

                MouseMove += checkBoxArea_MouseMove;
                Closing += RegionsEdit_Closing;

                // The root box shares the area handlers, so checking it cascades to every area box
                // through DicEdit[-99].Child.
                checkBox_All.Checked += CheckBoxProvince_Checked;
                checkBox_All.Unchecked += CheckBoxProvince_Unchecked;

                init_RegionList();

                Init(aRegions);
            });

            // The whole setup is passed to InvokeHelper.Invoke with this window instead of running
            // inline.
            InvokeHelper.Invoke(this, action);
        }
        /// <summary>
        /// Collects codes under a node. A fully checked child adds its own code, an indeterminate
        /// (null) child is searched recursively, and an unchecked child adds nothing. A null node,
        /// or one with no children, returns null rather than an empty list. Example: children A
        /// true, C false, and B null with grandchildren B1 true and B2 false, give [A, B1].
        /// </summary>
        private List<long> GetChecked(RegionEditModel item)
        {
            List<long> aRegion = new List<long>();
            try
            {
                if (item == null || item.Child == null || item.Child.Count == 0) { return null;  }

                foreach (var itemChild in item.Child)
                {
                    if (true == itemChild.IsChecked)
                    {
                        aRegion.Add(itemChild.Areacode);
                    }
                    else if (null == itemChild.IsChecked)
                    {
                        List<long> aReturn = new List<long>();
                        aReturn = GetChecked(itemChild);
                        if (aReturn != null && aReturn.Count > 0)
                        {
                            aRegion.AddRange(aReturn);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
            return aRegion;
        }

        /// <summary>
        /// Builds a two-level model tree and the matching check boxes. Area nodes get an empty
        /// Child list, so DicEdit and CheckBoxCache hold the root plus one entry per area.
        /// </summary>
        private void init_RegionList()
        {
            try
            {
                var aRegions = RegionManager.AllRegionList;

                // -99 is the code for the whole-country root, and the root is stored under that
                // key in DicEdit and CheckBoxCache.
                var item1st = new RegionEditModel() { Areaname = "全国", Areacode = -99, Parent = null, Child = new List<RegionEditModel>() };

                RootEdit = item1st;

                DicEdit[item1st.Areacode] = item1st;

                this.checkBox_All.Tag = item1st.Areacode;
                this.checkBox_All.Content = item1st.Areaname;
                this.CheckBoxCache[item1st.Areacode] = this.checkBox_All;



                var aArea = RegionManager.GetContryArea();

                foreach (var itemArae in aArea)
                {
                    var item1 = new RegionEditModel() { Areaname = itemArae.Area.areaname, Areacode = itemArae.Area.areacode, Parent = item1st, Child = new List<RegionEditModel>() };

                    item1st.Child.Add(item1);

                    DicEdit[item1.Areacode] = item1;

                    var stackCheckBoxWithPopup = new StackPanel();
                    stackCheckBoxWithPopup.Orientation = Orientation.Horizontal;

                    // Tag carries the area code, which the handlers read back with
                    // MyConvert.ToLong. The box is cached so parent and child updates can reach
                    // it.
                    var checkBoxProvince = new CheckBox();
                    checkBoxProvince.Content = item1.Areaname;
                    checkBoxProvince.Tag = item1.Areacode;
                    checkBoxProvince.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    checkBoxProvince.Margin = new Thickness(10);
                    checkBoxProvince.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    checkBoxProvince.FontWeight = FontWeights.Bold;
                    checkBoxProvince.Checked += CheckBoxProvince_Checked;
                    checkBoxProvince.Unchecked += CheckBoxProvince_Unchecked;
                    this.CheckBoxCache[item1.Areacode] = checkBoxProvince;

                    stackCheckBoxWithPopup.Children.Add(checkBoxProvince);

                    // A grid of two auto rows and four auto columns goes beside the area box in a
                    // horizontal panel and is added empty.
                    var gridCity = new Grid();
                    gridCity.RowDefinitions.Add(new RowDefinition() { Height = System.Windows.GridLength.Auto, });
                    gridCity.RowDefinitions.Add(new RowDefinition() { Height = System.Windows.GridLength.Auto, });

                    gridCity.ColumnDefinitions.Add(new ColumnDefinition() { Width = System.Windows.GridLength.Auto, });
                    gridCity.ColumnDefinitions.Add(new ColumnDefinition() { Width = System.Windows.GridLength.Auto, });
                    gridCity.ColumnDefinitions.Add(new ColumnDefinition() { Width = System.Windows.GridLength.Auto, });
                    gridCity.ColumnDefinitions.Add(new ColumnDefinition() { Width = System.Windows.GridLength.Auto, });

                    stackCheckBoxWithPopup.Children.Add(gridCity);

                    this.StackPanel_Container.Children.Add(stackCheckBoxWithPopup);
                }
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }

        }

        /// <summary>
        /// Applies the starting selection. Null or empty leaves everything unchecked, a single 0
        /// checks the whole country, and other codes check their own boxes; codes without a box are
        /// skipped. Setting IsChecked raises the Checked handler, which brings the model and the
        /// ancestors into line.
        /// </summary>
        private void Init(List<long> aRegions)
        {
            try
            {
                if (aRegions == null || aRegions.Count < 1) { return; }


                if (aRegions.Count == 1 && aRegions[0] == 0)
                {
                    this.checkBox_All.IsChecked = true;
                }
                else
                {
                    foreach (long iRegion in aRegions)
                    {
                        if (CheckBoxCache.ContainsKey(iRegion))
                        {
                            CheckBoxCache[iRegion].IsChecked = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// Switches the open popup to the one keyed by the sender's Tag. It closes the current
        /// popup if cached, opens the new one if cached, and records the code. Non-positive codes
        /// and repeats of the current code do nothing. A sender that is not a Popup leaves popup
        /// null, and the resulting exception is logged.
        /// </summary>
        private void MakeATouchPopup(object sender, MouseEventArgs e)
        {
            try
            {
                lock (this)
                {
                    var popup = sender as Popup;
                    if (popup.Tag != null)
                    {
                        var idPopup = Pro.Common.MyConvert.ToLong(popup.Tag);
                        if (idPopup > 0)
                        {
                            if (CurrectPopupId != idPopup)
                            {
                                if (CurrectPopupId > 0 && PopupCache.ContainsKey(CurrectPopupId))
                                {
                                    PopupCache[CurrectPopupId].IsOpen = false;
                                }

                                if (PopupCache.ContainsKey(idPopup))
                                {
                                    PopupCache[idPopup].IsOpen = true;
                                }

                                CurrectPopupId = idPopup;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// ReturnData is left untouched, so GetRegions returns whatever it already held.
        /// </summary>
        private void BtnCancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReturnResult = false;

                this.Close();

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }

        }

        private void BtnSure_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReturnResult = true;

                List<long> arrCheck = new List<long>();

                // A fully checked root appends 0, the same whole-country marker that Init accepts.
                if (true == RootEdit.IsChecked)
                {
                    ReturnData.Add(0);
                }
                else if (false == RootEdit.IsChecked)
                {
                    // Nothing checked gives null rather than an empty list.
                    ReturnData = null;
                }
                else
                {
                    // Partial selection: ReturnData stays null unless GetChecked finds codes under
                    // the top-level areas. Any codes found are sorted ascending before being
                    // stored.
                    ReturnData = null;

                    foreach (RegionEditModel item1 in RootEdit.Child)
                    {
                        List<long> aReturn = new List<long>();
                        aReturn = GetChecked(item1);
                        if (aReturn != null && aReturn.Count > 0)
                        {
                            arrCheck.AddRange(aReturn);
                        }
                    }

                    if (arrCheck != null && arrCheck.Count > 0)
                    {
                        arrCheck.Sort();
                        ReturnData = arrCheck;
                    }

                }

                this.Close();

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// Performs the same popup switch as MakeATouchPopup, but expects a CheckBox sender and
        /// reads the area code from the box's Tag.
        /// </summary>
        private void RegionsEdit_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lock (this)
                {
                    var popup = sender as CheckBox;
                    if (popup.Tag != null)
                    {
                        var idPopup = Pro.Common.MyConvert.ToLong(popup.Tag);
                        if (idPopup > 0)
                        {
                            if (CurrectPopupId != idPopup)
                            {
                                if (CurrectPopupId > 0 && PopupCache.ContainsKey(CurrectPopupId))
                                {
                                    PopupCache[CurrectPopupId].IsOpen = false;
                                }

                                if (PopupCache.ContainsKey(idPopup))
                                {
                                    PopupCache[idPopup].IsOpen = true;
                                }

                                CurrectPopupId = idPopup;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// Closes any open popup and resets CurrectPopupId to 0 as the window closes.
        /// </summary>
        private void RegionsEdit_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                lock (LockForPopup)
                {
                    if (CurrectPopupId > 0 && PopupCache.ContainsKey(CurrectPopupId))
                    {
                        PopupCache[CurrectPopupId].IsOpen = false;
                        CurrectPopupId = 0;
                    }

                }
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }


        /// <summary>
        /// Window-wide handler that closes the open popup when the pointer is not on an area box.
        /// The nearest CheckBox under the mouse keeps the popup open only if it has both Content
        /// and Tag, as the root and area boxes do. Any other CheckBox, or none at all, closes it.
        /// </summary>
        private void checkBoxArea_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                bool isDownPopup = false;

                var element = GetElementUnderMouse<CheckBox>();
                if (element != null)
                {
                    if (element.Content != null && element.Tag != null)
                    {
                        isDownPopup = false;
                    }
                    else
                    {
                        isDownPopup = true;
                    }
                }
                else
                {
                    isDownPopup = true;
                }

                lock (LockForPopup)
                {
                    if (isDownPopup)
                    {
                        if (CurrectPopupId > 0 && PopupCache.ContainsKey(CurrectPopupId))
                        {
                            PopupCache[CurrectPopupId].IsOpen = false;
                            CurrectPopupId = 0;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// Marks the node checked and checks each child box; each child's own Checked handler then
        /// updates that child. After that, ChangeBack recomputes the ancestors. A child missing
        /// from CheckBoxCache throws, and the exception is logged.
        /// </summary>
        private void CheckBoxProvince_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // A code without a node in DicEdit is ignored.
                var code = Pro.Common.MyConvert.ToLong((sender as CheckBox).Tag);

                if (DicEdit.ContainsKey(code))
                {
                    var item = DicEdit[code];

                    item.IsChecked = true;
                    if (item.Child != null)
                    {

                        foreach (var child in item.Child)
                        {
                            CheckBoxCache[child.Areacode].IsChecked = true;
                        }
                    }

                    if (item.Parent != null)
                    {
                        var itemPaA = item.Parent;
                        ChangeBack(itemPaA, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }

        }

        /// <summary>
        /// Mirror of the Checked handler with false. Unchecking a child box raises that child's
        /// Unchecked handler, so the clear spreads down the tree.
        /// </summary>
        private void CheckBoxProvince_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                var code = Pro.Common.MyConvert.ToLong((sender as CheckBox).Tag);

                if (DicEdit.ContainsKey(code))
                {
                    var item = DicEdit[code];

                    item.IsChecked = false;
                    if (item.Child != null)
                    {

                        foreach (var child in item.Child)
                        {
                            CheckBoxCache[child.Areacode].IsChecked = false;
                        }
                    }

                    if (item.Parent != null)
                    {
                        var itemPaA = item.Parent;
                        ChangeBack(itemPaA, false);
                    }

                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }

        }

        /// <summary>
        /// Recomputes a parent from its children's model values, then repeats for each ancestor. If
        /// every child equals v, the parent box is set to v, and its Checked or Unchecked handler
        /// updates the model. Otherwise the box and model become null, set directly because a box
        /// turning null raises Indeterminate rather than Checked or Unchecked. Example: with areas
        /// A and B and B already true, checking A makes all children true, so the root is checked.
        /// Unchecking A then gives a mismatch, and the root turns indeterminate.
        /// </summary>
        private void ChangeBack(RegionEditModel parent, bool v)
        {

            try
            {

                var isAllEqual = true;

                foreach (var child in parent.Child)
                {
                    if (child.IsChecked != v)
                    {
                        isAllEqual = false;
                        break;
                    }
                }

                var check_item = CheckBoxCache[parent.Areacode];

                if (isAllEqual)
                {
                    // The box is only changed when it differs, so no redundant event is raised.
                    if(check_item.IsChecked != v)
                    {
                        check_item.IsChecked = v;
                    }
                }
                else
                {
                    if(check_item.IsChecked != null)
                    {
                        check_item.IsChecked = null;

                        parent.IsChecked = null;
                    }
                    
                }

                if (parent.Parent != null)
                {
                    // Passes the same v upward, so each ancestor is rechecked against the new
                    // value.
                    ChangeBack(parent.Parent, v);
                }

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }


        }

        /// <summary>
        /// Walks up the visual tree from element and returns the first element of type T, which may
        /// be element itself. Returns null for a null start, when an ancestor is not a UIElement,
        /// or when the root is reached without a match.
        /// </summary>
        public static T FindVisualParent<T>(UIElement element) where T : UIElement
        {

            try
            {
                UIElement parent = element;
                while (parent != null)
                {
                    var correctlyTyped = parent as T;

                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }

                    parent = VisualTreeHelper.GetParent(parent) as UIElement;
                }
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error(ex);
            }
            

            return null;
        }


        /// <summary>
        /// Mouse.DirectlyOver can be a non-UIElement such as a content element; the cast then
        /// yields null, and so does the result.
        /// </summary>
        public static T GetElementUnderMouse<T>() where T : UIElement
        {
            var element = System.Windows.Input.Mouse.DirectlyOver as UIElement;
            return FindVisualParent<T>(element);
        }

        /// <summary>
        /// Read after the window closes, alongside ReturnResult.
        /// </summary>
        public List<long> GetRegions()
        {
            return ReturnData;
        }

    }
}
