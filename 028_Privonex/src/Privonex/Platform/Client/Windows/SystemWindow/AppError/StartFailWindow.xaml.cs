/*
 * Shows a start-failure dialog for one product and records whether the user confirmed. The
 * constructor keeps the product, takes the title from EAppErrorType.StartFail and then wires four
 * click handlers. Only Submit sets ReturnResult to true before closing; Cancel or any other way of
 * closing leaves it false. The link buttons open either the online support URL or a download URL
 * picked for the kept product.
 */
using Privonex.MainSDK.V2;
using Logging;
using System;
using System.Windows;
using Jw.Common;
using Privonex.Platform.Client.Manager.App;
using Pro.Common;

namespace Privonex.Platform.Client.Windows.SystemWindow.AppError
{
    /// <summary>
    /// StartFailWindow.xaml 的交互逻辑
    /// </summary>
    public partial class StartFailWindow : CustomControls.Windows.ProWindow
    {
        #region 属性
        /// <summary>
        /// 确认按钮返回值
        /// </summary>
        public bool ReturnResult { get; set; } = false;

        /// <summary>
        /// 产品类型
        /// </summary>
        private EProduct ProductType { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StartFailWindow( EProduct aProduct )
        {
            // Kept for the download handler, which asks ProductInfoService for this product's
            // download link.
            ProductType = aProduct;
            InitializeComponent();
            Title = Privonex.Platform.Domain.Enums.EAppErrorType.StartFail.GetAttachBinderData();
            #region 初始化事件
            InitializeEvents();
            #endregion
        }
        #endregion

        #region 初始化事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitializeEvents()
        {
            try
            {
                // The controls named here exist only after InitializeComponent, so this call has
                // to follow it.
                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                LinkButton_Support.Click += LinkButton_Support_Click;
                LinkButton_Download.Click += LinkButton_Download_Click;
            }
            catch ( Exception ex ) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 下载产品
        /// <summary>
        /// 下载产品
        /// </summary>
        private void LinkButton_Download_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                // Starts from the platform-wide download URL and switches to the product's
                // DownloadUrl only when the response, its ProductInfo and a non-empty DownloadUrl
                // are all present; otherwise PlatformDownload is opened.
                var url = Common.Config.UrlConfig.PlatformDownload;
                var AppInfo = ProductInfoService.GetUpdateProductResponse( ProductType );
                if ( AppInfo != null && AppInfo.ProductInfo != null && !string.IsNullOrEmpty( AppInfo.ProductInfo.DownloadUrl ) )
                {
                    url = AppInfo.ProductInfo.DownloadUrl;
                }
                // An exception from the lookup or from Process.Start is logged, and the handler
                // ends with nothing opened.
                System.Diagnostics.Process.Start( url );
            }
            catch ( Exception ex ) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 联系客服
        /// <summary>
        /// 联系客服
        /// </summary>
        private void LinkButton_Support_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                System.Diagnostics.Process.Start( Common.Config.UrlConfig.OnlineSupport );
            }
            catch ( Exception ex ) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 取消按钮
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void Button_Cancel_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                this.Close();
            }
            catch ( Exception ex ) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 确认按钮
        /// <summary>
        /// 确认按钮
        /// </summary>
        private void Button_Submit_Click( object sender, RoutedEventArgs e )
        {
            try
            {
                // Assigned before Close so that code reading the flag after the window closes sees
                // true.
                ReturnResult = true;
                this.Close();
            }
            catch ( Exception ex ) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion
    }
}
