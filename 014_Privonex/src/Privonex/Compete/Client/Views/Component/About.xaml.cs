/*
 * Popup that shows the current product's name and end date and builds contact rows from the global
 * about-us list. It then shows a QR code made from an image URL returned by the gateway, but only
 * when the contact step returns true. Rows with a link get a hyperlink-style button and an
 * optional tag button, and both open the link. Each step logs and swallows its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Privonex.Compete.Client.ExControls.Windows;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2.MyModels.Soft;
using Pro.Compete.Client.Common;
using ZXing;
using PF = Privonex.MainSDK.V2.MyEnums.EFunCode;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// About.xaml 的交互逻辑
    /// </summary>
    public partial class About : PopupWindow
    {
        /// <summary>
        /// 报价模型信息
        /// </summary>
        public object EBiddingModuleCodeV2 { get; private set; }

        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When no user product is set, both labels show a placeholder. The end date is formatted
        /// as four-digit year, month and day joined by dashes.
        /// </summary>
        private void About_Loaded(object sender, RoutedEventArgs e)
        {
            if (AppGlobal.CurrentUserProduct != null)
            {
                Label_Version.Content = AppGlobal.CurrentUserProduct.PerName;
                Label_EndDate.Content = AppGlobal.CurrentUserProduct.EDate.ToString("yyyy-MM-dd");
            }
            else
            {
                Label_Version.Content = "未知";
                Label_EndDate.Content = "未知";
            }
            if (LoadContactInfoFromNetwork(AppGlobal.SoftAboutUs))
            {
                LoadConTactInfoFromQRCode();
            }
        }

        /// <summary>
        /// 加载二维码信息
        /// </summary>
        private bool LoadConTactInfoFromQRCode()
        {
            try
            {


                // A null or empty URL returns false and leaves the image untouched. The URL string
                // itself is encoded into the QR code; it is not downloaded.
                var imageUrl = CompeteGroups.CompeteGateway.GetWeixinImageUrl(PF.JWWKABOUT);
                if (string.IsNullOrEmpty(imageUrl))
                {
                    return false;
                }

                // Dispatcher.Invoke runs synchronously on the UI thread, so the image is set
                // before true is returned. A null bitmap from EasyQr is still assigned and still
                // gives true.
                Dispatcher.Invoke(() =>
                {

                    var bitmapImage = EasyQr(imageUrl);

                    QRCodeImage.Source = bitmapImage;

                });

                return true;
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("dBAwi7NMv4KRomncvM", ex);
                return false;
            }
        }

        /// <summary>
        /// 从服务器获取联系方式
        /// </summary>
        private bool LoadContactInfoFromNetwork(List<AboutData> list)
        {
            try
            {
                // A null or empty list returns false, which also keeps the QR code from loading. A
                // non-empty list returns true even when every group is skipped because it has no
                // entries.
                if (list == null || list.Count <= 0)
                {
                    return false;
                }


                // Each entry of each group becomes its own row in ContactContainer, in list order,
                // and the group name is repeated as the label of every row.
                foreach (var item in list)
                {
                    if (item.list == null || item.list.Count <= 0)
                    {
                        continue;
                    }

                    foreach (var p in item.list)
                    {
                        StackPanel stackPanel = new StackPanel();
                        stackPanel.Margin = new Thickness(0, 0, 0, 10);
                        stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;



                        var label = new Label
                        {
                            Content = item.gname + ":",
                            Width = 50
                        };

                        // The icon depends only on the group name but is looked up again for every
                        // entry. When no icon matches, the row starts with the label.
                        var icon = GetIconSource(item.gname);

                        if (icon != null)
                        {
                            var image = new Image
                            {
                                Source = icon
                            };

                            stackPanel.Children.Add(image);
                        }

                        stackPanel.Children.Add(label);



                        // An entry without a link is shown as plain text. An entry with a link
                        // becomes a button whose Tag holds the link for Name_Click.
                        if (string.IsNullOrEmpty(p.link))
                        {
                            TextBlock textBlock = new TextBlock();
                            textBlock.Text = p.name;
                            textBlock.Margin = new Thickness(0, 0, 10, 0);
                            textBlock.VerticalAlignment = VerticalAlignment.Center;
                            textBlock.HorizontalAlignment = HorizontalAlignment.Left;
                            textBlock.Background = System.Windows.Media.Brushes.Transparent;
                            stackPanel.Children.Add(textBlock);
                        }
                        else
                        {
                            Button button = new Button();
                            button.Content = p.name;
                            button.Click += Name_Click;

                            button.Tag = p.link;
                            button.Margin = new Thickness(0, 0, 10, 0);
                            button.Height = 20;
                            // The hyperlink style comes from application-wide resources, while the
                            // copy button style comes from this window's own resources. A missing
                            // key leaves the style null.
                            button.SetValue(StyleProperty, Application.Current.Resources["HyperlinkButton"]);

                            Button copyBtn = new Button();

                            copyBtn.Style = (base.Resources["CopyButtonStyle"] as Style);


                            copyBtn.Click += Copytag_Click;
                            // With no tag, the second button is collapsed with empty content.
                            // Otherwise it shows the tag text and carries the same link as the
                            // name button, which Copytag_Click opens.
                            if (string.IsNullOrEmpty(p.tag))
                            {
                                copyBtn.Visibility = Visibility.Collapsed;
                                copyBtn.Content = "";
                            }
                            else
                            {
                                copyBtn.Visibility = Visibility.Visible;
                                copyBtn.Content = p.tag;
                                copyBtn.Tag = p.link;
                            }

                            stackPanel.Children.Add(button);
                            stackPanel.Children.Add(copyBtn);
                        }


                        ContactContainer.Children.Add(stackPanel);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception part-way through keeps the rows already added and returns false, so
                // the QR code is not loaded.
                Logging.LogContext.GetDefaultParent().Print.Error("G0XJY3fpzjGcYV0iHn", ex);
                return false;
            }
        }

        /// <summary>
        /// 把字符串转为二维码
        /// </summary>
        private static BitmapImage EasyQr(string value)
        {
            BitmapImage image = null;
            try
            {
                var writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.QR_CODE;
                // Produces a 100 by 100 pixel QR code with no margin. Any failure while encoding
                // or converting gives null instead of throwing.
                writer.Options = new ZXing.Common.EncodingOptions { Width = 100, Height = 100, Margin = 0 };


                image = Bytes2Bitmap(writer.Write(value));
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("6h87xYCkqmAEg5wRts", ex);
                image = null;
            }

            return image;
        }


        /// <summary>
        ///  把Bitmap转为BitmapImage
        /// </summary>
        /// <param name="bmp"></param>
        private static BitmapImage Bytes2Bitmap(System.Drawing.Bitmap bmp)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // Passes the image through an in-memory BMP so WPF can decode the
                    // System.Drawing bitmap. The stream is rewound because Save leaves its
                    // position at the end.
                    bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                    stream.Position = 0;

                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    bitmapImage.StreamSource = stream;
                    // OnLoad makes EndInit read the whole stream at once, so the image stays
                    // usable after the using block disposes the stream.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.EndInit();

                    return bitmapImage;
                }
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("KhdwvlR6j21vXAmG5J", ex);
                return null;
            }
        }


        private void Copytag_Click(object sender, RoutedEventArgs e)
        {

            try
            {

                // Sends a tracking click when the caption equals one of three fixed captions, each
                // with its own code and label. It then starts the Tag link the same way Name_Click
                // does.
                var button = sender as Button;
                if ((sender as Button).Content.ToString() == "打开官网")
                {
                    TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.软件, 3001000, "品骏官网", "");

                }

                if (button.Content.ToString() == "QQ群")
                {
                    TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.软件, 3002000, "加入QQ群", "");
                }

                if (button.Content.ToString() == "微信公众号")
                {
                    TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.软件, 3003000, "微信公众号", "");
                }

                Process.Start(button.Tag.ToString());

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("KQ4UbyCAwtJtLICNUf", ex);
            }
        }

        private void Name_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as Button;

                // Tag holds the entry's link, set when the row was built. Any failure to start it
                // is logged.
                Process.Start(button.Tag.ToString());

            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("S0pN6dvktIQCKAj3VO", ex);
            }
        }

        /// <summary>
        /// 获取联系方式类型图标
        /// </summary>
        /// <param name="gname"></param>
        private ImageSource GetIconSource(string gname)
        {
            ImageSource imageSource;

            try
            {
                if (string.IsNullOrEmpty(gname))
                {
                    imageSource = null;
                }
                else if (gname.StartsWith("img://"))
                {
                    imageSource = new BitmapImage(new Uri(gname));
                }
                else
                {
                    // The case labels contain no letters that lowercasing changes, so they must
                    // match exactly as written.
                    string text = gname.ToLower();
                    switch (text)
                    {
                        case "全产品":
                            imageSource = base.Resources["CASImg"] as BitmapImage;
                            break;
                        case "智能价格采集":
                            imageSource = base.Resources["PriceImg"] as BitmapImage;
                            break;
                        case "智能专场分析":
                            imageSource = base.Resources["AnalysisImg"] as BitmapImage;
                            break;
                        case "云报告管理系统":
                            imageSource = base.Resources["reportImg"] as BitmapImage;
                            break;
                        case "在线交易一体化平台":
                            imageSource = base.Resources["MarketImg"] as BitmapImage;
                            break;
                        default:
                            imageSource = null;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("aA2lAv8q0YLQYPFXpN", ex);
                imageSource = null;
            }

            return imageSource;
        }



    }
}
