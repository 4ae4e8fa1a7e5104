/*
 * Fills a UserControl from a GoodsItem, setting a title label, a logo image and a list of detail
 * rows. SetControlData works out every value on the calling thread first, choosing fallbacks and
 * decoding the logo. It then makes one synchronous Dispatcher.Invoke to apply them to the UI
 * elements. If an exception is thrown while preparing, it is logged, the Invoke never runs, and
 * the control keeps its previous content.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Privonex.MainSDK.V2.MyModels.Goods;

namespace Privonex.AdSDK.Actions.Payment
{
    /// <summary>
    /// GoodsDetailCompareItem.xaml 的互動邏輯
    /// </summary>
    public partial class GoodsDetailCompareItem : UserControl
    {
        public GoodsDetailCompareItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定控件資料
        /// </summary>
        /// <param name="aData"></param>
        public void SetControlData(GoodsItem aData)
        {
            try
            {
                // The detail title replaces GoodsName only when it is non-empty. A null aData
                // throws here and ends in the catch below.
                string _Title = aData.GoodsName;
                if (aData.GoodsDetail != null &&!string.IsNullOrEmpty(aData.GoodsDetail.Title))
                {
                    _Title = aData.GoodsDetail.Title;
                }

                // Defaults to black. A stored colour such as "FF0000" gains the leading "#" and
                // becomes "#FF0000", the form ColorConverter parses.
                string _Color = "#000000";
                if (aData.GoodsDetail != null &&!string.IsNullOrEmpty(aData.GoodsDetail.TitleColor))
                {
                    _Color = aData.GoodsDetail.TitleColor;
                    if (!_Color.StartsWith("#"))
                    {
                        _Color = "#" + _Color;
                    }
                }
                
                if (aData.GoodsDetail != null &&!string.IsNullOrEmpty(aData.GoodsDetail.Logo))
                {
                    // The decoded logo is written back onto the GoodsDetail, so later calls with
                    // the same item reuse the bytes instead of decoding the Base64 Logo again.
                    // Text that is not valid Base64 throws, is logged, and the UI is left
                    // untouched.
                    if (aData.GoodsDetail.LogoByte == null || aData.GoodsDetail.LogoByte.Length == 0)
                    {
                        aData.GoodsDetail.LogoByte = Convert.FromBase64String(aData.GoodsDetail.Logo);
                    }
                }
                
                byte[] _LogoByte = null;
                if (aData.GoodsDetail != null &&aData.GoodsDetail.LogoByte != null && aData.GoodsDetail.LogoByte.Length > 0)
                {
                    _LogoByte = aData.GoodsDetail.LogoByte;
                }

                System.Collections.Generic.List<ResGoodsDetailItem> _ItemsSource = null;
                if (aData.GoodsDetail != null && aData.GoodsDetail.Items != null && aData.GoodsDetail.Items.Count > 0)
                {
                    _ItemsSource = aData.GoodsDetail.Items;
                }

                // The delegate only reads the locals captured above, so all three elements are set
                // together on the UI thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if (string.IsNullOrEmpty(_Title))
                    {
                        Label_Title.Content = string.Empty;
                        // Hidden keeps the label's layout space, so the logo and list do not shift
                        // when the title is missing.
                        Label_Title.Visibility = Visibility.Hidden;
                    }
                    else 
                    {
                        Label_Title.Content = _Title;
                        Label_Title.Foreground = new SolidColorBrush() { Color = (Color)ColorConverter.ConvertFromString(_Color) };
                        Label_Title.Visibility = Visibility.Visible;
                    }

                    if (_LogoByte == null)
                    {
                        Image_Logo.Source = null;
                        Image_Logo.Visibility = Visibility.Hidden;
                    }
                    else 
                    {
                        BitmapImage image = new BitmapImage();
                        image.BeginInit();
                        // The bitmap reads from a new MemoryStream over the bytes. A null array
                        // hides the image instead, again with Hidden.
                        image.StreamSource = new MemoryStream(_LogoByte);
                        image.EndInit();
                        Image_Logo.Source = image;
                        Image_Logo.Visibility = Visibility.Visible;
                    }

                    // An empty list is treated like no list and clears the ListBox.
                    if (_ItemsSource == null || _ItemsSource.Count == 0)
                    {
                        ListBox_Detail.ItemsSource = null;
                    }
                    else 
                    {
                        ListBox_Detail.ItemsSource = _ItemsSource;
                    }
                }));
                
            }
            catch (Exception ex)
            {
                MyLogger.GetInstance().GetLogger().Error("設定控件資料異常: ", ex);
            }
        }


    }
}
