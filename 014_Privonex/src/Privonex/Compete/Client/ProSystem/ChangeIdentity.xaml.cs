/*
 * Shows one button per cached user account and switches the signed-in identity when a button is
 * clicked. DataSource turns the accounts into sorted IdentityItemView entries and rebuilds the
 * button panel, with each button carrying its entry as DataContext. A click reports the start
 * through IsSwitchIdentity(false) and runs a background fetch that sets the chosen user on the
 * server, then reads back the user and its info. OnSwitchCompleted hands the fetched cache to
 * RefreshAccount, updates saved login settings and reports the end through IsSwitchIdentity(true).
 * DataSource must run before any click, because the fetch looks the chosen uid up in Sources.
 */
using CompeteGroups;
using Privonex.Compete.Client.ExControls.Windows.MsgDialog;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Common;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Logging;
using Pro.Compete.Client.Common;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

using ECompeteModuleCodeV2 = Pro.Compete.Client.Common.ECompeteModuleCodeV2;
using TrackCompeteManager = Pro.Compete.Client.Common.TrackCompeteManager;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.ProSystem
{
	/// <summary>
	/// ChangeIdentity.xaml 的交互逻辑
	/// </summary>
	public partial class ChangeIdentity : UserControl
	{
		private List<IdentityItemView> Items
		{
			get;
			set;
		}

		/// <summary>
		/// Set by the host; it receives the fetched user cache, and a Failure status in its result
		/// gets logged. Only when it is set does the completion step refresh the gateway cache and
		/// the saved settings.
		/// </summary>
		public Func<MUserCache, Result<MUserCache>> RefreshAccount;

		/// <summary>
		/// Invoked with false when a switch starts, and with true when the completion step ends or
		/// the fetch throws.
		/// </summary>
		public Action<bool> IsSwitchIdentity;

		/// <summary>
		/// The accounts the buttons were built from; the fetch finds the clicked uid here to get
		/// its Agid.
		/// </summary>
		private List<MUserCacheItem> Sources
		{
			get;
			set;
		}

		/// <summary>
		/// Toggle that opened this panel; the first click unchecks it and then clears it, so later
		/// clicks leave it alone.
		/// </summary>
		private ToggleButton CurrentToggle
		{
			get;
			set;
		}

		public ChangeIdentity()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Items is reset before the user check, so when the current user has no list the panel
		/// keeps its old buttons. A null aSources falls back to the current user's full list. A
		/// role outside the three cases still gets a button, but with no name or picture.
		/// </summary>
		public void DataSource(List<MUserCacheItem> aSources, ToggleButton toggle)
		{
			try
			{
				Items = new List<IdentityItemView>();
				if (AppGlobal.CurrentUser.Users == null)
				{
					return;
				}
				if (aSources == null)
				{
					Sources = AppGlobal.CurrentUser.Users;
				}
				else
				{
					Sources = aSources;
				}
				foreach (MUserCacheItem current in Sources)
				{
					IdentityItemView userAccountItem = new IdentityItemView();
					userAccountItem.SetUid(current.Uid);
					userAccountItem.SetRole(current.Role);
					switch (current.Role)
					{
					case UserRole.Server:
						userAccountItem.UserName = current.AgName;
						userAccountItem.RolePic = (Resources["LicensePlateImg"] as BitmapImage);
						userAccountItem.SetTip(StringTable.Strings.GetString(12376));
						break;
					case UserRole.General:
						userAccountItem.UserName = StringTable.Strings.GetString(4336);
						userAccountItem.RolePic = (Resources["UserPlateImg"] as BitmapImage);
						userAccountItem.SetTip(StringTable.Strings.GetString(12376));
						break;
					case UserRole.Agent:
						userAccountItem.UserName = current.AgName;
						userAccountItem.RolePic = (Resources["AdminPlateImg"] as BitmapImage);
						userAccountItem.SetTip(StringTable.Strings.GetString(12376));
						break;
					}
					Items.Add(userAccountItem);
				}
				// Ascending by GetSortKey, so button order follows the key rather than the source
				// order.
				Items.Sort((IdentityItemView x, IdentityItemView y) => x.GetSortKey().CompareTo(y.GetSortKey()));
				BuildButtons(Items);
				CurrentToggle = toggle;
			}
			catch (Exception exception)
			{
				LogContext.GetDefaultParent().Print.Error(exception);
			}
		}

		private void BuildButtons(List<IdentityItemView> items)
		{
			try
			{
				// Cleared first so that calling DataSource again replaces the buttons instead of
				// appending to them.
				StackPanel_Content.Children.Clear();
				foreach (IdentityItemView current in items)
				{
					Button button = new Button();
					button.ToolTip = current.UserName;
					// The fetch reads this DataContext back to learn which identity was picked.
					button.DataContext = current;
					button.Click += OnIdentityButtonClick;
					StackPanel_Content.Children.Add(button);
				}
			}
			catch (Exception exception)
			{
				LogContext.GetDefaultParent().Print.Error("初始化UI用户账号数据异常", exception);
			}
		}

		private void OnIdentityButtonClick(object sender, RoutedEventArgs e)
		{
			try
			{
				IsSwitchIdentity?.Invoke(false);
				// The continuation is attached before Start and runs after the fetch whatever it
				// returns, null included.
				Task<MUserCache> task = new Task<MUserCache>(() => FetchUserAsync(sender));
				task.ContinueWith(OnSwitchCompleted);
				task.Start();
				if (CurrentToggle != null)
				{
					CurrentToggle.IsChecked = false;
				}
			}
			catch (Exception exception)
			{
				LogContext.GetDefaultParent().Print.Error(exception);
			}
			finally
			{
				// Runs even if starting the task throws, so the toggle is forgotten after any
				// click.
				CurrentToggle = null;
			}
		}

		/// <summary>
		/// Runs on the background task. SetUser, GetUser and Info must each succeed in turn. The
		/// first failure shows a dialog and returns null. Only GetUser's body is returned; Info
		/// serves as a check.
		/// </summary>
		private MUserCache FetchUserAsync(object sender)
		{
			try
			{
				string timeoutMessage = StringTable.Strings.GetString(13902);
				string errorMessage = StringTable.Strings.GetString(20972);
				Button button = sender as Button;
				if (button == null)
				{
					return null;
				}
				IdentityItemView selectItem = null;
				// DataContext belongs to the button, so it is read through InvokeHelper on the
				// control's thread rather than on this task's thread.
				InvokeHelper.Invoke(this, new Action(() => selectItem = button.DataContext as IdentityItemView), "", 0);
				if (selectItem == null)
				{
					return null;
				}
				TrackCompeteManager.SendClickEvent(ECompeteModuleCodeV2.软件, 2009000L, string.Format(StringTable.Strings.GetString(20996), selectItem.UserName), "");
				MUserCacheItem cacheItem = Sources.Find((MUserCacheItem item) => item.Uid == selectItem.GetUid());
				UserService userService = new UserService();
				Result setResult = userService.SetUser(new SetUser
				{
					Agid = cacheItem.Agid,
					Uid = cacheItem.Uid
				});
				if (setResult.status != ResutStatus.Success)
				{
					ShowFailure(setResult.status, timeoutMessage, errorMessage);
					return null;
				}
				Result<MUserCache> userResult = userService.GetUser();
				if (userResult.status != ResutStatus.Success)
				{
					ShowFailure(userResult.status, timeoutMessage, errorMessage);
					return null;
				}
				Result<Info> infoResult = userService.Info();
				if (infoResult.status != ResutStatus.Success)
				{
					ShowFailure(infoResult.status, timeoutMessage, errorMessage);
					return null;
				}
				return userResult.body;
			}
			catch (Exception exception)
			{
				LogContext.GetDefaultParent().Print.Error(exception);
				// The completion step still runs after this return and signals true a second time.
				IsSwitchIdentity?.Invoke(true);
				return null;
			}
		}

		/// <summary>
		/// WebFailure gets the timeout text and every other status gets the general error text,
		/// both under the same title.
		/// </summary>
		private static void ShowFailure(ResutStatus status, string timeoutMessage, string errorMessage)
		{
			string title = StringTable.Strings.GetString(10104);
			if (status == ResutStatus.WebFailure)
			{
				MessageDialog.Show(timeoutMessage, title);
			}
			else
			{
				MessageDialog.Show(errorMessage, title);
			}
		}

		private void OnSwitchCompleted(Task<MUserCache> task)
		{
			try
			{
				// Starts as Failure so that, without RefreshAccount, the switch is logged as
				// failed.
				Result<MUserCache> result = new Result<MUserCache>
				{
					status = ResutStatus.Failure
				};
				if (RefreshAccount != null)
				{
					// Carries the current mobile into the new cache before the host refresh sees
					// it.
					task.Result.Mobile = AppGlobal.CurrentUser.Mobile;
					CompeteGateway.RefreshUserCache();
					result = RefreshAccount(task.Result);
					List<UserSetting> settings = LoginSettingManager.LoadUserSetting();
					if (settings != null)
					{
						foreach (UserSetting setting in settings)
						{
							// Saved entries whose username matches the mobile, ignoring case, take
							// the uid that is current after RefreshAccount ran; the whole list is
							// then saved back.
							if (setting.un.ToLower() == AppGlobal.CurrentUser.Mobile.ToLower())
							{
								setting.UserID = AppGlobal.CurrentUser.Uid;
							}
						}
						LoginSettingManager.SaveUserSetting(settings);
					}
				}
				if (result.status == ResutStatus.Failure)
				{
					result.head.des = StringTable.Strings.GetString(21016);
					LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(21032) + MyJson.SerializeObject(result));
				}
				IsSwitchIdentity?.Invoke(true);
			}
			catch (Exception exception)
			{
				LogContext.GetDefaultParent().Print.Error(exception);
				IsSwitchIdentity?.Invoke(true);
			}
		}
	}
}
