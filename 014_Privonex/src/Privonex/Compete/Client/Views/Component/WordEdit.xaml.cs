/*
 * Code-behind for a form that creates or edits a keyword group: a name, domains, PC and mobile
 * device boxes, four platform boxes, a province and city region pair, and keywords entered one per
 * line. A constructor flag chooses the mode. In edit mode SetContent(long) loads an existing group
 * into the form. In new mode SetContent() restores a draft that the LostFocus handler keeps in the
 * static AddGroup, so that draft is shared by every instance. SaveGroupInfo builds an
 * MCompeteGroup_AddReq from the controls, runs the usage check and Verify, then adds or edits
 * through CompeteGateway and reports back through RefreshBack; keywords can also be imported from
 * a file on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common;
using System.Threading;
using System.IO;
using Pro.Compete.Client.Common;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Privonex.Compete.Common.CommonModel;
using Microsoft.Win32;
using Privonex.Compete.Common;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Client.ExControls.Windows.MsgDialog;
using Jw.Common;
using ClientSession;
using CompeteGroups;
using Logging;

using MyReadCSV = Pro.Common.Helper.FileHelper.MyCSVReader;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// WordEdit.xaml 的交互逻辑
    /// </summary>
    public partial class WordEdit : UserControl
    {
        /// <summary>
        /// Group being edited, set only by SetContent(long); the edit branch of SaveGroupInfo reads
        /// its GroupId, so that method must have loaded a group first or the save throws and is
        /// only logged.
        /// </summary>
        private MWordGroup _GroupData;
        /// <summary>
        /// 刷新回调
        /// </summary>
        public Action<long, MCompeteGroup_AddReq, bool> RefreshBack;
        /// <summary>
        /// 是否是新增
        /// </summary>
        public bool mIsNewAdd = false;
        /// <summary>
        /// Read once at construction: RefreshPermission later updates only the label, so the
        /// counter colouring and Verify keep comparing against this value.
        /// </summary>
        int maxCount = AppGlobal.ToolCompeteDetails.maxansyskcount;

        /// <summary>
        /// Unsaved draft of a new group, shared by all instances because it is static; LostFocus
        /// writes or clears it and SetContent() reads it back.
        /// </summary>
        private static MWordGroup AddGroup;
        /// <summary>
        /// Static flag that is distinct from the constructor parameter of the same name, which
        /// hides it inside the constructor. It starts false; once SaveGroupInfo sets it to true,
        /// LostFocus clears the draft instead of capturing one.
        /// </summary>
        private static bool IsNewAdd;
        /// <summary>
        /// True for an edit-mode control, so its LostFocus never overwrites the new-group draft
        /// with an existing group's values.
        /// </summary>
        private bool IsBind;

        public WordEdit(bool IsNewAdd)
        {
            InitializeComponent();
            TextBox_KeyWord.PreviewKeyUp += TextBox_KeyWord_PreviewKeyUp;
            Loaded += new RoutedEventHandler(WordEdit_Loaded);
            Button_Save.Click += new RoutedEventHandler(Button_Save_Click);
            Button_Save_And_Analysis.Click += new RoutedEventHandler(Button_Save_And_Analysis_Click);
            LostFocus += new RoutedEventHandler(WordEdit_LostFocus);
            CheckBox_PC.Tag = EDeviceType.Computer;
            CheckBox_MB.Tag = EDeviceType.Mobile;
            // The header shows the maximum keyword count; SetContent(long) later replaces this
            // text with the group name.
            TextBlock_GroupName.Text = "关键词（" + AppGlobal.ToolCompeteDetails.maxansyskcount + "个以内）";
            Button_Import.Click += new RoutedEventHandler(Button_Import_Click);

            // Here IsNewAdd is the parameter, not the static field.
            this.mIsNewAdd = IsNewAdd;
            // A new-group form restores any saved draft; an edit form discards the draft, and its
            // content is expected to come from SetContent(long).
            if (IsNewAdd)
            {
                IsBind = false;
                this.SetContent();
            }
            else
            {
                IsBind = true;
                AddGroup = null;
            }
            TextBlock_Keyword_Num.Text = maxCount.ToString();
            // Runs after SetContent may have changed the mobile box, so the Velsalix box's
            // visibility matches it from the start.
            CheckBox_MB_Click(null, null);
            this.RefreshPermission();
        }

        /// <summary>
        /// Captures the whole form as the new-group draft each time focus leaves the control, so a
        /// reopened new-group form can restore it through SetContent(). Edit forms, and all forms
        /// after a save has set the static flag, clear the draft instead.
        /// </summary>
        private void WordEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (WordEdit.IsNewAdd || this.IsBind)
            {
                AddGroup = null;
                return;
            }
            AddGroup = new MWordGroup();

            int RegionCode = GetCiytCode();
            AddGroup.GroupName = TextBox_GroupName.Text;
            AddGroup.DoMain = new List<string>();
            // Domains are split only on carriage returns, and empty pieces are dropped.
            List<string> UrlList = new List<string>(TextBox_DoMain.Text.Split(new string[] { "\r" }, StringSplitOptions.RemoveEmptyEntries));
            AddGroup.DoMain = UrlList;
            AddGroup.Device = new List<EDeviceType>();
            if (CheckBox_PC.IsChecked == true)
            {
                AddGroup.Device.Add(EDeviceType.Computer);
            }
            if (CheckBox_MB.IsChecked == true)
            {
                AddGroup.Device.Add(EDeviceType.Mobile);
            }
            AddGroup.Platforms = new List<EPlatform>();
            AddGroup.Regions = new List<int>();
            AddGroup.Regions.Add(RegionCode);
            if (CheckBox_Baidu.IsChecked.Value)
            {
                AddGroup.Platforms.Add(EPlatform.Baidu);
            }
            if (CheckBox_dianjing.IsChecked.Value)
            {
                AddGroup.Platforms.Add(EPlatform.Dianjing);
            }
            if (CheckBox_sougou.IsChecked.Value)
            {
                AddGroup.Platforms.Add(EPlatform.Sogou);
            }
            // Velsalix counts only while mobile is checked. Hiding its box leaves IsChecked
            // unchanged, so the state must be checked here.
            if (CheckBox_velsalix.IsChecked.Value && CheckBox_MB.IsChecked == true)
            {
                AddGroup.Platforms.Add(EPlatform.Velsalix);
            }

            // Keywords are split on Environment.NewLine with empty lines dropped, then exact,
            // case-sensitive duplicates are removed: "a", "b", "a", "A" gives "a", "b", "A".
            AddGroup.KeyWords = new List<string>(TextBox_KeyWord.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            AddGroup.KeyWords = AddGroup.KeyWords.Distinct().ToList();
        }

        /// <summary>
        /// Re-syncs the Velsalix box after SetContent(long), which is called after construction and
        /// changes the mobile box without touching that visibility.
        /// </summary>
        private void WordEdit_Loaded(object sender, RoutedEventArgs e)
        {
            CheckBox_MB_Click(null, null);
        }

        /// <summary>
        /// Velsalix is offered only for mobile, so its box follows the mobile box.
        /// </summary>
        private void CheckBox_MB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.CheckBox_MB.IsChecked == false)
                {
                    this.CheckBox_velsalix.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.CheckBox_velsalix.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {

                LogContext.GetDefaultParent().Print.Error("[CheckBox_MB_Click] " + ex.Message);
            }
        }

        private void Button_Save_And_Analysis_Click(object sender, RoutedEventArgs e)
        {
            this.SaveGroupInfo(true);
        }

        /// <summary>
        /// Recounts keywords only after keys that usually change the line count (Enter, V for
        /// paste, Space, Backspace, Z for undo); other edits leave the counter stale until one of
        /// these keys is pressed.
        /// </summary>
        private void TextBox_KeyWord_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.V || e.Key == Key.Space
                || e.Key == Key.BrowserBack || e.Key == Key.Back || e.Key == Key.Z)
            {
                // The count is taken before deduplication, so "a", "a" shows 2 here even though
                // only 1 is saved.
                List<string> lists = new List<string>(TextBox_KeyWord.Text.Trim().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                if (lists.Count > maxCount)
                {
                    // Over the limit the counter uses the form's error border colour, otherwise
                    // the normal blue.
                    TextBlock_WordCount.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                }
                else
                {
                    TextBlock_WordCount.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0099FF"));
                }
                TextBlock_WordCount.Text = lists.Count.ToString();
            }
        }

        /// <summary>
        /// The file dialog runs on the calling thread. Parsing happens on a pool thread, with the
        /// UI updates passed to InvokeHelper.Invoke for the parent window.
        /// </summary>
        private void Button_Import_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog _open = new OpenFileDialog();
            _open.DefaultExt = "csv";
            _open.Filter = "(csv;txt)|*.csv;*.txt";
            bool? showdialog = false;
            showdialog = _open.ShowDialog();
            // Work is queued even if the dialog was cancelled; the worker then does nothing but
            // still runs the finally block that hides fa_Import.
            ThreadPool.QueueUserWorkItem(p =>
            {
                try
                {
                    if (showdialog == true)
                    {
                        InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                        {
                            this.fa_Import.Visibility = Visibility.Visible;

                        });

                        string path = _open.FileName;
                        // Runs on the pool thread and returns null after a read error, which
                        // ReadCsvToList has already reported.
                        List<string> _words = this.ReadCsvToList(path);
                        InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                        {
                            if (_words != null && _words.Count > 0)
                            {
                                // Adds a separator only when existing text does not already end
                                // with a line break: "a" plus imported b and c gives "a", "b", "c"
                                // on three lines.
                                if (!string.IsNullOrEmpty(TextBox_KeyWord.Text) && !TextBox_KeyWord.Text.EndsWith(Environment.NewLine))
                                {
                                    TextBox_KeyWord.Text += Environment.NewLine;
                                }
                                TextBox_KeyWord.Text += string.Join(Environment.NewLine, _words);
                            }
                            // Same counting and colouring rule as the key-up handler, applied to
                            // the combined text.
                            List<string> lists = new List<string>(TextBox_KeyWord.Text.Trim().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                            if (lists.Count > maxCount)
                            {
                                TextBlock_WordCount.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                            }
                            else
                            {
                                TextBlock_WordCount.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0099FF"));
                            }
                            TextBlock_WordCount.Text = lists.Count.ToString();
                        });
                    }
                }
                catch (Exception ex)
                {
                    LogContext.GetDefaultParent().Print.Error(ex);
                }
                finally
                {
                    // Hides fa_Import on success, on failure and when the dialog was cancelled.
                    InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                    {
                        this.fa_Import.Visibility = Visibility.Collapsed;
                    });
                }
            });

        }

        private void Button_Save_Click(object sender, RoutedEventArgs e)
        {
            this.SaveGroupInfo(false);
        }

        /// <summary>
        /// 去掉后面的路径
        /// </summary>
        private void TextBox_DoMain_LostFocus(object sender, RoutedEventArgs e)
        {
            // A blank field is left as it is.
            if (TextBox_DoMain.Text.Trim() == "") return;
            // Entries are taken as comma-separated, each passed untrimmed through GetHostUrl with
            // false, then joined back with commas.
            string[] arr = TextBox_DoMain.Text.Trim().Split(',');
            List<string> newStr = new List<string>();
            foreach (string str in arr)
            {
                newStr.Add(Privonex.PreviewOperation.Validation.GetHostUrl(str, false));
            }

            TextBox_DoMain.Text = string.Join(",", newStr);
        }

        /// <summary>
        /// Fills the city box for the chosen province. A null city list leaves the city box
        /// unchanged.
        /// </summary>
        private void ComboBox_Region_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var t = ComboBox_Region.SelectedItem as MRegionCodeItem;
            if (t == null)
            {
                return;
            }
            var submmittedRegions = RegionManager.GetCityRegions(t.areacode.ToInt());
            if (submmittedRegions == null)
            {
                return;
            }
            if (submmittedRegions != null && submmittedRegions.Count > 0)
            {
                // A non-empty city list is shown and its first city preselected, so GetCiytCode
                // sees a city value at once.
                ComboBox_RegionCity.Visibility = Visibility.Visible;
                this.ComboBox_RegionCity.ItemsSource = submmittedRegions;
                ComboBox_RegionCity.SelectedIndex = 0;
            }
            else
            {
                // A province without cities gets a hidden placeholder item so the city box always
                // has a selection.
                ComboBox_RegionCity.ItemsSource = new List<MRegionCodeItem>() { new MRegionCodeItem() { areaname = "无" } };
                ComboBox_RegionCity.Visibility = Visibility.Hidden;
                ComboBox_RegionCity.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Binds the province list and selects the region for a stored code: a level-0 code selects
        /// that province; any other code selects its parent province, then itself as the city. An
        /// unknown code, such as the 0 a new form passes, selects AllRegionItem.
        /// </summary>
        private void BindProCityCode(int selectedcode = 0)
        {
            this.ComboBox_Region.SelectedValuePath = "areacode";
            this.ComboBox_Region.DisplayMemberPath = "areaname";

            this.ComboBox_RegionCity.SelectedValuePath = "areacode";
            this.ComboBox_RegionCity.DisplayMemberPath = "areaname";

            ComboBox_Region.ItemsSource = RegionManager.GetProRegions();

            // The handler is attached before the selection is set, so selecting a province fills
            // the city list before the city item is chosen below.
            ComboBox_Region.SelectionChanged += ComboBox_Region_SelectionChanged;

            MRegionCodeItem selectedItem = RegionManager.GetRegionItemByCode(selectedcode);
            if (selectedItem != null)
            {
                //如果选择的地区等级为0则直接是省份
                //否则则需要用户先选中省份再选择所在的市
                if (selectedItem.arealevel == 0)
                {
                    ComboBox_Region.SelectedItem = selectedItem;
                }
                else
                {
                    MRegionCodeItem hahaItem = RegionManager.GetRegionItemByCode(selectedItem.parentareacode);
                    if (hahaItem != null)
                    {
                        ComboBox_Region.SelectedItem = hahaItem;
                        // This must follow the province selection, whose handler replaces the city
                        // list and selects its first entry.
                        ComboBox_RegionCity.SelectedItem = selectedItem;
                    }
                }
            }
            else
            {
                ComboBox_Region.SelectedItem = RegionManager.AllRegionItem;
            }
        }


        /// <summary>
        /// Parameterless form of the mobile-box handler with the same rule: Velsalix is visible
        /// only while mobile is checked.
        /// </summary>
        private void CheckBox_MB_Click()
        {
            try
            {
                if (this.CheckBox_MB.IsChecked == false)
                {
                    this.CheckBox_velsalix.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.CheckBox_velsalix.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("[CheckBox_MB_Click] " + ex.Message);
            }
        }


        /// <summary>
        /// Builds the request from the controls the same way LostFocus builds the draft, then stops
        /// at the first failing gate: the usage check, then Verify. It then adds a group in new
        /// mode or edits _GroupData's group otherwise; analysis is passed to RefreshBack unchanged.
        /// </summary>
        public void SaveGroupInfo(bool analysis = false)
        {
            try
            {
                int RegionCode = GetCiytCode();
                // Sent on every save attempt, before any check; the add branch sends a second code
                // just before the add call.
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析词组, 3001000L, "");
                MCompeteGroup_AddReq postData = new MCompeteGroup_AddReq();
                postData.groupName = TextBox_GroupName.Text;
                postData.domains = new List<string>();
                List<string> UrlList = new List<string>(TextBox_DoMain.Text.Split(new string[] { "\r" }, StringSplitOptions.RemoveEmptyEntries));
                postData.domains = UrlList;

                postData.devices = new List<EDeviceType>();
                if (CheckBox_PC.IsChecked == true)
                {
                    postData.devices.Add(EDeviceType.Computer);
                }
                if (CheckBox_MB.IsChecked == true)
                {
                    postData.devices.Add(EDeviceType.Mobile);
                }
                postData.plats = new List<EPlatform>();
                postData.regions = new List<int>();
                postData.regions.Add(RegionCode);
                if (CheckBox_Baidu.IsChecked.Value)
                {
                    postData.plats.Add(EPlatform.Baidu);
                }
                if (CheckBox_dianjing.IsChecked.Value)
                {
                    postData.plats.Add(EPlatform.Dianjing);
                }
                if (CheckBox_sougou.IsChecked.Value)
                {
                    postData.plats.Add(EPlatform.Sogou);
                }
                if (CheckBox_velsalix.IsChecked.Value && CheckBox_MB.IsChecked == true)
                {
                    postData.plats.Add(EPlatform.Velsalix);
                }
                postData.keywords = new List<string>(TextBox_KeyWord.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                postData.keywords = postData.keywords.Distinct().ToList();

                // The usage check receives the deduplicated keyword count and the single region
                // code, and runs before Verify, so it also runs for forms that fail validation.
                if (!SessionManager.CheckUsageAllowed(postData.keywords.Count, RegionCode))
                {
                    return;
                }

                if (!this.Verify(postData))
                {
                    return;
                }

                if (mIsNewAdd)
                {
                    TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析词组, 2001000L, "");
                    long groupId = CompeteGateway.AddGroup(postData);
                    // Any id above -1, including 0, counts as a successful add.
                    if (groupId > -1)
                    {
                        RefreshBack?.Invoke(groupId, postData, analysis);
                    }
                }
                else
                {
                    bool bl = CompeteGateway.EditGroup(
                        new MCompeteGroup_Editor()
                        {
                            devices = postData.devices,
                            domains = postData.domains,
                            groupId = _GroupData.GroupId,
                            groupName = postData.groupName,
                            keywords = postData.keywords,
                            plats = postData.plats,
                            regions = postData.regions
                        });
                    if (bl)
                    {
                        // After a successful edit the callback runs first, then a modal "已保存" tip
                        // is shown over the main window.
                        RefreshBack?.Invoke(_GroupData.GroupId, postData, analysis);
                        ResultTip tip = new ResultTip("已保存", 1000)
                        {
                            Owner = Application.Current.MainWindow,
                            WindowStartupLocation = WindowStartupLocation.CenterOwner
                        };
                        tip.ShowDialog();
                    }
                }
                // Reached after any add or edit attempt, whether or not it succeeded, so later
                // LostFocus calls stop keeping a draft. It is not reached when a gate returns
                // early or an exception is thrown.
                WordEdit.IsNewAdd = true;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("词组保存", ex);
            }
        }

        /// <summary>
        /// Shows or clears an error on a text box and returns !Show, so callers can return the
        /// result as the validation outcome: showing an error yields false.
        /// </summary>
        private bool SetDataErrorShow(TextBox TextBox, TextBlock TextBlock_error, string Message, bool Show)
        {
            if (Show)
            {
                TextBox.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                TextBlock_error.Text = Message;
                TextBlock_error.Visibility = Visibility.Visible;
            }
            else
            {
                TextBox.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#D3E0E8"));
                TextBlock_error.Visibility = Visibility.Collapsed;
            }
            return !Show;
        }
        /// <summary>
        /// 验证是否填写
        /// </summary>
        public bool Verify(MCompeteGroup_AddReq aPostData)
        {
            {
                try
                {
                    if (string.IsNullOrEmpty(aPostData.groupName))
                    {
                        return SetDataErrorShow(TextBox_GroupName, GroupName_Error, "请输入词组名称", true);
                    }
                    // The limit counts bytes in Encoding.Default, not characters, so a character
                    // that takes two bytes there uses two of the 80.
                    if (System.Text.Encoding.Default.GetByteCount(aPostData.groupName) > 80)
                    {
                        return SetDataErrorShow(TextBox_GroupName, GroupName_Error, "词组名称长度不能大于80个字符", true);
                    }

                    SetDataErrorShow(TextBox_GroupName, GroupName_Error, "", false);

                    if (aPostData.domains == null || aPostData.domains.Count < 1)
                    {
                        TextBox_DoMain.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                        DoMain_Error.Visibility = Visibility.Visible;
                        return false;
                    }
                    else
                    {
                        DoMain_Error.Visibility = Visibility.Hidden;
                    }
                    // Missing devices or regions fail silently, with no message shown;
                    // SaveGroupInfo always adds one region, so the region check passes for its
                    // requests.
                    if (aPostData.devices == null || aPostData.devices.Count < 1)
                    {
                        return false;
                    }
                    if (aPostData.regions == null || aPostData.regions.Count < 1)
                    {
                        return false;
                    }

                    if (aPostData.plats == null || aPostData.plats.Count < 1)
                    {
                        plat_Error.Visibility = Visibility.Visible;
                        return false;
                    }
                    else
                    {
                        plat_Error.Visibility = Visibility.Hidden;
                    }

                    if (aPostData.keywords == null || aPostData.keywords.Count < 1)
                    {
                        BorderKeyWord.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                        KeyWord_error.Text = "至少输入1个关键词";
                        KeyWord_error.Visibility = Visibility.Visible;
                        return false;
                    }
                    else
                    {
                        KeyWord_error.Visibility = Visibility.Hidden;
                        BorderKeyWord.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#D3E0E8"));
                    }
                    // Counts the deduplicated list, so a pasted list whose raw count is over the
                    // limit can still pass if duplicates bring it within maxCount.
                    if (aPostData.keywords == null || aPostData.keywords.Count > maxCount)
                    {
                        BorderKeyWord.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                        KeyWord_error.Text = string.Format("请输入1-{0}个关键词", maxCount);
                        KeyWord_error.Visibility = Visibility.Visible;
                        return false;
                    }
                    else
                    {
                        BorderKeyWord.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#D3E0E8"));
                        KeyWord_error.Visibility = Visibility.Hidden;
                    }
                    // Fails if any single keyword is longer than 40 characters.
                    if (aPostData.keywords.FirstOrDefault(n => n.Length > 40) != null)
                    {
                        BorderKeyWord.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(MyConstant.FormBorderColor));
                        KeyWord_error.Text = "获取单条关键字长度不能超过40字";
                        KeyWord_error.Visibility = Visibility.Visible;
                        return false;
                    }
                    else
                    {
                        BorderKeyWord.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#D3E0E8"));
                        KeyWord_error.Visibility = Visibility.Hidden;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    LogContext.GetDefaultParent().Print.Error("词组验证 ", ex);
                    return false;
                }
            }
        }
        /// <summary>
        /// 回显信息
        /// </summary>
        public void SetContent(long groupId)
        {
            try
            {
                if (DataManager.GetGroupData(groupId, out MWordGroup mWordGroup))
                    this._GroupData = mWordGroup;
                else
                    return;
                // Both device boxes are cleared first; then Computer checks PC and any other
                // device value checks mobile.
                CheckBox_PC.IsChecked = false;
                CheckBox_MB.IsChecked = false;
                foreach (EDeviceType device in this._GroupData.Device)
                {
                    if (device == EDeviceType.Computer)
                    {
                        CheckBox_PC.IsChecked = true;
                    }
                    else
                    {
                        CheckBox_MB.IsChecked = true;
                    }
                }
                TextBox_KeyWord.Text = string.Join(Environment.NewLine, this._GroupData.KeyWords);

                CheckBox_Baidu.IsChecked = this._GroupData.Platforms.Contains(EPlatform.Baidu);
                CheckBox_dianjing.IsChecked = this._GroupData.Platforms.Contains(EPlatform.Dianjing);
                CheckBox_sougou.IsChecked = this._GroupData.Platforms.Contains(EPlatform.Sogou);
                CheckBox_velsalix.IsChecked = this._GroupData.Platforms.Contains(EPlatform.Velsalix);
                // Only the last entry of Regions is used, and 0 when the list is empty, which
                // BindProCityCode turns into AllRegionItem.
                int regionIndex = 0;
                foreach (int item in this._GroupData.Regions)
                {
                    regionIndex = item;
                }
                BindProCityCode(regionIndex);

                this.DataContext = this._GroupData;
                // Replaces the constructor's header text with the group name.
                TextBlock_GroupName.Text = this._GroupData.GroupName;
                // Shows the stored keyword count, which is not coloured against maxCount here.
                TextBlock_WordCount.Text = this._GroupData.KeyWords.Count.ToString();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 回显信息
        /// </summary>
        public void SetContent()
        {
            try
            {
                if (AddGroup == null)
                {
                    BindProCityCode(0);
                    return;
                }
                CheckBox_PC.IsChecked = false;
                CheckBox_MB.IsChecked = false;
                foreach (EDeviceType device in AddGroup.Device)
                {
                    if (device == EDeviceType.Computer)
                    {
                        CheckBox_PC.IsChecked = true;
                    }
                    else
                    {
                        CheckBox_MB.IsChecked = true;
                    }
                }
                // Unlike SetContent(long), the keyword counter is not updated here, so it shows
                // its initial value until a counted key is pressed.
                TextBox_KeyWord.Text = string.Join(Environment.NewLine, AddGroup.KeyWords);

                CheckBox_Baidu.IsChecked = AddGroup.Platforms.Contains(EPlatform.Baidu);
                CheckBox_dianjing.IsChecked = AddGroup.Platforms.Contains(EPlatform.Dianjing);
                CheckBox_sougou.IsChecked = AddGroup.Platforms.Contains(EPlatform.Sogou);
                CheckBox_velsalix.IsChecked = AddGroup.Platforms.Contains(EPlatform.Velsalix);
                int regionIndex = 0;
                foreach (int item in AddGroup.Regions)
                {
                    regionIndex = item;
                }
                BindProCityCode(regionIndex);

                this.DataContext = AddGroup;

                TextBlock_GroupName.Text = AddGroup.GroupName;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }



        /// <summary>
        /// 解析文件，获取关键词
        /// </summary>
        private List<string> ReadCsvToList(string apath)
        {
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.Default;//设置默认编码为ANSI
                // The encoding from MyTools.GetFileType replaces the default set just above.
                enc = MyTools.GetFileType(apath);
                List<string> words = new List<string>();
                MyReadCSV csv = new MyReadCSV();
                using (StreamReader sr = new StreamReader(apath, enc))
                {
                    string lineData = string.Empty;
                    lineData = sr.ReadLine();
                    string[] colnum = csv.GetReadLine(lineData);
                    if (GetHasKeywordColum(colnum, out int keyWordColumnNum))
                    {
                        // Reading stops at the first empty line, not only at end of file, so rows
                        // after a blank line are ignored.
                        while (!string.IsNullOrEmpty(lineData = sr.ReadLine()))
                        {
                            string[] alist = csv.GetReadLine(lineData);
                            // Rows too short to reach the keyword column are skipped: with header
                            // "编号,关键词" the index is 1, and a row holding only "3" has length 1 and
                            // is skipped.
                            if ((alist.Length - 1 >= keyWordColumnNum) && !string.IsNullOrEmpty(alist[keyWordColumnNum]))
                            {
                                words.Add(alist[keyWordColumnNum]);
                            }
                        }
                    }
                    else
                    {
                        // Here empty fields are kept; they become blank lines that the later
                        // keyword splits drop.
                        words.AddRange(colnum);
                        while (!string.IsNullOrEmpty(lineData = sr.ReadLine()))
                        {
                            words.AddRange(csv.GetReadLine(lineData));
                        }
                    }
                }
                return words;
            }
            catch (Exception ex)
            {
                // The message box goes through InvokeHelper because this method runs on the import
                // pool thread; returning null leaves the keyword text unchanged.
                InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                 {
                     MessageDialog.Show(ex.Message, "错误");
                 });
                LogContext.GetDefaultParent().Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Finds the first header cell that matches one of the two keyword names exactly, with no
        /// trimming; the index is -1 when none matches.
        /// </summary>
        private bool GetHasKeywordColum(string[] lineColnum, out int keyWordColumnNum)
        {
            keyWordColumnNum = -1;
            for (int i = 0; i < lineColnum.Length; i++)
            {
                if (lineColnum[i] == "关键词" || lineColnum[i] == "关键字")
                {
                    keyWordColumnNum = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the region code for the request: the city's value when it is non-zero, otherwise
        /// the province's value, except that a province value of 9999999 gives 0. With no province
        /// selected, or after any exception, it returns 0.
        /// </summary>
        private int GetCiytCode()
        {
            int RegionCode = 0;
            try
            {
                if (ComboBox_Region.SelectedItem == null || ComboBox_Region.Items.Count <= 0)
                {
                    return RegionCode;
                }
                string code = string.Empty;
                // A city value is used only if the city box is enabled, has items and has a
                // selection; otherwise the province value is used.
                if (ComboBox_RegionCity.IsEnabled && ComboBox_RegionCity.Items.Count > 0 && ComboBox_RegionCity.SelectedValue != null)
                {
                    code = ComboBox_RegionCity.SelectedValue.ToString();
                }
                if (string.IsNullOrEmpty(code))
                {
                    code = ComboBox_Region.SelectedValue.ToString();
                }
                if (string.IsNullOrEmpty(code))
                {
                    return RegionCode;
                }
                // Trace: city value 0 and province value 5 gives 5; city value 12 gives 12
                // whatever the province is.
                if ((int)ComboBox_RegionCity.SelectedValue != 0)
                {
                    return (int)ComboBox_RegionCity.SelectedValue;
                }
                else if (((int)ComboBox_Region.SelectedValue) == 9999999)
                {
                    return RegionCode;
                }
                return (int)ComboBox_Region.SelectedValue;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("获取选中的地区出错:" + ex.Message);
                return RegionCode;
            }

        }

        /// <summary>
        /// Refreshes only the displayed maximum; maxCount, used for counting and validation, keeps
        /// its value from construction.
        /// </summary>
        public void RefreshPermission()
        {
            TextBlock_Keyword_Num.Text = AppGlobal.ToolCompeteDetails.maxansyskcount.ToString();
        }
    }
}
