using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Privonex.AdSDK.Control.ControlModel;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.Tool;

namespace Privonex.AdSDK.Controls.AdControls
{
    /// <summary>
    /// A single-image ad; a click goes to the ad model.
    /// </summary>
    public partial class ImageAd : UserControl
    {
        private AdControlModel mModel;

        /// <summary>
        /// Told each image the ad shows.
        /// </summary>
        public Action<BitmapImage> GetCurrentImage;

        public ImageAd()
        {
            InitializeComponent();
            this.MouseLeftButtonUp += ImageAd_MouseLeftButtonUp;
        }

        internal static BitmapImage ToBitmap(ImageAdInfo aImage)
        {
            if (aImage == null || aImage.ImageByte == null || aImage.ImageByte.Length == 0) return null;
            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = new MemoryStream(aImage.ImageByte);
            bitmap.EndInit();
            bitmap.Freeze();
            return bitmap;
        }

        internal void SetAdControl(AdControlModel aModel)
        {
            try
            {
                mModel = aModel;
                ImageAdInfo image = aModel.GetAd().imagead;
                BitmapImage bitmap = ToBitmap(image);
                Image_Ad.Source = bitmap;
                if (bitmap == null) return;
                GetCurrentImage?.Invoke(bitmap);
                aModel.UpdateSize(image.width > 0 ? image.width : bitmap.PixelWidth, image.height > 0 ? image.height : bitmap.PixelHeight);
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("ImageAd.SetAdControl", ex);
            }
        }

        private void ImageAd_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                mModel?.Click(mModel.GetAd().imagead?.clickurl);
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("ImageAd.Click", ex);
            }
        }
    }
}
