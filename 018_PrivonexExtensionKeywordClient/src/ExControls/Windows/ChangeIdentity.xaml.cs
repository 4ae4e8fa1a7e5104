/*
 * Shows one button per account the current user can switch to, and switches identity when one is
 * clicked. DataSource turns the cached account items, or AppGlobal.CurrentUser.Users when none are
 * passed, into UserAccountDto rows. It sorts them by role, rebuilds the button panel through
 * Reset_SetDtaSource and remembers the toggle that opened the control. Button_Click disables that
 * toggle and asks the service to switch on a background task; a continuation then replaces
 * AppGlobal.CurrentUser, refreshes permissions, notifies listeners and rewrites the saved login
 * settings. DataSource must have completed before any click, because the click handler uses the
 * stored toggle.
 */
namespace Privonex.ExtensionKeyword.Client.ExControls.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Imaging;
    using Common;
    using Privonex.ExtensionKeyword.Client.ExClasses;
    using Privonex.ExtensionKeyword.Common;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.User;
    using ExLog = Privonex.ExtensionKeyword.Client.Common.ExLog;

    /// <summary>
    /// ChangeIdentity.xaml 的交互逻辑。
    /// </summary>
    public partial class ChangeIdentity : UserControl
    {
        /// <summary>
        /// 存储的账号列表 主要包括当前用户 和子账号
        /// </summary>
        private List<UserAccountDto> dataSource;

        /// <summary>
        /// 刷新用户信息
        /// </summary>
        public Func<MUserCache, Result<MUserCache>> RefreshAccount;

        /// <summary>
        /// 标识是否是身份切换的通知
        /// </summary>
        public Action<bool> IsSwitchIdentity;

        /// <summary>
        /// 存储的账号列表  查询缓存中
        /// </summary>
        private List<MUserCacheItem> dhyDataSource;

        /// <summary>
        /// 触发此功能的按钮
        /// </summary>
        private ToggleButton toggle;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeIdentity"/> class.
        /// </summary>
        public ChangeIdentity()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载所有账号相关信息
        /// </summary>
        /// <param name="aSources">aSources</param>
        /// <param name="toggle">toggle</param>
        public void DataSource(List<MUserCacheItem> aSources, ToggleButton toggle)
        {
            try
            {
                // The list is replaced on every call, so rows from an earlier load never mix with
                // the new ones.
                this.dataSource = new List<UserAccountDto>();

                if (AppGlobal.CurrentUser.Users == null)
                {
                    // Returning here leaves the panel's existing buttons and the stored toggle
                    // unchanged, even when aSources was supplied.
                    return;
                }

                // A null aSources falls back to the accounts cached on the current user.
                if (aSources == null)
                {
                    this.dhyDataSource = AppGlobal.CurrentUser.Users;
                }
                else
                {
                    this.dhyDataSource = aSources;
                }

                foreach (var item in this.dhyDataSource)
                {
                    var data = new UserAccountDto();
                    data.Uid = item.Uid;
                    data.Role = item.Role;
                    // Any role other than Agent, General or Server still gets a button, but with no
                    // name, picture or level text.
                    switch (item.Role)
                    {
                        case UserRole.Agent:
                            data.UserName = item.AgName;
                            data.RolePic = this.Resources["RootButtonStyle"] as BitmapImage;
                            data.PayLevelName = "[付费会员]";
                            break;
                        case UserRole.General:
                            data.UserName = "普通会员";
                            data.RolePic = this.Resources["NotRootButtonStyle"] as BitmapImage;
                            data.PayLevelName = "[付费会员]";
                            break;
                        case UserRole.Server:
                            data.UserName = item.AgName;
                            data.RolePic = this.Resources["ChildButtonStyle"] as BitmapImage;
                            data.PayLevelName = "[付费会员]";
                            break;
                        default:
                            break;
                    }

                    this.dataSource.Add(data);
                }

                // Rows are ordered by the numeric value of UserRole, so the buttons appear grouped
                // by role in enum order.
                this.dataSource.Sort((x, y) => x.Role.CompareTo(y.Role));

                Reset_SetDtaSource(this.dataSource);
                // The toggle is stored only when a load gets this far; Button_Click reads it to
                // disable and later re-enable the opener.
                this.toggle = toggle;
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error(ex);
            }
        }

        /// <summary>
        /// 重置当前添加内容
        /// </summary>
        /// <param name="d">aSources</param>
        private void Reset_SetDtaSource(List<UserAccountDto> d)
        {
            try
            {
                // Clearing first makes the panel mirror d exactly. Each button carries its row as
                // DataContext, which Button_Click reads back to find the Uid to switch to.
                this.StackPanel_Content.Children.Clear();
                foreach (UserAccountDto item in d)
                {
                    Button button = new Button();
                    button.ToolTip = item.UserName;
                    button.DataContext = item;
                    button.Click += this.Button_Click;
                    this.StackPanel_Content.Children.Add(button);
                }
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("ChangeIdentity.Reset_SetDtaSource：", ex);
            }
        }

        /// <summary>
        /// 切换身份
        /// </summary>
        /// <param name="d">d</param>
        /// <param name="e">e</param>
        private void Button_Click(Object d, RoutedEventArgs e)
        {
            try
            {
                // 获取事件触发
                var button = d as Button;
                UserAccountDto selectitem = button.DataContext as UserAccountDto;
                if (selectitem == null)
                {
                    return;
                }

                //// 发送身份切换请求
                this.toggle.IsEnabled = false;
                // The toggle stays disabled until the continuation's finally block re-enables it,
                // which blocks a second switch request while one is running. The task yields null
                // both when the service reports a non-success status and when it throws; null
                // tells the continuation to skip everything except resetting the toggle.
                Task<MUserCache> task = new Task<MUserCache>(() =>
                {
                    MUserCache model = null;
                    Info info = default(Info);
                    try
                    {
                        var result = APIServiceV2.ChangeUserIdentity(selectitem.Uid, out model, out info);

                        if (result.status != ResutStatus.Success)
                        {
                            // On failure the user sees a dialog through HdImsg before the task
                            // returns null.
                            this.HdImsg("身份切换失败");
                            return null;
                        }

                        return model;
                    }
                    catch (Exception ex)
                    {
                        ExLog.Controls.Print.Error(ex);
                        return null;
                    }
                });

                task.ContinueWith((t) =>
                {
                    try
                    {
                        // Every failure path of the task ends here and leaves
                        // AppGlobal.CurrentUser untouched.
                        if (t == null || t.Result == null)
                        {
                            return;
                        }

                        // CurrentUser is replaced before the permission refresh and the
                        // UserAccountChanger callbacks run, and before the settings loop below
                        // compares against its Mobile.
                        AppGlobal.CurrentUser = t.Result;
                        MainManager.RefreshPermission(true);

                        // 变换成功时触发账号信息获取的回调
                        AppGlobal.UserAccountChanger?.Invoke();

                        var settings = Login.Manager.LoginSettingManager.LoadUserSetting();
                        if (settings != null)
                        {
                            foreach (var item2 in settings)
                            {
                                // Saved entries are matched to the new identity by comparing un
                                // with the user's mobile number case-insensitively, so "ABC" and
                                // "abc" match. Each match gets the new Uid, and the whole list is
                                // saved back even when nothing matched.
                                if (item2.un.ToLower() == AppGlobal.CurrentUser.Mobile.ToLower())
                                {
                                    item2.UserID = AppGlobal.CurrentUser.Uid;
                                }
                            }

                            Login.Manager.LoginSettingManager.SaveUserSetting(settings);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExLog.Controls.Print.Error("TraceDashboard.GetUserAccount:", ex);
                    }
                    finally
                    {
                        // Runs whether the switch succeeded, returned null or threw, so the opener
                        // always ends up unchecked and usable again. The change goes through
                        // InvokeHelper.Invoke, as HdImsg does for its dialog.
                        InvokeHelper.Invoke(this, () =>
                        {
                            this.toggle.IsChecked = false;
                            this.toggle.IsEnabled = true;
                        }, "", 0);
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error(ex);
            }
        }

        /// <summary>
        /// Shows strmsg in a notice dialog through InvokeHelper.Invoke, so it can be called from
        /// the background task in Button_Click.
        /// </summary>
        private void HdImsg(string strmsg)
        {
            InvokeHelper.Invoke(this, () =>
                 {
                     Alert.MessageDialog.Show(strmsg, "通知");
                 }, "", 0);
        }
    }
}
