/*
 * Keeps the login window's navigation state in static fields and swaps the window's content when a
 * page change is requested. Each Navigate method runs on the dispatcher through InvokeHelper. It
 * stores the outgoing page in LoginPage, makes a PageManager page current, and calls
 * ShowCurrentPage, which builds that page's UserControl from the arguments and hands it to
 * CurrentWindow. ReloadPagesOnUi goes back one step by restoring LoginPage, so only one earlier
 * page is remembered. SaveUserCredentials stores the checkbox choices and the user list, then
 * closes the window. CurrentWindow must be set before any navigation does work, and ResetState
 * clears most of the shared state.
 */
using Privonex.Login.Common;
using Privonex.Login.Interface;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.MainSDK;
using Privonex.MainSDK.Models;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common;
using Support;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Jw.Common;

namespace LoginFlow
{
    internal class PageNavigator
	{
		/// <summary>
		/// The window that ShowCurrentPage fills. Every Navigate method returns without doing
		/// anything while this is null, and both close paths call ToClose or ToHide on it.
		/// </summary>
		private static IWindow currentWindow;

		private static EProduct currentProduct;

		/// <summary>
		/// The page whose content is on screen. It is assigned before ShowCurrentPage runs, so
		/// GetContent is always called on the page being navigated to.
		/// </summary>
		private static IPage currentPage;

		/// <summary>
		/// The single page to return to. Each navigation overwrites it, and ReloadPagesOnUi uses it
		/// once and then sets it to null.
		/// </summary>
		private static IPage loginPage;

		private static ObservableCollection<UserSetting> userSettings;

		/// <summary>
		/// Within this class, these three delegates are only reset to null, by ResetState.
		/// </summary>
		internal static Action CloseHandler;

		internal static Func<bool> CanCloseFunc;

		internal static Func<ResGetInfo, Result<ResGetInfo>> InfoResolver;

		internal static IWindow CurrentWindow
		{
			get
			{
				return currentWindow;
			}
			set
			{
				currentWindow = value;
			}
		}

		internal static EProduct CurrentProduct
		{
			get
			{
				return currentProduct;
			}
			set
			{
				currentProduct = value;
			}
		}

		internal static IPage CurrentPage
		{
			get
			{
				return currentPage;
			}
			set
			{
				currentPage = value;
			}
		}

		internal static IPage LoginPage
		{
			get
			{
				return loginPage;
			}
			set
			{
				loginPage = value;
			}
		}

		internal static ObservableCollection<UserSetting> UserSettings
		{
			get
			{
				return userSettings;
			}
			set
			{
				userSettings = value;
			}
		}

        /// <summary>
        /// Any exception is passed to Error rather than rethrown, and this includes a null
        /// CurrentPage or CurrentWindow. If GetContent throws, ShowContent is never reached, so the
        /// window keeps its old content.
        /// </summary>
        private static void ShowCurrentPage(object args)
		{
			try
			{
				UserControl o = CurrentPage.GetContent(args);
				CurrentWindow.ShowContent(o);
			}
			catch (Exception ex)
			{
				aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(8346), ex);
			}
		}

