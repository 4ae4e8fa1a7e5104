/*
 * Hosts an embedded WebBrowser that navigates to the mall address from UrlConfig as soon as the
 * page is constructed, and exposes the page to its host through IPageControl. The constructor
 * builds the XAML tree and then wires events. Every navigation passes through a handler that reads
 * a non-public field of the browser by reflection and sets a property on the object it holds to
 * true. A one-slot flag records that the Loaded event has fired, and each handler logs exceptions
 * instead of letting them propagate.
 */
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Common.Util;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Logging;
using System;
using System.Reflection;

namespace Privonex.Platform.Client.Pages
{
    /// <summary>
    /// SoftwareMallPage.xaml 的交互逻辑
    /// </summary>
    public partial class SoftwareMallPage : IPageControl
    {
        #region 成员变量

        /// <summary>
        /// 页面是否已经显示
        /// </summary>
        private bool[] IshowPage = new bool[] { false };

        #endregion

        #region 构   造

        /// <summary>
        /// 构造
        /// </summary>
        public SoftwareMallPage()
        {
            this.InitializeComponent();
            InitializeEvents();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitializeEvents()
        {
            try
            {
                // MyWebBrowser
                MyWebBrowser.Navigating += MyWebBrowser_Navigating;
                // The Navigating handler is attached before this call, so the first navigation
                // also runs through it; if Navigate throws, the catch skips the Loaded
                // subscription below and the flag is never set.
                MyWebBrowser.Navigate(UrlConfig.Mall);
                // SoftwareMallPage
                Loaded += SoftwareMallPage_Loaded;
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CALL_METHOD_FINISHED, ex);
            }
        }

        /// <summary>
        /// 页面加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SoftwareMallPage_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Only the first slot is used; it stays false until WPF raises Loaded for this
                // page.
                IshowPage[0] = true;
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CONST_STRING_1, ex);
            }
        }

        /// <summary>
        /// 导航时关闭浏览器的脚本错误提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWebBrowser_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            try
            {
                // This local shadows the XAML field; if the sender is not a WebBrowser it is null,
                // GetValue below then throws for the instance field, and the catch logs it.
                var MyWebBrowser = sender as System.Windows.Controls.WebBrowser;

                // The field and property names come from ConstantsHelper; a null result means no
                // such non-public instance field exists on WebBrowser, and the step is skipped.
                FieldInfo field = typeof(System.Windows.Controls.WebBrowser)
                    .GetField(ConstantsHelper.CONST_STRING_2,
                    BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    object browserObject = field.GetValue(MyWebBrowser);
                    // InvokeMember binds late against the runtime type of the held object, so the
                    // property needs no compile-time type; this repeats on every navigation, not
                    // only the first.
                    if (browserObject != null)
                        browserObject.GetType().InvokeMember(ConstantsHelper.CONST_STRING_3, System.Reflection.BindingFlags.SetProperty, null, browserObject,
                              new object[] { true });
                }
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CONST_STRING_4, ex);
            }
        }
        #endregion

        #region Public

        /// <summary>
        /// 页面类型
        /// </summary>
        /// <returns></returns>
        public Domain.Enums.EInnerPageType GetInnerPageType()
        {
            return EInnerPageType.SoftwareMall;
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public System.Windows.Controls.ContentControl GetContent()
        {
            // The page itself is the content handed to the host; no wrapper is built.
            return this;
        }

        /// <summary>
        /// 页面创建完成
        /// </summary>
        public void PageCreated()
        {

        }

        /// <summary>
        /// 页面关闭
        /// </summary>
        public void PageClosed()
        {

        }
        #endregion
    }
}
