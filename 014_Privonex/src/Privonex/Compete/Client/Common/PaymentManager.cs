/*
 * Shows the permission-denied and payment dialogs modally through InvokeHelper and reports whether
 * the user completed them. Each result is written inside the invoked delegate and returned after
 * InvokeHelper.Invoke. A successful payment refreshes the user's rights through SessionManager and
 * then tells the host through SoftIpcCalls.CompletePay. Exceptions from inside the delegate and
 * from the invocation are logged, and the method then returns false.
 */
using ClientSession;
using IpcCalls;
using Jw.Common;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2;
using Logging;
using System;
using System.Collections.Generic;
using System.Windows;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Common {
    /// <summary>
    /// 支付管理
    /// </summary>
    public class PaymentManager {
        /// <summary>
        /// 显示无权限
        /// </summary>
        /// <param name="aSource">来源</param>
        /// <param name="aContent">内容</param>
        /// <param name="title">标题</param>
        /// <param name="aContentTitle">内容标题</param>
        /// <param name="aWithPayCheck">带支付验证</param>
        public static bool ShowPermissionDenied(string aSource, string aContent, string title = "", string aContentTitle = "", bool aWithPayCheck = true) {
            // _Result is set inside the delegate and read after Invoke returns. It reflects the
            // dialog only if Invoke has run the delegate by then, and otherwise the method returns
            // false.
            bool _Result = false;
            try {
                InvokeHelper.Invoke(null, new Action(() => {
                    try {
                        PermissionDenied tDialog = new PermissionDenied();
                        // The dialog is owned by and centred on the application's main window, not
                        // on SessionManager.ParentWindow, which ShowPaymentWindow uses.
                        tDialog.Owner = Application.Current.MainWindow;
                        tDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        tDialog.ShowDialog();
                        _Result = tDialog.ReturnResult;
                    } catch (Exception ex) {
                        LogContext.GetDefaultParent().Print.Error("ShowPermissionDenied", ex);
                    }
                }));
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("ShowPermissionDenied", ex);
            }
            return _Result;
        }

        /// <summary>
        /// 显示支付窗口
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="aSourceDesc">来源描述</param>
        public static bool ShowPaymentWindow(string title = "", string aSourceDesc = "") {
            // Empty or null title and source text fall back to fixed labels before the window is
            // built.
            if (string.IsNullOrEmpty(title)) {
                title = "支付";
            }
            if (string.IsNullOrEmpty(aSourceDesc)) {
                aSourceDesc = "进行支付操作";
            }
            try {
                bool _Result = false;
                InvokeHelper.Invoke(SessionManager.ParentWindow, new Action(() => {
                    try {
                        // The payment window's 首页 goes to the host; its other links have no route there.
                        Privonex.AdSDK.Common.ClickUrlHelper.ClientUrlEvent = aName => { if (aName == "首页") Privonex.IPC.SDK.IpcClient.Request.Soft.ShowHomePage(); };
                        // The payment data reads AppGlobal.CurrentUser.Uid. If no user is set,
                        // this access throws inside the delegate, the exception is logged, and the
                        // method returns false.
                        PaymenWindow payment = new PaymenWindow(new MPaymentData() {
                            GoodsTags = new List<string> { ((int)EProduct.AppCompete).ToString() },
                            Title = title,
                            SourceDesc = aSourceDesc,
                            UserID = AppGlobal.CurrentUser.Uid,
                            GoodsType = EModType.VIP
                        });
                        payment.Owner = SessionManager.ParentWindow;
                        payment.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        payment.ShowDialog();
                        _Result = payment.ReturnResult;
                        // Only a confirmed payment refreshes rights locally and then notifies the
                        // host for AppCompete.
                        if (_Result) {
                            SessionManager.RefreshUserRights();
                            SoftIpcCalls.CompletePay(EProduct.AppCompete);
                        }
                    } catch (Exception ex) {
                        LogContext.GetDefaultParent().Print.Error("ShowPaymentWindow", ex);
                    }
                }));
                return _Result;
            } catch (Exception ex) {
                LogContext.GetDefaultParent().Print.Error("ShowPaymentWindow", ex);
                return false;
            }
        }
    }
}
