/*
 * Decides whether an account may receive a transfer, and runs the transfer dialogs. CanTransferTo
 * returns true only when the cached master account has orders, the target has none and BindManager
 * reports one master. Any missing cache, failed query or exception gives false. ShowTransferDialog
 * shows a tip window, then the transfer window, and then transfers either inside a LoadingWindow
 * through TransferOnLoading or directly. Both paths log a failure and show a message box, and
 * report a ClickTracker event on success. Only the loading path also refreshes the account list.
 */
using Jw.Control;
using Jw.SDK.Ellanix.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows;
using Privonex.Platform.Domain.Models.Window;
using System;
using System.Windows;

namespace AccountTransfer
{
    /// <summary>
    /// 账户相关web请求助手
    /// </summary>
    internal class TransferFlow
    {
        /// <summary>
        /// 判断目标账户是否可以进行迁移(管理员->内部维护号)
        /// </summary>
        internal static bool CanTransferTo(MUserCache aMUserCache)
        {
            // Every rejection and every exception returns false, so false carries no reason for
            // the caller.
            try
            {
                //空判断，目标不可为主账户
                if (aMUserCache == null || aMUserCache.Role == UserRole.Admin)
                {
                    return false;
                }

                //用户账户缓存判断
                if (RuntimeManager.CurrrentUser == null || RuntimeManager.CurrrentUser.Users == null || RuntimeManager.CurrrentUser.Users.Count == 0)
                {
                    return false;
                }

                //获取主账户
                var aMasterUser = RuntimeManager.CurrrentUser.Users.Find(x => x.Role == UserRole.Admin);
                if (aMasterUser == null)//主账户缓存不存在则返回
                {
                    return false;
                }

                //获取主账户现有订单数量
                if (!UserServiceApi.AccountAddClient.GetOrderCount(aMasterUser.Uid, null, out int aMasterUserOrderCount, out string aErrorMsg))
                {
                    return false;
                }

                //主账户没有订单，直接返回false
                if (aMasterUserOrderCount <= 0)
                {
                    return false;
                }

                //获取目标账户现有订单数量
                if (!UserServiceApi.AccountAddClient.GetOrderCount(aMUserCache.Uid, null, out int aTargetUserOrderCount, out string aErrorMsg1))
                {
                    return false;
                }

                //如果目标账户订单数量大于0或者目标账户与主账户不是同一个主账户绑定的，直接返回false
                if (aTargetUserOrderCount > 0 || !BindManager.CheckIsInOneMaster())
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.GetString(138482), ex);
                return false;
            }
        }
        #region 划转账户
        /// <summary>
        /// 打开划转账户
        /// </summary>
        /// <param name="aTargetId">划转目标账户id</param>
        /// <param name="aShowLoadingWindow">是否显示加载窗口</param>
        /// <returns></returns>
        internal static bool ShowTransferDialog(long aTargetId, bool aShowLoadingWindow = true)
        {
            try
            {
                // aResult records only whether the tip window was confirmed. It stays true when
                // the transfer window is cancelled or the transfer fails.
                bool aResult = false;

                // All window work runs in this callback. The method returns whatever aResult holds
                // once InvokeOnCheck returns.
                InvokeHelper.InvokeOnCheck(null, () =>
                {
                    TransferAccTipWindow aWindow = new TransferAccTipWindow();
                    aWindow.Owner = ControlManager.MainWindow;
                    aWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // ShowDialog blocks until the tip window closes, so ReturnResult is read after
                    // the user has chosen.
                    aWindow.ShowDialog();

                    aResult = aWindow.ReturnResult;
                    if (aResult)
                    {
                        // The transfer window gets aTargetId. Its ReturnData later becomes the
                        // source (FromMasterId), and aTargetId becomes the destination.
                        TransferAccWindow aTransferAccWindow = new TransferAccWindow(aTargetId);
                        aTransferAccWindow.Owner = ControlManager.MainWindow;
                        aTransferAccWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        aTransferAccWindow.ShowDialog();

                        if (aTransferAccWindow.ReturnResult)
                        {
                            // With the loading window, the transfer runs in TransferOnLoading,
                            // which also refreshes the account list. The direct branch below does
                            // not refresh the list.
                            if (aShowLoadingWindow)
                            {
                                MLoadingWindowData data = new MLoadingWindowData
                                {
                                    Callback = TransferOnLoading,
                                    Delay = 0,
                                    Keep = 1500,
                                };
                                // Param is the only way the two ids reach TransferOnLoading, which
                                // casts it back to LoadingParam.
                                data.Param = new LoadingParam()
                                {
                                    FromMasterId = aTransferAccWindow.ReturnData,
                                    ToMasterId = aTargetId
                                };
                                data.Desc = StringCatalog.LocalizedStrings.GetString(67782);
                                var loadingWindow = new LoadingWindow(data);
                                loadingWindow.Owner = ControlManager.MainWindow;
                                loadingWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                                loadingWindow.ToShowDialog(true);
                            }
                            else
                            {
                                //发起划转
                                if (!UserServiceApi.AccountAddClient.TransferAccount(aTransferAccWindow.ReturnData, aTargetId, out string aErrorMsg))//失败弹窗
                                {
                                    // The detailed error goes only to the log. The user sees a
                                    // fixed localized message.
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.GetString(67874) + aErrorMsg);
                                    InvokeHelper.BeginInvokeOnCheck(null, () =>
                                    {
                                        MessageBoxHelper.Show(StringCatalog.LocalizedStrings.GetString(150264), false);
                                    });
                                    // This return leaves only the lambda, so ShowTransferDialog
                                    // still returns true after a failed direct transfer.
                                    return;
                                }

                                //同步数据
                                ClickTracker.Click(ClickTracker.ClickSource.TransferAccount, 3010000L, StringCatalog.LocalizedStrings.GetString(67912), "", true);
                            }
                        }
                    }
                });
                return aResult;
            }
            catch (Exception ex)
            {
                // An exception thrown while showing the dialogs also yields false.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.GetString(138514), ex);
                return false;
            }
        }

        /// <summary>
        /// 加载窗口中执行划转
        /// </summary>
        private static void TransferOnLoading(Window aWindow, object aParam)
        {
            try
            {
                // ShowTransferDialog always sets Param to a LoadingParam, so on that path the cast
                // gives the ids entered there.
                LoadingParam aLoadingParam = aParam as LoadingParam;
                if (!UserServiceApi.AccountAddClient.TransferAccount(aLoadingParam.FromMasterId, aLoadingParam.ToMasterId, out string aErrorMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.GetString(67874) + aErrorMsg);
                    // The message box is shown through InvokeHelper because this callback runs
                    // under the loading window rather than directly in ShowTransferDialog.
                    InvokeHelper.BeginInvokeOnCheck(null, () =>
                    {
                        MessageBoxHelper.Show(StringCatalog.LocalizedStrings.GetString(150264), false);
                    });
                }
                else
                {
                    //同步账户数据
                    ClickTracker.Click(ClickTracker.ClickSource.TransferAccount, 3010000L, StringCatalog.LocalizedStrings.GetString(67912), "", true);

                    //刷新列表
                    AccountListPage.Holder.Current.ToRefresh(false, null, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged, and no message box is shown for them.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringCatalog.LocalizedStrings.GetString(67934), ex);
            }
        }

        #endregion
    }
}
