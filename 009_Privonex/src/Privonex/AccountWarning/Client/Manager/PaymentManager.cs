/*
 * Gates account features on permission flags from the current platform's permission record, and
 * shows a permission-denied dialog or a payment window when access is missing. Each check gets the
 * permission for the session's platform key, deserializes its Details JSON into
 * PermissionQH360Edit and reads one flag. An exception is logged and gives false.
 * CheckLocalAccount can fall back to ShowPermissionDenied, which uses CheckPaymentGuid to choose
 * between the dialog and ShowPaymentWindow. A successful payment reaches PaymentSucceedCallback,
 * which refreshes the account count.
 */
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using Privonex.AdSDK.Controls;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using System;
using Privonex.AccountWarning.Client.Windows;
using System.Collections.Generic;
using Jw.Control;
using System.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using Pro.Common;
using Privonex.MainSDK.V2.MyModels.User;
using ClientSession;
using AppLogging;

namespace Privonex.AccountWarning.Client.Manager
{
    public class PaymentManager
    {
        /// <summary>
        /// 检测账户权限。
        /// </summary>
        /// <param name="aShowDialog">无权限时，是否弹出提示框。</param>
        /// <returns>返回true时，有权限。否则没有。</returns>
        public static bool CheckLocalAccount(bool aShowDialog)
        {
            try
            {
                // Starts denied: only a deserialized record with LA set grants access, so a null
                // permission record or null deserialization both leave false.
                bool _Result = false;

                ResPers _ResultPer = UserManager.GetPermission(SessionState.GetPlatformKey());
                if (_ResultPer != null)
                {
                    var pers = Pro.Common.MyJson.Deserialize<PermissionQH360Edit>(_ResultPer.Details);
                    if (pers != null)
                    {
                        if (pers.LA)
                            _Result = true;
                    }
                }

                // When the LA check fails, the dialog's outcome becomes the result if aShowDialog
                // is true, so the caller can still get true after the user acts in the dialog.
                if (!_Result)
                {
                    if (aShowDialog)
                        _Result = PaymentManager.ShowPermissionDenied("该功能", "该功能");
                }
                return _Result;
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error("检测账户权限异常。", ex);
                // A failure in the lookup or the dialog counts as no permission.
                return false;
            }
        }

        /// <summary>
        /// 无权限时，弹出提示框或充值窗口。
        /// </summary>
        /// <returns>返回提示框或充值窗口的结果。</returns>
        public static bool ShowPermissionDenied(string aSource, string aContent, string aContentTitle = "", bool aWithPayCheck = true)
        {
            // Assigned inside the lambda passed to InvokeHelper.Invoke, and stays false if neither
            // branch sets it or an exception is caught.
            bool _Result = false;

            try
            {
                InvokeHelper.Invoke(null, () =>
                {
                    try
                    {
                        // CheckPaymentGuid is true unless HPG is set. Without HPG the denied
                        // dialog is shown; with HPG set, or when that check throws, the payment
                        // window opens directly.
                        if (PaymentManager.CheckPaymentGuid())
                        {
                            PermissionDenied _Dia = new PermissionDenied(aSource, aContent, aContentTitle, aWithPayCheck);
                            // The dialog is owned by Application.Current.MainWindow, while
                            // ShowPaymentWindow uses MainManager.MainWindow.
                            _Dia.Owner = Application.Current.MainWindow;
                            _Dia.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            _Dia.ShowDialog();
                            _Result = _Dia.ReturnResult;
                        }
                        else
                        {
                            _Result = PaymentManager.ShowPaymentWindow(aSource);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Caught here and logged, leaving _Result at whatever it held, normally
                        // false.
                        AppLog.Log.Print.Error("检测账户权限异常。", ex);
                    }
                });
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error("检测账户权限异常。", ex);
            }
            
            return _Result;
        }

        public static bool ShowPaymentWindow(string aSourceDesc = "")
        {
            try
            {
                // The payment window's 首页 goes to the host; its other links have no route there.
                Privonex.AdSDK.Common.ClickUrlHelper.ClientUrlEvent = aName => { if (aName == "首页") Privonex.IPC.SDK.IpcClient.Request.Soft.ShowHomePage(); };
                // The window gets a fixed goods tag, the same text for Title and SourceDesc, the
                // current user's Uid and EModType.Acc, plus the success callback below.
                PaymenWindow _Win = new PaymenWindow(new MPaymentData()
                {
                    GoodsTags = new List<string>() { (104).ToString() },
                    PaymentSucceed = PaymentSucceedCallback,
                    Title = "账户余额告警",
                    SourceDesc = "账户余额告警",
                    UserID = UserManager.CurrrentUser.Uid,
                    GoodsType = EModType.Acc
                });

                _Win.Owner = MainManager.MainWindow;
                _Win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ShowDialog blocks until the window closes, after which ReturnResult holds its
                // outcome.
                _Win.ShowDialog();
                return _Win.ReturnResult;
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error("ShowPaymentWindow。", ex);
                return false;
            }
        }


        /// <summary>
        /// 检测账户权限。
        /// </summary>
        /// <returns>返回true时，有权限。否则没有。</returns>
        public static bool CheckPayment()
        {
            try
            {
                // Same lookup as CheckLocalAccount but reads PAY and never shows a dialog.
                bool _Result = false;

                ResPers _ResultPer = UserManager.GetPermission(SessionState.GetPlatformKey());
                if (_ResultPer != null)
                {
                    var pers = Pro.Common.MyJson.Deserialize<PermissionQH360Edit>(_ResultPer.Details);
                    if (pers != null)
                    {
                        if (pers.PAY)
                            _Result = true;
                    }
                }
                return _Result;
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error("检测账户权限异常。", ex);
                return false;
            }
        }

        /// <summary>
        /// 管理员查看充值账户
        /// </summary>
        /// <returns></returns>
        public static bool CheckPaymentGuid()
        {
            try
            {
                // Starts allowed, the inverse of the other checks: a null record or null
                // deserialization returns true, HPG set returns false, and an exception returns
                // false.
                bool _Result = true;

                ResPers _ResultPer = UserManager.GetPermission(SessionState.GetPlatformKey());
                if (_ResultPer != null)
                {
                    var pers = Pro.Common.MyJson.Deserialize<PermissionQH360Edit>(_ResultPer.Details);
                    if (pers != null)
                    {
                        if (pers.HPG)
                            _Result = false;
                    }
                }
                return _Result;
            }
            catch (System.Exception ex)
            {
                AppLog.Log.Print.Error("检测账户权限异常。", ex);
                return false;
            }
        }

        /// <summary>
        /// The argument is ignored; a finished payment only makes UserManager reload the account
        /// count.
        /// </summary>
        public static void PaymentSucceedCallback(object obj)
        {
            UserManager.GetAccountCount();
        }
    }
}
