/*
 * Shows one account's app as a clickable item. The constructor keeps the account data and looks up
 * the product's app info from AppItemConfig. Init then copies that info's logos, nickname and
 * theme colour into dependency properties. A click records a tracking event and opens the app for
 * that account through PageRulesManager. The app info lookup runs before InitializeComponent and
 * outside any try, so a failure there reaches whoever builds the item. Init has to follow
 * InitializeComponent because it wires Button_App.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using MyEnums = Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Page;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Jw.Common;

namespace Privonex.Platform.Client.Controls
{
    public partial class AccountAppItem : UserControl, IInstallEvent
    {
        public static readonly DependencyProperty AppLogo_MouseOverProperty = DependencyProperty.Register("AppLogo_MouseOver", typeof(BitmapImage), typeof(AccountAppItem), new PropertyMetadata(null));
        public BitmapImage AppLogo_MouseOver
        {
            get { return (BitmapImage)GetValue(AppLogo_MouseOverProperty); }
            set { SetValue(AppLogo_MouseOverProperty, value); }
        }
        public static readonly DependencyProperty AppLogo_DefaultProperty = DependencyProperty.Register("AppLogo_Default", typeof(BitmapImage), typeof(AccountAppItem), new PropertyMetadata(null));
        public BitmapImage AppLogo_Default
        {
            get { return (BitmapImage)GetValue(AppLogo_DefaultProperty); }
            set { SetValue(AppLogo_DefaultProperty, value); }
        }
        public static readonly DependencyProperty AppNameProperty = DependencyProperty.Register("AppName", typeof(string), typeof(AccountAppItem), new PropertyMetadata(null));
        public string AppName
        {
            get { return (string)GetValue(AppNameProperty); }
            set { SetValue(AppNameProperty, value); }
        }
        /// <summary>
        /// This default colour string stays in effect until Init replaces it with the app's
        /// ThemeColor, and it also remains if Init fails before that assignment.
        /// </summary>
        public static readonly DependencyProperty AppColorProperty = DependencyProperty.Register("AppColor", typeof(string), typeof(AccountAppItem), new PropertyMetadata("#FFED1C24"));
        public string AppColor
        {
            get { return (string)GetValue(AppColorProperty); }
            set { SetValue(AppColorProperty, value); }
        }


        /// <summary>
        /// The caller's account data and the app info resolved from its ProductID are both set once
        /// in the constructor and read later by Init and the click handler.
        /// </summary>
        MAccountAppItem _Model { get; set; }
        MAppInfo _AppInfo { get; set; }
        public AccountAppItem(MAccountAppItem aControlData)
        {
            _Model = aControlData;
            _AppInfo = Client.Common.Config.AppItemConfig.GetAppInfo(_Model.ProductID);
            //加载控件
            InitializeComponent();
            //初始化
            Init();
        }

        void Init()
        {
            try
            {
                // The click handler is attached after all four assignments. If any of them throws,
                // the error is logged, the button stays unwired, and any properties already set
                // keep their values.
                AppLogo_Default = BitmapImageHelper.CreateImage(_AppInfo.Logo_16_Colourless);
                AppLogo_MouseOver = BitmapImageHelper.CreateImage(_AppInfo.Logo_16);
                AppName = _AppInfo.ProductInfo.NickName;
                AppColor = _AppInfo.ThemeColor;

                this.Button_App.Click += Button_App_Click;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Enums_Doc.Common_Str.f17255, ex);
            }
        }

        void Button_App_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Control = this passes the item itself to the opener, along with the account name
                // and ID.
                var ItemModel = new MOpenApp()
                {
                    Product = _AppInfo.ProductID,
                    AccName = _Model.AccName,
                    AccID = _Model.AccID,
                    Control = this
                };

                // The product enum is sent as its integer text, so a product value of 7 becomes
                // "7".
                TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_首页, 2001002, Enums_Doc.Common_Str.f17247, ((int)ItemModel.Product).ToString(), true);

                // OpenApp is queued through ThreadWorkHelper.Pool instead of running inside the
                // click handler. Exceptions thrown later inside that action are not caught by the
                // surrounding try.
                ThreadWorkHelper.Pool(new Action(() =>
                {
                    Client.Manager.PageRulesManager.OpenApp(ItemModel);

                }), string.Empty);

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Enums_Doc.Common_Str.f17249, ex);
            }
        }

        /// <summary>
        /// These are required by IInstallEvent. Both install callbacks have empty bodies, so the
        /// start and completion of an install leave this item unchanged.
        /// </summary>
        public void StartInstall()
        {

        }
        /// <summary>
        /// 安装完成
        /// </summary>
        /// <param name="aResult">成功或失败</param>
        public void ComplateInstall(EProduct aProduct, EInstallResult aResult)
        {
        }
    }
}
