/*
 * Asks the user to confirm closing the application, showing an optional message and reporting the
 * choice through ReturnResult. Confirming runs the logout, then stops the rule thread of each page
 * passed in, then closes. Cancelling only closes, so ReturnResult keeps its default false.
 * Handlers are attached after InitializeComponent, so the XAML buttons and label exist before they
 * are used.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Privonex.MainSDK.V2;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Wrapper;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Models.Page;
using Logging;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.SystemWindow {
    public partial class CloseAppWindow : ProWindow {
        #region 变量属性

        /// <summary>
        /// Set to true only when the confirm path finishes logout and page cleanup. It stays false
        /// after Cancel, after any other close, or when a step throws, so the caller reads it once
        /// the window has closed.
        /// </summary>
        public bool ReturnResult { get; set; }

        /// <summary>
        /// Pages whose rule threads are stopped on confirm. When it is null or empty, only the
        /// logout runs.
        /// </summary>
        private List<MPageInfo> _ToClosePageList { get; set; }

        private string _Content { get; set; }

        #endregion

        #region 构造方法

        public CloseAppWindow(string aContent, List<MPageInfo> aToClosePageList) {
            InitializeComponent();

            this._Content = aContent;
            this._ToClosePageList = aToClosePageList;

            InitCloseApplicationWindow();
        }

        #endregion

        #region 窗体初始化

        private void InitCloseApplicationWindow() {
            try {
                // A null or empty message leaves whatever content the XAML label already has.
                if (!string.IsNullOrEmpty(_Content)) {
                    Label_Content.Content = _Content;
                }

                //点击确认按钮后要做的操作
                Button_Submit.Click += Button_Submit_Click;

                //点击取消按钮后要做的操作
                Button_Cancel.Click += Button_Cancel_Click;
            } catch (Exception err) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), err);
            }
        }

        #endregion

        #region 事件处理

        private void Button_Cancel_Click(object sender, RoutedEventArgs e) {
            try
            {
                this.Close();
            } catch (Exception error) //异常操作
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), error);
            }
        }

        private void Button_Submit_Click(object sender, RoutedEventArgs e) {
            try {
                // Runs before the page threads are stopped. If it throws, the catch logs the error
                // and the window stays open with ReturnResult still false.
                LogoutManager.MainLogout(default(EProduct)); //清理MainSDK使用的资源

                if (_ToClosePageList != null && _ToClosePageList.Count > 0) {
                    foreach (var currPageInfo in _ToClosePageList) {
                        PageRulesManager.StopPageRuleThread(currPageInfo.Unique);
                    }
                }

                // Set just before Close, so true means every step above completed.
                ReturnResult = true;
                this.Close();
            } catch (Exception error) //异常操作
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MSystem.BuildException(), error);
            }
        }

        #endregion
    }
}
