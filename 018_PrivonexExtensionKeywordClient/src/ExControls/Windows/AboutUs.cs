/*
 * Builds the about window: it shows the current licence level and expiry date, lists the contact
 * groups from AppGlobal.SoftAboutUs as rows, and shows a QR code made from a URL that APIServiceV2
 * returns. All of this runs once, in the Loaded handler. The QR code is requested only when the
 * contact list was filled successfully. Each row's link lives in its buttons' Tag, and the two
 * click handlers pass that Tag to Process.Start. Each helper catches its own exceptions, logs them
 * and returns false or null, so a failure leaves part of the window empty rather than closing it.
 */
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZXing;
using ZXing.Common;

namespace Privonex.ExtensionKeyword.Client.ExControls.Windows
{
    public partial class AboutUs : PopupWindow
    {
        public AboutUs()
        {
            InitializeComponent();
            this.Loaded += delegate
            {
                // A missing user product gets the same trial text and "-" end date as an explicit
                // trial.
                if (AppGlobal.CurrentUserProduct != null)
                {
                    if (AppGlobal.IsTrial)
                    {
                        Label_Version.Content = "个人体验版";
                        Label_EndDate.Content = "-";
                    }
                    else
                    {
                        // In this branch only the version label is set, so the end date label
                        // keeps the content it got from the markup.
                        if (string.IsNullOrEmpty(AppGlobal.CurrentUserProduct.PerName))
                        {
                            Label_Version.Content = "个人版本";
                        }
                        else
                        {
                            Label_Version.Content = AppGlobal.CurrentUserProduct.PerName;
                            Label_EndDate.Content = AppGlobal.CurrentUserProduct.EDate.ToString("yyyy-MM-dd");
                        }
                    }
                }
                else
                {
                    Label_Version.Content = "个人体验版";
                    Label_EndDate.Content = "-";
                }

                // setSoftAboutus returns true for any non-empty group list processed without an
                // exception, even if every group had an empty inner list.
                if (this.setSoftAboutus(AppGlobal.SoftAboutUs))
                {
                    this.getWeiXinQRCode();
                }
            };
        }
        /// <summary>
        /// Returns false and leaves QRCodeImage unchanged when the API gives an empty URL. If
        /// encoding fails, CreateQRCode returns null and the image source is cleared. The only
        /// caller ignores the return value.
        /// </summary>
        private bool getWeiXinQRCode()
        {
            try
            {
                var imageUrl = APIServiceV2.GetWeixinCodeURL(EFunCode.JWWKABOUT);
                if (string.IsNullOrEmpty(imageUrl)) return false;
                // The Loaded handler already runs on the window's thread, so Invoke runs this
                // lambda directly before returning true.
                this.Dispatcher.Invoke(() => {
                    var source = CreateQRCode(imageUrl);
                    this.QRCodeImage.Source = source;
                });
                return true;
            }
            catch (Exception e)
            {
                ExLog.Client.Print.Error("AboutUs: 获取CICode异常", e);
                return false;
            }
        }
        /// <summary>
        /// Encodes the text as a 100 by 100 pixel QR code with no quiet-zone margin. On any
        /// encoding or conversion error it logs and returns null.
        /// </summary>
        private static BitmapImage CreateQRCode(string content)
        {
            BitmapImage image = null;
            try
            {
                var writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.QR_CODE;
                writer.Options = new EncodingOptions() { Width = 100, Height = 100, Margin = 0 };
                image = BitmapToImage(writer.Write(content));
            }
            catch (Exception e)
            {
                ExLog.Client.Print.Error("AboutUs: 生成二维码异常", e);
                image = null;
            }
            return image;
        }
        /// <summary>
        /// Converts the GDI+ bitmap into a WPF BitmapImage by writing it to an in-memory BMP and
        /// decoding that stream.
        /// </summary>
        private static BitmapImage BitmapToImage(System.Drawing.Bitmap bitmap)
        {
            try
            {
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Bmp);
                    // Rewinds the stream because Save leaves it at the end, where the decoder
                    // would find no data.
                    stream.Position = 0;
                    var bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    bitmapImage.StreamSource = stream;
                    // OnLoad makes EndInit read the whole stream at once, so the image stays
                    // usable after the using block disposes the stream.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.EndInit();
                    return bitmapImage;
                }
            }
            catch (Exception e)
            {
                ExLog.Client.Print.Error("AboutUs: 转换二维码图片异常", e);
                return null;
            }
        }
        /// <summary>
        /// Adds one horizontal row to ContactContainer for each entry in each group's inner list. A
        /// group with two entries gives two rows, each labelled with the group name. Rows added
        /// before an exception stay in the container.
        /// </summary>
        private bool setSoftAboutus(List<AboutData> data)
        {
            try
            {
                if (data == null || data.Count <= 0) return false;
                foreach (var item in data)
                {
                    // Groups with a null or empty inner list add nothing, and the loop moves on to
                    // the next group.
                    if (item.list == null || item.list.Count <= 0) continue;
                    foreach (var item1 in item.list)
                    {
                        var sp = new StackPanel();
                        sp.Margin = new Thickness(0,0,0,10);
                        sp.Orientation = Orientation.Horizontal;
                        var label = new Label();
                        label.Content = item.gname + ":";
                        label.Width = 50;
                        // The icon is looked up from the group name, not from a URL. When no icon
                        // matches, the row has only the label.
                        var imageSource = IconUrlToImageSource(item.gname);
                        if (imageSource != null)
                        {
                            var image = new Image();
                            image.Source = imageSource;
                            sp.Children.Add(image);
                        }
                        sp.Children.Add(label);
                        // An entry without a link is shown as plain text. An entry with a link
                        // becomes a button that opens it.
                        if (string.IsNullOrEmpty(item1.link))
                        {
                            var textBlock = new TextBlock();
                            textBlock.Text = item1.name;
                            textBlock.Margin = new Thickness(0,0,10,0);
                            textBlock.VerticalAlignment = VerticalAlignment.Center;
                            textBlock.HorizontalAlignment = HorizontalAlignment.Left;
                            textBlock.Background = Brushes.Transparent;
                            sp.Children.Add(textBlock);
                        }
                        else
                        {
                            var button = new Button();
                            button.Content = item1.name;
                            button.Click += Hyperlink_Click;
                            // The click handler reads the link back from Tag.
                            button.Tag = item1.link;
                            button.Margin = new Thickness(0, 0, 10, 0);
                            button.Height = 20;
                            button.SetValue(StyleProperty,Application.Current.Resources["ButtonStyle_Standard_Pure"]);
                            
                            var extra = new Button();
                            extra.Style = this.Resources["extra"] as Style;
                            extra.Click += ExtraTag_Click;
                            // The extra button is always added to the row. With no tag text it is
                            // collapsed and has no Tag. Otherwise it shows the tag text and opens
                            // the same link as the main button.
                            if (string.IsNullOrEmpty(item1.tag))
                            {
                                extra.Visibility = Visibility.Collapsed;
                                extra.Content = "";
                            }
                            else
                            {
                                extra.Visibility = Visibility.Visible;
                                extra.Content = item1.tag;
                                extra.Tag = item1.link;
                            }
                            sp.Children.Add(button);
                            sp.Children.Add(extra);
                        }
                        this.ContactContainer.Children.Add(sp);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExLog.Client.Print.Error("AboutUs: 设置关于我们异常", e);
                return false;
            }
        }
        /// <summary>
        /// Any failure is logged and swallowed, including a null Tag or a sender that is not a
        /// Button.
        /// </summary>
        private void ExtraTag_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start((sender as Button).Tag.ToString());
            }
            catch (Exception exception)
            {
                ExLog.Client.Print.Error("AboutUs: 使用浏览器打开标签链接异常", exception);
            }
        }
        /// <summary>
        /// Same behaviour as ExtraTag_Click, but for the main link button.
        /// </summary>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start((sender as Button).Tag.ToString());
            }
            catch (Exception exception)
            {
                ExLog.Client.Print.Error("AboutUs: 使用浏览器打开链接异常", exception);   
            }
        }
        
        /// <summary>
        /// 从Url链接设置图片, 现在采用内置的
        /// </summary>
        private ImageSource IconUrlToImageSource(string iconUrl)
        {
            try
            {
                if (string.IsNullOrEmpty(iconUrl)) return null;
                // Names that start with this prefix are handed to Uri. Any exception that raises
                // is caught below, and the method returns null.
                if (iconUrl.StartsWith("/Resources/"))
                {
                    return new BitmapImage(new Uri(iconUrl));
                }
                // Lower-casing lets any casing of "qq" match. The other keys have no case, so they
                // must match exactly. Unknown names, and resources that are not BitmapImage, give
                // null.
                switch (iconUrl.ToLower())
                {
                    case "淘宝": return this.Resources["Icon_TaoBao"] as BitmapImage;
                    case "快手": return this.Resources["Icon_KuaiShou"] as BitmapImage;
                    case "微信": return this.Resources["Icon_WeiXin"] as BitmapImage; 
                    case "qq": return this.Resources["Icon_QQ"] as BitmapImage;
                    case "微博": return this.Resources["Icon_WeiBo"] as BitmapImage;
                }
                return null;
            }
            catch (Exception e)
            {
                ExLog.Client.Print.Error("AboutUs: 转换网络图片异常", e);
                return null;
            }
        }
    }
}
