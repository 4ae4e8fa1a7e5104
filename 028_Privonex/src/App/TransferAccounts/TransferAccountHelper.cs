/*
 * Decides whether the signed-in user may switch to another account, then drives the switch through
 * modal dialogs. CanTransferAccount requires a non-BG target, a BG entry in the current user's
 * cache with a positive database type, a target whose database type is not positive, and full
 * account purview. TransferAccount shows a confirmation dialog and then an account dialog. It then
 * either opens a loading window whose callback resets the connection, or resets it directly; on
 * the loading path, the dialog's data and the target id travel in a TransferLoadingParam. A failed
 * reset is logged and reported in a message box.
 */
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Window;
using System;
using System.Windows;
using System.Windows.Controls;

using Privonex.Platform.Client.Windows;

namespace App.TransferAccounts
{
    class TransferAccountHelper
    {
        /// <summary>
        /// Each check returns false at the first failed condition, and any exception is logged and
        /// also yields false, so true means every lookup succeeded.
        /// </summary>
        internal static bool CanTransferAccount(MUserCache targetUserCache)
        {
            try
            {
                if (targetUserCache == null || targetUserCache.Role == UserRole.BG)
                {
                    return false;
                }

                if (RuntimeManager.CurrrentUser == null || RuntimeManager.CurrrentUser.Users == null || RuntimeManager.CurrrentUser.Users.Count == 0)
                {
                    return false;
                }

                // Takes the first BG entry among the current user's cached users; its uid is the
                // one whose database type must be positive.
                MUserCacheItem lSelfUser = RuntimeManager.CurrrentUser.Users.Find(x => x.Role == UserRole.BG);

                if (lSelfUser == null)
                {
                    return false;
                }

                int lSelfUserDBType;
                string lMessage;

                // A lookup that reports failure is treated the same as an unsuitable type; the
                // message output is not used.
                if (!AgentInfoLookup.GetUserDBType(lSelfUser.Uid, null, out lSelfUserDBType, out lMessage))
                {
                    return false;
                }
                if (lSelfUserDBType <= 0)
                {
                    return false;
                }

                int lTargetUserDBType;
                string lMessage2;

                if (!AgentInfoLookup.GetUserDBType(targetUserCache.Uid, null, out lTargetUserDBType, out lMessage2))
                {
                    return false;
                }
                // The target must have a database type of zero or below, the opposite of the check
                // on the self user.
                if (lTargetUserDBType > 0)
                {
                    return false;
                }
                if (!AccountLookup.HasAllAccountPurview())
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.Common.DBUtils.GridData_ERROR(), ex);
                return false;
            }
        }

