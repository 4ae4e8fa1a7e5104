/*
 * Both methods show a modal dialog through InvokeHelper.Invoke and return its ReturnResult as a
 * bool, logging any exception and returning false instead of throwing. ShowPermissionDenied opens
 * a permission-denied dialog over the application's main window. ShowPaymentWindow first fills in
 * a default title and source description. If the user is a guest, it then asks them to confirm,
 * shows a login, and, when the account turns out to be VIP, asks once more before it opens the
 * payment window. Only a purchase the window reports as completed refreshes permissions and
 * notifies the host through IpcHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Jw.Common;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Client.ExControls.Windows;
using Privonex.ExtensionKeyword.Common;
using Privonex.MainSDK.V2;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Client.Common
{
    // 支付的一些逻辑
    public class PaymentManager
    {
        /// <summary>
        /// 无权限提示
        /// </summary>
        /// <param name="aSource">操作来源说明</param>
        /// <param name="aContent">操作内容说明</param>
        /// <param name="title"></param>
        /// <param name="aContentTitle"></param>
        /// <param name="aWithPayCheck"></param>
        /// <returns></returns>
        public static bool ShowPermissionDenied(string aSource, string aContent, string title = "", string aContentTitle = "", bool aWithPayCheck = true)
        {

            // The result stays false unless the dialog sets ReturnResult; any exception is
            // logged and also gives false.
            bool _Result = false;
            try
            {
                // The dialog is created inside the delegate, so it is built on whatever thread
                // InvokeHelper runs it on. _Result is captured by the closure and read after
                // Invoke returns. It therefore only reflects the dialog when Invoke runs the
                // delegate before returning.
                InvokeHelper.Invoke(null, () =>
                {
                    try
                    {
                        var dlgDenied = new PermissionDenied(aSource, aContent, title, aContentTitle, aWithPayCheck);
                        // With the main window as owner and CenterOwner, the dialog opens centred
                        // over it. ShowDialog blocks until the dialog closes, so ReturnResult is
                        // read only after the user has answered.
                        dlgDenied.Owner = Application.Current.MainWindow;
                        dlgDenied.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        dlgDenied.ShowDialog();
                        _Result = dlgDenied.ReturnResult;
                    }
                    catch (Exception ex1)
                    {
                        // This inner catch handles failures while building or showing the dialog.
                        // The outer catch below only sees exceptions raised by Invoke itself.
                        ExLog.Controls.Print.Error(SecurityString.GetEncryptString("IX7SS4MUwkTGI7Xt3/NISw=="), ex1);
                    }
                });
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error(SecurityString.GetEncryptString("IX7SS4MUwkTGI7Xt3/NISw=="), ex);
            }
            return _Result;
        }

        /// <summary>
        /// 购买
        /// </summary>
        /// <param name="title"></param>
        /// <param name="aSourceDesc"></param>
        /// <returns></returns>
        public static bool ShowPaymentWindow(string title = "", string aSourceDesc = "")
        {
            try
            {
                // Both null and empty count as not supplied, so a caller cannot deliberately pass
                // an empty title.
                if (string.IsNullOrEmpty(title))
                {
                    title = SecurityString.GetEncryptString("BAS3j/CqkEGu2l3C/tsqyQ==");
                }

                if (string.IsNullOrEmpty(aSourceDesc))
                {
                    aSourceDesc = SecurityString.GetEncryptString("Co7oK6LOzE6EXkylZrbVUQ==");
                }

                bool _Result = false;
                // Unlike ShowPermissionDenied, this passes MainManager.MainWindow to Invoke and
                // uses it as the dialog owner, not Application.Current.MainWindow.
                InvokeHelper.Invoke(MainManager.MainWindow, () =>
               {
                   #region 是游客再次验证登录
                   // Each early return in this region leaves _Result false, so a guest who cancels
                   // the prompt or the login never sees the payment window.
                   if (AppGlobal.IsGuest)
                   {
                       if (MessageDialog.Show(SecurityString.GetEncryptString("b8kaWFpC+UGv2BswH+Ajfd/pHQKzW7BD0PTNVOEiu2G8+ZJLv7NZ7w=="),
                               SecurityString.GetEncryptString("LcU3CImTqUa+hW1Uiy07hw=="),
                               MessageBoxButton.OKCancel) !=
                           MessageBoxResult.OK)
                       {
                           return;
                       }

                       //再次登录;
                       if (!UserLogin.ShowLogin())
                       {
                           return;
                       }

                       // A guest who logs in may hold an account that is already VIP. That user is
                       // shown the VIP expiry date (VipInfo.EDate) and asked whether to continue.
                       // Answering No stops here and returns false.
                       if (AppGlobal.IsVip)
                       {
                           if (MessageDialog.Show(SecurityString.GetEncryptString("qrsyHe8MA0HYhuz8DQTy3kTqICZ1zleHvJJktMMZ0PpuzS4c4c23HA==") +
                                   AppGlobal.VipInfo.EDate.ToString(SecurityString.GetEncryptString("tL9dlk101aZnw7Ok0lHSUg==")) +
                                   SecurityString.GetEncryptString("/9EXJNl7R3Zo+eZ9vySqwA=="),
                                   SecurityString.GetEncryptString("LcU3CImTqUa+hW1Uiy07hw=="),
                                   MessageBoxButton.YesNo) ==
                               MessageBoxResult.No)
                           {
                               return;
                           }
                           else
                           {
                               // On Yes, the caller's title and source description are replaced
                               // with fixed values, so whatever was passed in is not used for this
                               // case.
                               title = SecurityString.GetEncryptString("tHqLHJLWMUa0xlADpCqrPQ==");
                               aSourceDesc = SecurityString.GetEncryptString("NMAKQEaOA0+7yJQAgWqHMQ==");
                           }
                       }
                   }
                   #endregion

                   try
                   {
                       // UserID is read after any login above, so a guest who just logged in is
                       // billed under the new account.
                       // The payment window's 首页 goes to the host; its other links have no route there.
                       Privonex.AdSDK.Common.ClickUrlHelper.ClientUrlEvent = aName => { if (aName == "首页") Privonex.IPC.SDK.IpcClient.Request.Soft.ShowHomePage(); };
                       // GoodsTags holds the product's numeric enum value as text, for example "5"
                       // if ExtensionKeyword were 5. The goods type is fixed to EModType.Goods.
                       var dlgPayment = new PaymenWindow(new MPaymentData()
                       {
                           GoodsTags = new List<string> { ((int)EProduct.ExtensionKeyword).ToString() },
                           Title = title,
                           SourceDesc = aSourceDesc,
                           UserID = AppGlobal.CurrentUser.Uid,
                           GoodsType = EModType.Goods
                                               });
                       dlgPayment.Owner = MainManager.MainWindow;
                       dlgPayment.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                       dlgPayment.ShowDialog();
                       _Result = dlgPayment.ReturnResult;
                       // Only a completed purchase refreshes permissions and tells the host; a
                       // cancelled window changes nothing.
                       if (_Result)
                       {
                           // Permissions are refreshed before the host is told, so local state is
                           // already updated when PayComplete is sent.
                           MainManager.RefreshPermission(false);
                           IpcHelper.PayComplete(EProduct.ExtensionKeyword);
                       }
                   }
                   catch (Exception ex1)
                   {
                       ExLog.Common.Print.Error(SecurityString.GetEncryptString("IX7SS4MUwkTGI7Xt3/NISw=="), ex1);
                   }
               });

                // This is false when the guest path stopped early, the user cancelled the payment,
                // or the inner catch swallowed an exception.
                return _Result;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(SecurityString.GetEncryptString("IX7SS4MUwkTGI7Xt3/NISw=="), ex);
                return false;
            }
        }
    }
}
