/*
 * Decides whether a cached user account may have another account transferred into it, and drives
 * the dialog sequence that performs the transfer. CanTransfer compares the target with the current
 * session's user list and checks both with UserValidator.HasPlatform and AdminChecker.
 * TransferAccount shows a confirmation tip, then the transfer window, and then updates the user
 * cache through UserValidator.UpdateUserCacheItem. That update runs either inside a loading
 * window, via LoadingCallback, or directly. Only the loading-window path refreshes the list
 * afterwards.
 */
using System;
using Diagnostics;
using Jw.Control;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Domain.Models.Window;

namespace AccountTransfer
{
	internal class TransferHelper
    {
        /// <summary>
        /// 显示转入账户信息
        /// </summary>
        internal static bool CanTransfer(MUserCache user)
        {
            try
            {
                // A missing target, or one whose Role is None, never qualifies; the None-role
                // account used for comparison comes from the session list instead.
                if (user == null || user.Role == UserRole.None)
                {
                    return false;
                }
                //判断当前账户是否有转入权限，如果有转入权限显示，否则不显示
                if (RuntimeManager.CurrrentUser == null ||
                    RuntimeManager.CurrrentUser.Users == null ||
                    RuntimeManager.CurrrentUser.Users.Count == 0
                )
                {
                    return false;
                }
                // Find returns the first match in list order, so if several session users have
                // Role None, only the first is checked.
                var mUser = RuntimeManager.CurrrentUser.Users.Find(c => c.Role == UserRole.None);
                if (mUser == null)
                {
                    return false;
                }
                // For the session account, both the call's success and a positive count are
                // required; failing either returns false.
                if (!UserValidator.HasPlatform(mUser.Uid, null, out int tcount, out string tmsg))
                {
                    return false;
                }
                if (tcount <= 0)
                {
                    return false;
                }
                // The target must also pass the call, but its count must be zero or less, the
                // opposite of the session account. The caller must also pass
                // AdminChecker.HasPower. Example: session count 2, target count 0, admin gives
                // true; a target count of 1 gives false.
                if (!UserValidator.HasPlatform(user.Uid, null, out int userCount, out string userMsg))
                {
                    return false;
                }
                if (userCount <= 0 && AdminChecker.HasPower())
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as false, so callers see errors the same way
                // as a refusal.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(CanTransfer), ex);
                return false;
            }
        }

        /// <summary>
        /// The return value is the tip window's ReturnResult only. It stays true even if the
        /// transfer window is then cancelled or the cache update fails. result is assigned inside
        /// the lambda passed to InvokeOnCheck.
        /// </summary>
        internal static bool TransferAccount(long aTargetId, bool aShowLoadingWindow = true)
        {
            try
            {
                bool result = false;
                InvokeHelper.InvokeOnCheck(null, () =>
                {
                    // Every window is modal and owned by the main window, so each step blocks
                    // until the previous dialog closes.
                    var tip = new TransferAccTipWindow();
                    tip.Owner = ControlManager.MainWindow;
                    tip.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                    tip.ShowDialog();
                    result = tip.ReturnResult;
                    if (result)
                    {
                        var hander = new TransferAccWindow(aTargetId);
                        hander.Owner = ControlManager.MainWindow;
                        hander.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                        hander.ShowDialog();
                        if (hander.ReturnResult)
                        {
                            if (aShowLoadingWindow)
                            {
                                // The transfer window's data and the target id are packed into
                                // LoadingParam. The loading window then passes them back to
                                // LoadingCallback, which performs the cache update.
                                MLoadingWindowData json = new MLoadingWindowData();
                                json.Callback = LoadingCallback;
                                json.Delay = 0;
                                json.Keep = 1500;
                                LoadingParam aData = new LoadingParam();
                                aData.SetData(hander.ReturnData);
                                aData.SetUid(aTargetId);
                                json.Param = aData;
                                json.Desc = "迁移账户中，请稍等...";
                                var window = new LoadingWindow(json);
                                window.Owner = ControlManager.MainWindow;
                                window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                                window.ToShowDialog(true);
                            }
                            else
                            {
                                // Without a loading window the cache update runs inline. On
                                // failure it logs, queues a message box, and returns; that return
                                // exits only the lambda, and result is left true.
                                if (!UserValidator.UpdateUserCacheItem(hander.ReturnData, aTargetId, out string msg))
                                {
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"\t" + msg);
                                    InvokeHelper.BeginInvokeOnCheck(null, () =>
                                    {
                                        MessageBoxHelper.Show("获取账户加载失败。", false);
                                    });
                                    return;
                                }
                                // The same tracking call as in LoadingCallback, but this path does
                                // not call ListRefresher.
                                ActionTracker.Click(EModuleCodeV2.M_ReORGANIZED_ACCOUNT_Page, 3010000L, "转入账户", "", true);
                            }
                        }
                    }
                });
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(TransferAccount), ex);
                return false;
            }
        }

        /// <summary>
        /// Called by LoadingWindow through MLoadingWindowData.Callback with Param as data; win is
        /// not read. If data is not a LoadingParam, mData is null and the resulting exception is
        /// caught and logged.
        /// </summary>
        private static void LoadingCallback(System.Windows.Window win, object data)
        {
            try
            {
                var mData = data as LoadingParam;
                if (!UserValidator.UpdateUserCacheItem(mData.GetData(), mData.GetUid(), out string msg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"\t" + msg);
                    InvokeHelper.BeginInvokeOnCheck(null, () =>
                    {
                        MessageBoxHelper.Show("获取账户加载失败。", false);
                    });
                }
                else
                {
                    ActionTracker.Click(EModuleCodeV2.M_ReORGANIZED_ACCOUNT_Page, 3010000L, "转入账户", "", true);
                    // The list is refreshed only after a successful cache update.
                    ListRefresher.ToRefresh(false, null, true);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("\t" + nameof(LoadingCallback), ex);
            }
        }
    }
}
