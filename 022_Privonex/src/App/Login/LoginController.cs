/*
 * Drives the login window's page navigation and records a successful login in the saved app and
 * user settings. All state is kept in static fields: the window, the product, the current and
 * previous page, and a cached user list. Each Show* method passes a page getter and an error id to
 * ShowPage. ShowPage runs on the dispatcher, saves the current page as the previous one, switches
 * to the new page, and hands its argument to OpenLogin to build and display the content.
 * OnLoginSucceeded and CloseWindow also run on the dispatcher and end by closing the window, or
 * hiding it if closing throws. Free resets the shared state to null or default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Threading;
using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Login.Interface;
using Privonex.Login.Common;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using DispatcherHelpers;
using LoginPages;

namespace App.Login
{
    /// <summary>
    /// Static holder for the state of one login flow, so only one login window can be handled at a
    /// time.
    /// </summary>
    internal class LoginController
    {
        /// <summary>
        /// The backing fields are shared by every caller, and the Show* methods read and write them
        /// only inside dispatcher callbacks.
        /// </summary>
        static IWindow window;
        static EProduct product;
        static IPage currentPage;
        static IPage previousPage;
        static ObservableCollection<UserSetting> userSettingList;
        /// <summary>
        /// Free sets these three delegates back to null.
        /// </summary>
        internal static Action LoginCompleted;
        internal static Func<bool> ValidateLogin;
        internal static Func<MUserCache, Result<MUserCache>> UserCacheLoader;
        static MUserCache userCache;

        internal static IWindow Window
        {
            get { return window; }
            set { window = value; }
        }

        internal static EProduct Product
        {
            get { return product; }
            set { product = value; }
        }

        internal static IPage CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; }
        }

        internal static IPage PreviousPage
        {
            get { return previousPage; }
            set { previousPage = value; }
        }

        internal static ObservableCollection<UserSetting> UserSettingList
        {
            get { return userSettingList; }
            set { userSettingList = value; }
        }

        internal static MUserCache UserCache
        {
            get { return userCache; }
            set { userCache = value; }
        }

        /// <summary>
        /// The message id is looked up in the string table to get the log text, and the exception
        /// is written to the main log as an error.
        /// </summary>
        private static void LogError(int aMessageId, Exception ex)
        {
            LoggerProvider.LogHost.Current().MainLog().Error(StringResources.StringTable.BC6kQcfTFC(aMessageId), ex);
        }

        /// <summary>
        /// Asks the current page for its content built from aContext and puts that content in the
        /// window. Any exception is logged under 10502 and not rethrown, so a page that fails to
        /// build leaves the window showing its old content.
        /// </summary>
        private static void OpenLogin(Object aContext)
        {
            try
            {
                UserControl page = CurrentPage.GetContent(aContext);

                Window.ShowContent(page);
            }
            catch (Exception ex)
            {
                LogError(10502, ex);
            }
        }

        /// <summary>
        /// Goes back one step only. PreviousPage is cleared once it is used, so a second call
        /// returns early until ShowPage sets it again.
        /// </summary>
        internal static void ShowPreviousPage()
        {
            // The checks run at call time, before anything is queued on the dispatcher. If either
            // value is null, nothing happens and nothing is logged.
            if (Window == null || PreviousPage == null)
            {
                return;
            }

            DispatcherExtensions.InvokeOnDispatcher(null, () =>
            {
                try
                {
                    // The previous page must become current before PreviousPage is cleared, or the
                    // page to restore would be lost. The page is reopened with a null context
                    // rather than the data it was first shown with.
                    CurrentPage = PreviousPage;
                    PreviousPage = null;
                    OpenLogin(null);
                }
                catch (Exception ex)
                {
                    LogError(12186, ex);
                }
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Shared body of every Show* method. aGetPage returns the page instance and aData is
        /// passed to that page's GetContent. A failure in aGetPage is logged under aErrorId, while
        /// failures while building or showing the content are logged by OpenLogin under 10502.
        /// </summary>
        private static void ShowPage(Func<IPage> aGetPage, object aData, int aErrorId)
        {
            if (Window == null)
            {
                // With no window set, the request is dropped without being queued or logged.
                return;
            }

            DispatcherExtensions.InvokeOnDispatcher(null, () =>
            {
                try
                {
                    // The old page is saved before it is replaced, so ShowPreviousPage can return
                    // to it. This keeps only one level of history: showing pages A, B and C in
                    // turn leaves PreviousPage as B.
                    PreviousPage = CurrentPage;
                    CurrentPage = aGetPage();

                    OpenLogin(aData);
                }
                catch (Exception ex)
                {
                    LogError(aErrorId, ex);
                }
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Each wrapper below fixes the page getter and the error id for one page. The argument
        /// type differs per page and is passed on untyped as aData.
        /// </summary>
        internal static void ShowBindPage(LoginPages.BindPageArgs aData)
        {
            ShowPage(PageInstances.GetBindPage, aData, 12276);
        }

        internal static void ShowBindGuidLoginPage(LoginPages.BindGuidLoginPageArgs aData)
        {
            ShowPage(PageInstances.GetBindGuidLoginPage, aData, 12310);
        }

        internal static void ShowBindLoginPage(Storage.PageHeader aData)
        {
            ShowPage(PageInstances.GetBindLoginPage, aData, 12364);
        }

        internal static void ShowBindGuidRegisterGeneralPage(NoteHolders.NoteHolder aData)
        {
            ShowPage(PageInstances.GetBindGuidRegisterGeneralPage, aData, 12410);
        }

        internal static void ShowBindGuidRegisterExistingGeneralPage(TextStorage.TextHolder aData)
        {
            ShowPage(PageInstances.GetBindGuidRegisterExistingGeneralPage, aData, 12486);
        }

        internal static void ShowFindPwdPage(LoginPages.FindPwdPageArgs aData)
        {
            ShowPage(PageInstances.GetFindPwdPage, aData, 12186);
        }

        internal static void ShowFindPwdSetPwdPage(Annotations.LabeledNote aData)
        {
            ShowPage(PageInstances.GetFindPwdSetPwdPage, aData, 12578);
        }

        internal static void ShowLoginPage(Records.SessionRecord aData)
        {
            ShowPage(PageInstances.GetLoginPage, aData, 12632);
        }

        internal static void ShowGuidePage(TextModels.TextHolder aData)
        {
            ShowPage(PageInstances.GetGuidePage, aData, 12668);
        }

        internal static void ShowGuideLoginPage(LoginPages.GuideLoginPageArgs aData)
        {
            ShowPage(PageInstances.GetGuideLoginPage, aData, 12704);
        }

        internal static void ShowRegisterGeneralPage(NameModels.NameHolder aData)
        {
            ShowPage(PageInstances.GetRegisterGeneralPage, aData, 12752);
        }

        internal static void ShowRegisterExistingGeneralPage(NoteStorage.NoteHolder aData)
        {
            ShowPage(PageInstances.GetRegisterExistingGeneralPage, aData, 12810);
        }

        internal static void ShowRegisterServerPage(LoginPages.RegisterServerPageArgs aData)
        {
            ShowPage(PageInstances.GetRegisterServerPage, aData, 12884);
        }

        internal static void ShowSelectIdentityPage(UserCache.UserCacheData aData)
        {
            ShowPage(PageInstances.GetSelectIdentityPage, aData, 12940);
        }

        internal static void ShowRegisterPage(TextHolders.TextHolder aData)
        {
            ShowPage(PageInstances.GetRegisterPage, aData, 12994);
        }

        internal static void ShowRegisterLoginPage(LabelStorage.LabelHolder aData)
        {
            ShowPage(PageInstances.GetRegisterLoginPage, aData, 13036);
        }

        internal static void ShowBindRegisterLoginPage(Storage.TextHolder aData)
        {
            ShowPage(PageInstances.GetBindRegisterLoginPage, aData, 13090);
        }

        internal static void ShowBindFindPwdPage(LoginPages.BindFindPwdPageArgs aData)
        {
            ShowPage(PageInstances.GetBindFindPwdPage, aData, 13154);
        }

        internal static void ShowTextRecordPage(DataModels.TextRecord aData)
        {
            ShowPage(PageInstances.GetPlatManagerLoginPage, aData, 13204);
        }

        internal static void ShowBindRegisterPage(Reporting.Message aData)
        {
            ShowPage(PageInstances.GetBindRegisterPage, aData, 13268);
        }

        internal static void ShowBindRegisterGeneralPage(Preferences.UserSettings aData)
        {
            ShowPage(PageInstances.GetBindRegisterGeneralPage, aData, 13320);
        }

        internal static void ShowBindRegisterExistingGeneralPage(LoginPages.BindRegisterExistingGeneralPageArgs aData)
        {
            ShowPage(PageInstances.GetBindRegisterExistingGeneralPage, aData, 13388);
        }

        internal static void ShowBindSelectIdentityPage(UserCacheStore.UserCacheHolder aData)
        {
            ShowPage(PageInstances.GetBindSelectIdentityPage, aData, 13472);
        }

        /// <summary>
        /// Runs on the dispatcher. It stores the credentials in LoginInfo, sends a tracking event,
        /// saves the auto-login and remember-password flags with the default uid, and then updates
        /// the saved user list. After that it closes the window. Any exception before the close is
        /// logged under 12246, and the steps after the failing one are skipped.
        /// </summary>
        internal static void OnLoginSucceeded(string un, string up, MUserCacheItem user, bool bForceAutoLogin = false)
        {
            DispatcherExtensions.InvokeOnDispatcher(null, () =>
            {
                try
                {
                    LoginInfo.un = un;
                    LoginInfo.up = up;

                    TrackManager.ShowV2(EModuleCodeV2.登录框, 1003000, StringResources.StringTable.BC6kQcfTFC(13536), "");

                    AppSetting tAppSetting = LoginSettingManager.LoadAppSetting();
                    // The flags are taken from the login page only when GetLoginPage returns a
                    // page. Otherwise the values loaded from storage are kept.
                    if (PageInstances.GetLoginPage() != null)
                    {
                        if (bForceAutoLogin == false)
                        {
                            tAppSetting.IsAutoLogin = PageInstances.GetLoginPage().CheckBox_AutoLogin.IsChecked.Value;
                            tAppSetting.IsRememberPWD = PageInstances.GetLoginPage().CheckBox_RememberPwd.IsChecked.Value;
                        }
                        else
                        {
                            // A forced auto-login turns on both flags and ignores the checkbox
                            // state.
                            tAppSetting.IsAutoLogin = true;
                            tAppSetting.IsRememberPWD = true;
                        }
                    }

                    // The default uid is saved even when the login page is null.
                    tAppSetting.DefaultUid = user.Uid;

                    LoginSettingManager.SaveAppSetting(tAppSetting);

                    List<UserSetting> tSettingList = LoginSettingManager.LoadUserSetting();
                    bool IsContains = false;
                    if (tSettingList != null)
                    {
                        // Makes the logged-in user the only default entry. The match ignores case,
                        // so a login as "alice" updates a saved "Alice" entry and clears IsDefault
                        // on every other entry. Each matching entry gets the password only if it
                        // is remembered, otherwise an empty string.
                        for (int index = 0; index < tSettingList.Count; index++)
                        {
                            if (tSettingList[index].un.ToLower() == un.ToLower())
                            {
                                IsContains = true;
                                if (tAppSetting.IsRememberPWD)
                                    tSettingList[index].up = up;
                                else
                                    tSettingList[index].up = string.Empty;
                                tSettingList[index].IsDefault = true;
                                tSettingList[index].UserID = user.Uid;
                            }
                            else
                            {
                                tSettingList[index].IsDefault = false;
                            }
                        }
                    }
                    // An unknown user is added with a lowercased name. If nothing was saved
                    // before, a new list is created first, so the saved list always ends with this
                    // user as the default.
                    if (!IsContains)
                    {
                        if (tSettingList == null)
                            tSettingList = new List<UserSetting>();
                        tSettingList.Add(new UserSetting() { un = un.ToLower(), up = tAppSetting.IsRememberPWD ? up : string.Empty, UserID = user.Uid, IsDefault = true });
                    }

                    LoginSettingManager.SaveUserSetting(tSettingList);

                    // If closing throws, the window is hidden instead and the failure is logged
                    // under 12226. If hiding also throws, the outer catch logs it under 12246.
                    try
                    {
                        Window.ToClose(true);
                    }
                    catch (Exception ex)
                    {
                        Window.ToHide(true);
                        LogError(12226, ex);
                    }
                }
                catch (Exception ex)
                {
                    LogError(12246, ex);
                }
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Same close-or-hide fallback as at the end of OnLoginSucceeded, with the same error ids,
        /// but no settings are changed.
        /// </summary>
        internal static void CloseWindow()
        {
            DispatcherExtensions.InvokeOnDispatcher(null, () =>
            {
                try
                {
                    try
                    {
                        Window.ToClose(true);
                    }
                    catch (Exception ex)
                    {
                        Window.ToHide(true);
                        LogError(12226, ex);
                    }
                }
                catch (Exception ex)
                {
                    LogError(12246, ex);
                }
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Sets the window, product, current page, user list and the three delegates back to null
        /// or default. Navigation calls made afterwards return early until Window is set again.
        /// </summary>
        internal static void Free()
        {
            try
            {
                Window = null;
                Product = default(EProduct);
                CurrentPage = null;
                UserSettingList = null;
                LoginCompleted = null;
                ValidateLogin = null;
                UserCacheLoader = null;
            }
            catch (Exception ex)
            {
                LogError(10526, ex);
            }
        }
    }
}
