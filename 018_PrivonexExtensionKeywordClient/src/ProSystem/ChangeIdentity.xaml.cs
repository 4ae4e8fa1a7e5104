/*
 * Shows one button per cached user identity and switches the active identity when a button is
 * clicked. DataSource turns the user cache entries into RoleInfo items, sorts them by role and
 * hands them to LoadPanel, which builds the buttons. A click runs a background task that calls
 * SetUser, GetUser and Info in turn. A continuation then passes the resulting cache to
 * RefreshAccount. IsSwitchIdentity is raised with false when a switch starts and with true when it
 * ends. The toggle button given to DataSource is closed by the next click and then forgotten, so
 * DataSource must supply it again before each switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Client.ProSystem {
    /// <summary>
    /// ChangeIdentity.xaml 的交互逻辑
    /// </summary>
    public partial class ChangeIdentity : UserControl {
        /// <summary>
        /// Rebuilt on every DataSource call, then sorted; it drives the buttons.
        /// </summary>
        List<RoleInfo> roleInfos;
        /// <summary>
        /// Kept so a clicked RoleInfo can be matched back to its full cache entry by Uid.
        /// </summary>
        List<MUserCacheItem> userItems;
        public ChangeIdentity() {
            InitializeComponent();
        }
        /// <summary>
        /// Gets the cache from a successful switch, or null when the switch failed. A Fail status
        /// it returns is logged.
        /// </summary>
        public Func<MUserCache, Result<MUserCache>> RefreshAccount;
        /// <summary>
        /// Receives false while a switch is in progress and true once it has finished.
        /// </summary>
        public Action<bool> IsSwitchIdentity;

        /// <summary>
        /// 数据源
        /// </summary>
        public void DataSource(List<MUserCacheItem> aSources, ToggleButton toggle) {
            try {
                this.roleInfos = new List<RoleInfo>();
                // Returns even when aSources is supplied, leaving roleInfos empty, the old buttons
                // in place and toggleButton unchanged.
                if ( AppGlobal.CurrentUser.Users == null ) return;
                // A null source falls back to every cached user.
                if ( aSources == null ) this.userItems = AppGlobal.CurrentUser.Users;
                else this.userItems = aSources;

                foreach ( var item in this.userItems ) {
                    RoleInfo aRoleInfo = new RoleInfo();
                    aRoleInfo.SetUid( item.Uid );
                    aRoleInfo.SetRole( item.Role );
                    // Roles other than these three get no name or picture but still get a button.
                    if ( item.Role == UserRole.Agent ) {
                        aRoleInfo.UserName = item.AgName;
                        aRoleInfo.RolePic = this.Resources["agency"] as System.Windows.Media.Imaging.BitmapImage;
                        aRoleInfo.SetRoleName( "代理商" );
                    }
                    else if ( item.Role == UserRole.Customer ) {
                        aRoleInfo.UserName = "客户";
                        aRoleInfo.RolePic = this.Resources["client"] as System.Windows.Media.Imaging.BitmapImage;
                        aRoleInfo.SetRoleName( "代理商" );
                    }
                    else if ( item.Role == UserRole.Staff ) {
                        aRoleInfo.UserName = item.AgName;
                        aRoleInfo.RolePic = this.Resources["employee"] as System.Windows.Media.Imaging.BitmapImage;
                        aRoleInfo.SetRoleName( "代理商" );
                    }
                    this.roleInfos.Add( aRoleInfo );
                }
                // List.Sort is not stable, so entries with the same role may change order between
                // calls.
                this.roleInfos.Sort( ( x, y ) => x.GetRole().CompareTo( y.GetRole() ) );
                LoadPanel( this.roleInfos );
                // Stored only after the panel loads without an exception.
                this.toggleButton = toggle;
            }
            catch ( Exception err ) {
                ExLog.Client.Print.Error( err );
            }
        }
        ToggleButton toggleButton = null;
        void LoadPanel( List<RoleInfo> d ) {
            try {
                // Cleared first so that repeated DataSource calls do not stack duplicate buttons.
                this.StackPanel_Content.Children.Clear();
                foreach ( var item in d ) {
                    Button but = new Button();
                    but.ToolTip = item.UserName;
                    // The click handler reads the RoleInfo back from DataContext.
                    but.DataContext = item;
                    but.Click += new System.Windows.RoutedEventHandler( this.RoleButton_Click );
                    this.StackPanel_Content.Children.Add( but );
                }
            }
            catch ( Exception err ) {
                ExLog.Client.Print.Error( "加载用户角色出错", err );
            }
        }
        void RoleButton_Click( object d, System.Windows.RoutedEventArgs e ) {
            try {
                this.IsSwitchIdentity?.Invoke( false );
                // Created unstarted so the continuation can be attached before it runs.
                var t = new System.Threading.Tasks.Task<MUserCache>( () => {
                    try {
                        string url = "http://www.help.example", url_err = "http://www.help.example";
                        var btn = d as Button;
                        if ( btn == null ) return null;
                        RoleInfo selectitem = null;
                        // DataContext is a dependency property, so it is read on the control's UI
                        // thread rather than on the task's thread.
                        InvokeHelper.Invoke( this, () => {
                            selectitem = btn.DataContext as RoleInfo;
                        }, "", 0 );
                        if ( selectitem == null ) return null;
                        TrackExtensionKeywordManager.Track( EExtensionKeywordModuleCodeV2.系统菜单, 2009000, string.Format( "切换登录身份:{0}", selectitem.UserName ) );
                        // The match comes from the userItems captured by the latest DataSource
                        // call.
                        var item = this.userItems.Find( x => x.Uid == selectitem.GetUid() );
                        var userservice = new UserService();
                        // Each of the three service calls must succeed in turn. An Authorize
                        // status shows url, any other failure shows url_err, and either way the
                        // task returns null.
                        var bindresult = userservice.SetUser( new SetUser { Agid = item.Agid, Uid = item.Uid } );
                        if ( bindresult.status != ResutStatus.Success ) {
                            if ( bindresult.status == ResutStatus.Authorize ) MessageDialog.Show( url, "错误" );
                            else MessageDialog.Show( url_err, "错误" );
                            return null;
                        }
                        var userCacheSresult = userservice.GetUser();
                        if ( userCacheSresult.status != ResutStatus.Success ) {
                            if ( userCacheSresult.status == ResutStatus.Authorize ) MessageDialog.Show( url, "错误" );
                            else MessageDialog.Show( url_err, "错误" );
                            return null;
                        }
                        var userinfo = userservice.Info();
                        if ( userinfo.status != ResutStatus.Success ) {
                            if ( userinfo.status == ResutStatus.Authorize ) MessageDialog.Show( url, "错误" );
                            else MessageDialog.Show( url_err, "错误" );
                            return null;
                        }
                        // The cache from GetUser is returned, not the Info result.
                        return userCacheSresult.body;
                    }
                    catch ( Exception err ) {
                        ExLog.Client.Print.Error( err );
                        this.IsSwitchIdentity?.Invoke( true );
                        return null;
                    }
                } );
                t.ContinueWith( resinfo => {
                    try {
                        // Starts as Fail, so without a RefreshAccount handler the failure is
                        // always logged.
                        Result<MUserCache> userCache = new Result<MUserCache> { status = ResutStatus.Fail };
                        if ( this.RefreshAccount != null ) userCache = this.RefreshAccount.Invoke( resinfo.Result );
                        if ( userCache.status == ResutStatus.Fail ) {
                            userCache.head.des = "切换账号后,刷新用户信息失败";
                            ExLog.Client.Print.Error( "切换账号后,刷新用户信息失败:" + MyJson.SerializeObject( userCache ) );
                        }
                        // Reached whether the task returned a cache or null.
                        this.IsSwitchIdentity?.Invoke( true );
                    }
                    catch ( Exception err ) {
                        ExLog.Client.Print.Error( err );
                        this.IsSwitchIdentity?.Invoke( true );
                    }
                } );
                // Started only after the continuation is attached. The handler then returns at
                // once without waiting for the switch.
                t.Start();
                // The toggle is closed as soon as the switch begins, not when it completes.
                if ( this.toggleButton != null ) this.toggleButton.IsChecked = false;
            }
            catch ( Exception err ) {
                ExLog.Client.Print.Error( err );
            }
            finally {
                // Cleared even after an exception, so a later click leaves the toggle alone unless
                // DataSource supplies it again.
                this.toggleButton = null;
            }
        }
    }
}