        /// <summary>
        /// returnResult is set only from the confirmation dialog's ReturnResult and no later step
        /// changes it, so the returned value reflects the user's confirmation, not the outcome of
        /// the account dialog or the connection reset.
        /// </summary>
        internal static bool TransferAccount(long lTargetId, bool lShowLoadingWindow = true)
        {
            try
            {
                bool returnResult = false;

                Privonex.Platform.Domain.Common.InvokeHelper.InvokeOnCheck(null, () =>
                    {
                        TransferAccTipWindow transferAccTipWindow = new TransferAccTipWindow();

                        transferAccTipWindow.Owner = (Window)Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                        transferAccTipWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        transferAccTipWindow.ShowDialog();

                        returnResult = transferAccTipWindow.ReturnResult;

                        // Cancelling the tip dialog stops here; the account dialog is created only
                        // after a confirmed tip.
                        if (returnResult)
                        {
                            TransferAccWindow transferAccWindow = new TransferAccWindow(lTargetId);
                            transferAccWindow.Owner = (Window)Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                            transferAccWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            transferAccWindow.ShowDialog();

                            if (transferAccWindow.ReturnResult)
                            {
                                // With the loading window, the reset runs in
                                // LoadingWindow_Callback, which also refreshes the account list;
                                // the direct branch below resets and records the click but does
                                // not refresh.
                                if (lShowLoadingWindow)
                                {
                                    MLoadingWindowData lLoadingWindowData = new MLoadingWindowData();
                                    lLoadingWindowData.Callback = LoadingWindow_Callback;
                                    lLoadingWindowData.Delay = 0;

                                    // The callback receives only this object as its parameter, so
                                    // the dialog's account data and the target id have to travel
                                    // through it.
                                    TransferLoadingParam lLoadingParam = new TransferLoadingParam();
                                    lLoadingParam.AccountData = transferAccWindow.ReturnData;
                                    lLoadingParam.TargetId = lTargetId;

                                    lLoadingWindowData.Param = lLoadingParam;
                                    lLoadingWindowData.Desc = Privonex.Platform.Client.MyStrings.Common.DBUtils.DBConnectionSetting2222();
                                    lLoadingWindowData.Keep = 1500;

                                    LoadingWindow lLoadingWindow = new LoadingWindow(lLoadingWindowData);

                                    lLoadingWindow.Owner = (Window)Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow;
                                    lLoadingWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                                    lLoadingWindow.ToShowDialog(true);
                                }
                                else
                                {
                                    string lMessage;

                                    if (!AgentInfoLookup.ResetUserConnection(transferAccWindow.ReturnData, lTargetId, out lMessage))
                                    {
                                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.Common.DBUtils.AccountSwitchError() + lMessage);
                                        // The message box is queued with BeginInvokeOnCheck rather
                                        // than shown inline, so the lambda can return right after
                                        // queuing it.
                                        Privonex.Platform.Domain.Common.InvokeHelper.BeginInvokeOnCheck(null, () =>
                                            {
                                                Privonex.Platform.Client.CustomControls.Windows.MessageBoxHelper.Show(Privonex.Platform.Client.MyStrings.Common.DBUtils.AccountSwitchFailure(), false);
                                            });
                                        // Returns from the lambda only; the outer method still
                                        // returns the confirmation result.
                                        return;
                                    }

                                    ModuleClickTracker.Click(EModuleCodeV2.UserCenter, 3010000, Privonex.Platform.Client.MyStrings.Common.DBUtils.Account(), "", true);
                                }
                            }
                        }
                    });

                return returnResult;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.Common.DBUtils.SaveNoteEntity_ERROR(), ex);
                return false;
            }
        }

        /// <summary>
        /// Called by the loading window with the TransferLoadingParam built in TransferAccount. A
        /// successful reset records the click and refreshes the account list; a failed reset logs
        /// and shows the same failure message as the direct path.
        /// </summary>
        private static void LoadingWindow_Callback(Window pUI, object pParam)
        {
            try
            {
                // pParam must be the TransferLoadingParam built in TransferAccount; any other
                // object casts to null, and the dereference below then lands in the catch.
                TransferLoadingParam lLoadingParam = pParam as TransferLoadingParam;
                string lMessage;

                if (!AgentInfoLookup.ResetUserConnection(lLoadingParam.AccountData, lLoadingParam.TargetId, out lMessage))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.Common.DBUtils.AccountSwitchError() + lMessage);
                    Privonex.Platform.Domain.Common.InvokeHelper.BeginInvokeOnCheck(null, () =>
                            {
                                Privonex.Platform.Client.CustomControls.Windows.MessageBoxHelper.Show(Privonex.Platform.Client.MyStrings.Common.DBUtils.AccountSwitchFailure(), false);
                            });
                    return;
                }

                ModuleClickTracker.Click(EModuleCodeV2.UserCenter, 3010000, Privonex.Platform.Client.MyStrings.Common.DBUtils.Account(), "", true);

                // The refresh runs only after a successful reset, since the failure path returns
                // above.
                TaskRunner.MainViewHost.RefreshService.AccountListRefresh.ToRefresh(false, null, true);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Privonex.Platform.Client.MyStrings.Common.DBUtils.EntityIllegal(), ex);
            }
        }
    }
}
