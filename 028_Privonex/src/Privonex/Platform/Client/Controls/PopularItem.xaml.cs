/*
 * Shows one popular app as a clickable WPF tile, with an animated loading GIF for install
 * progress. The constructor looks up app info by product ID. If that info exists, the command
 * button gets the app's nickname, logo, adorner image and an "open" tooltip. A click builds an
 * open-app request, adding the account when one is found, records a tracking click, and opens the
 * app on a pool thread. As an install event receiver, the tile is disabled while the GIF shows and
 * re-enabled when the install completes.
 */
using Privonex.MainSDK.V2;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Page;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using WpfAnimatedGif;


namespace Privonex.Platform.Client.Controls
{
    /// <summary>
    /// PopularItem.xaml 的交互逻辑
    /// </summary>
    public partial class PopularItem : UserControl, IInstallEvent
    {
        private MPopularItem mControlData;
        private MAppInfo mAppInfo;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="aControlData"></param>
        public PopularItem(MPopularItem aControlData)
        {
            mControlData = aControlData;
            // The lookup may return null; InitView then leaves the button unwired and only logs an
            // error.
            mAppInfo = Client.Common.Config.AppItemConfig.GetAppInfo(mControlData.ProductID);
            InitializeComponent();
            // This must follow InitializeComponent, because InitView uses the XAML-named elements
            // MyContentControl and CommandButton_App.
            InitView();
        }

        /// <summary>
        /// 初始化View
        /// </summary>
        private void InitView()
        {
            try
            {
                // The GIF is placed whether or not app info exists; StartInstall and
                // ComplateInstall only toggle its container's visibility.
                MyContentControl.Content = GetGifImage();
                if ((mAppInfo != null) && (mAppInfo.ProductInfo != null))
                {
                    // The Click handler is attached only here, so a tile without product info does
                    // nothing when clicked.
                    CommandButton_App.Click += CommandButton_App_Click;
                    CommandButton_App.Content = mAppInfo.ProductInfo.NickName;
                    CommandButton_App.ButtonImage = BitmapImageHelper.CreateImage(mAppInfo.Logo_24);
                    CommandButton_App.AdornerImage = BitmapImageHelper.CreateImage(mControlData.AdornerImage);
                    CommandButton_App.ToolTip = string.Format("打开{0}", mAppInfo.ProductInfo.NickName);
                }
                else
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载出现Null");
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("加载出现异常", ex);
            }
        }

        private object GetGifImage()
        {
            try
            {
                Image image = new Image();
                ImageBehavior.SetAnimatedSource(image, null);
                var gifImage = new BitmapImage();
                gifImage.BeginInit();
                string imgPath = "pack://application:,,,/Resource/Icon/Loading/loading.gif";
                gifImage.UriSource = new Uri(imgPath, UriKind.Absolute);
                // The GIF loads from an application resource. If loading fails, the catch below
                // returns null and the content control shows nothing.
                gifImage.EndInit();
                image.Source = gifImage;
                ImageBehavior.SetAnimatedSource(image, gifImage);
                return image;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取Gif图片出现异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 打开产品事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandButton_App_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var args = new MOpenApp();
                {
                    args.Product = mAppInfo.ProductID;
                }
                // When no account is found, AccName and AccID keep their default values.
                MAccountItem item = PageRulesManager.GetAccountItem( mAppInfo.ProductID);
                if (item != null)
                {
                    args.AccName = item.AccName;
                    args.AccID = item.AccID;
                }
                // The tile passes itself in the request; it implements IInstallEvent.
                args.Control = this;
                TrackManager.ClickV2(MainSDK.V2.MyEnums.EModuleCodeV2.管家_推荐, 2001006, "热门应用::打开", ((int)args.Product).ToString());
                // OpenApp runs on a pool thread, so the click returns at once. The surrounding
                // catch covers only building and queuing the request, not the open itself.
                ThreadWorkHelper.Pool(() =>
                {
                    PageRulesManager.OpenApp(args);
                }); 
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("事件点击出现异常", ex);
            }
        }

        public void StartInstall()
        {
            InvokeHelper.Invoke(this, () =>
            {               
                // Disabling the tile while the GIF is visible blocks further clicks until
                // ComplateInstall runs.
                this.IsEnabled = false;
                MyContentControl.Visibility = Visibility.Visible;
            });
        }

        public void ComplateInstall(Jw.Common.EProduct aProduct, EInstallResult aResult)
        {
            InvokeHelper.Invoke(this, () =>
            {
                // aProduct and aResult are not checked, so every completion result restores the
                // tile.
                this.IsEnabled = true;
                MyContentControl.Visibility = Visibility.Collapsed;                
            });
        }

    }
}