        /// <summary>
        /// Goes back one step. For example, after Login then Bind then FindPwd, LoginPage is Bind,
        /// so this call shows Bind. LoginPage then becomes null, so a second call does nothing
        /// because the outer check fails.
        /// </summary>
        internal static void ReloadPagesOnUi()
		{
			if (CurrentWindow != null && LoginPage != null)
			{
				InvokeHelper.Invoke(null, delegate
				{
					try
					{
						// CurrentPage must take LoginPage before LoginPage is cleared. The page is
						// shown with null args, so its GetContent must accept null.
						CurrentPage = LoginPage;
						LoginPage = null;
						ShowCurrentPage(null);
					}
					catch (Exception ex)
					{
						aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9766), ex);
					}
				}, DispatcherPriority.Normal);
			}
		}

		/// <summary>
		/// Every Navigate method below follows this pattern and differs only in the PageManager
		/// page and the argument type, which goes unchanged to that page's GetContent.
		/// </summary>
		internal static void NavigateBind(BindPageArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					// The outgoing page must be saved before CurrentPage is replaced. If the order
					// were swapped, back navigation would return to the target page itself.
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Bind;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9856), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateBindLogin(IBindLoginArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					// Same swap as NavigateBind. The IBindLoginArgs value reaches Bind_Login's
					// GetContent.
					CurrentPage = PageManager.Bind_Login;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9890), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateBindRegisterGeneral(BindRegisterGeneralArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
                try
                {
                    // Qualifying the members with the class name changes nothing; the steps match
                    // the other Navigate methods.
                    PageNavigator.LoginPage = PageNavigator.CurrentPage;
                    PageNavigator.CurrentPage = PageManager.Bind_Register_General;
                    PageNavigator.ShowCurrentPage(args);
                }
				catch (Exception ex)
				{
                    aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9936), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateFindPwd(FindPwdArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					// The value passed to Error here is the same one ReloadPagesOnUi uses.
					CurrentPage = PageManager.FindPwd;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9766), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateFindPwdSetPwd(FindPwdSetPwdArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.FindPwd_SetPwd;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10004), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateLogin(LoginArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					// Going to Login also records the previous page, so ReloadPagesOnUi can leave
					// the Login page again.
					CurrentPage = PageManager.Login;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10058), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateGuide(GuideArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Guide;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10094), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateGuideLogin(GuideLoginArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Guide_Login;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10130), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateRegisterGeneral(RegisterGeneralArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Register_General;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10178), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateRegisterServer(RegisterServerArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Register_Server;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10236), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateSelectIdentity(SelectIdentityArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.SelectIdentity;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10292), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateRegister(RegisterArgs args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Register;
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10346), ex);
				}
			}, DispatcherPriority.Normal);
		}

		internal static void NavigateRegisterLogin(TextHolder args)
		{
			if (CurrentWindow == null)
			{
				return;
			}
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					LoginPage = CurrentPage;
					CurrentPage = PageManager.Register_Login;
					// The TextHolder is passed to Register_Login as its navigation argument.
					ShowCurrentPage(args);
				}
				catch (Exception ex)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10388), ex);
				}
			}, DispatcherPriority.Normal);
		}

		/// <summary>
		/// Saves the login choices and the user list, then closes the window. Unlike the Navigate
		/// methods, it does not check CurrentWindow first. A failure in the closing step falls into
		/// the inner catch, and anything else falls into the outer catch.
		/// </summary>
		internal static void SaveUserCredentials(string userName, string password, MUserCacheItem loginUser)
		{
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					TrackManager.ShowV2(EModuleCodeV2.LAN, 1003000L, Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(10442), "");
					AppSetting appSetting = LoginSettingManager.LoadAppSetting();
					// The checkbox states are copied only when the Login page exists. Otherwise
					// the settings that were loaded are saved back unchanged.
					if (PageManager.Login != null)
					{
						appSetting.IsAutoLogin = PageManager.Login.CheckBox_AutoLogin.IsChecked.Value;
						appSetting.IsRememberPWD = PageManager.Login.CheckBox_RememberPwd.IsChecked.Value;
					}
					LoginSettingManager.SaveAppSetting(appSetting);
					// A null result from LoadUserSetting is treated as an empty list, so the user
					// is simply appended below.
					List<UserSetting> list = LoginSettingManager.LoadUserSetting() ?? new List<UserSetting>();
					bool found = false;
					if (list != null)
					{
						for (int i = 0; i < list.Count; i++)
						{
							// Names are compared without regard to case. For example, a login as
							// "U2" matches a stored "u2", and every entry that matches becomes the
							// default and takes the new UserID.
							if (list[i].un.ToLower() == userName.ToLower())
							{
								found = true;
								if (appSetting.IsRememberPWD)
								{
									list[i].up = password;
								}
								else
								{
									// Turning off "remember password" wipes any password stored
									// earlier for this user, not just the new one.
									list[i].up = string.Empty;
								}
								list[i].IsDefault = true;
								list[i].UserID = loginUser.Uid;
							}
							else
							{
								// Clearing IsDefault on every other entry leaves the user who just
								// logged in as the default after the loop.
								list[i].IsDefault = false;
							}
						}
					}
					if (!found)
					{
						// A new entry stores the name in lower case, while matched entries keep
						// the case they were saved with.
						list.Add(new UserSetting
						{
							un = userName.ToLower(),
							up = appSetting.IsRememberPWD ? password : string.Empty,
							UserID = loginUser.Uid,
							IsDefault = true
						});
					}
					// The list is saved only after every entry has been updated, so the file never
					// holds a half-updated list.
					LoginSettingManager.SaveUserSetting(list);
					try
					{
						// If closing throws, the window is hidden instead and the error is logged.
						// Either way, the login UI goes away.
						CurrentWindow.ToClose(true);
					}
					catch (Exception ex)
					{
						CurrentWindow.ToHide(true);
						aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9806), ex);
					}
				}
				catch (Exception ex2)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9826), ex2);
				}
			}, DispatcherPriority.Normal);
		}

		/// <summary>
		/// Runs the same close-then-hide sequence as the end of SaveUserCredentials, without saving
		/// any settings.
		/// </summary>
		internal static void CloseWindowOnUi()
		{
			InvokeHelper.Invoke(null, delegate
			{
				try
				{
					try
					{
						CurrentWindow.ToClose(true);
					}
					catch (Exception ex)
					{
						CurrentWindow.ToHide(true);
						aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9806), ex);
					}
				}
				catch (Exception ex2)
				{
					aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(9826), ex2);
				}
			}, DispatcherPriority.Normal);
		}

		/// <summary>
		/// Clears the window, product, current page, user settings and the three delegates, so
		/// later Navigate calls do nothing until CurrentWindow is set again. LoginPage is not among
		/// the fields cleared.
		/// </summary>
		internal static void ResetState()
		{
			try
			{
				CurrentWindow = null;
				// default(EProduct) is the enum's zero value.
				CurrentProduct = default(EProduct);
                CurrentPage = null;
                UserSettings = null;
				CloseHandler = null;
				CanCloseFunc = null;
				InfoResolver = null;
			}
			catch (Exception ex)
			{
				aXwU5hrmgkF0f1BOP3.im6D9R3RVMUacb3sQx.DCXArqOol().xWH28JeEM().Error(Egube0Zu5VnZ3RmaWq.CPYehYgHRdWvA6tcJt.L9yWQAsRfm(8370), ex);
			}
		}
    }
}
