using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Privonex.AdSDK.Control.ControlModel;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.Tool;

namespace Privonex.AdSDK.Controls.AdControls
{
    /// <summary>
    /// A carousel ad: its images take turns every few seconds; a click goes to the ad model with the
    /// shown image's link.
    /// </summary>
    public partial class CarouseAd : UserControl
    {
        private AdControlModel mModel;
        private List<ImageAdInfo> mImages = new List<ImageAdInfo>();
        private int mIndex;
        private readonly DispatcherTimer mTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(3) };

        public CarouseAd()
        {
            InitializeComponent();
            mTimer.Tick += (s, e) => ShowNext();
            this.MouseLeftButtonUp += CarouseAd_MouseLeftButtonUp;
        }

        internal void SetAdControl(AdControlModel aModel)
        {
            try
            {
                mTimer.Stop();
                mModel = aModel;
                mImages = aModel.GetAd().carouselAd ?? new List<ImageAdInfo>();
                mIndex = -1;
                ShowNext();
                if (mImages.Count > 1) mTimer.Start();
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("CarouseAd.SetAdControl", ex);
            }
        }

        private void ShowNext()
        {
            if (mImages.Count == 0) return;
            mIndex = (mIndex + 1) % mImages.Count;
            var image = mImages[mIndex];
            var bitmap = ImageAd.ToBitmap(image);
            Image_Ad.Source = bitmap;
            if (bitmap != null && mIndex == 0)
            {
                mModel.UpdateSize(image.width > 0 ? image.width : bitmap.PixelWidth, image.height > 0 ? image.height : bitmap.PixelHeight);
            }
        }

        private void CarouseAd_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (mModel == null || mImages.Count == 0) return;
                mModel.Click(mImages[mIndex].clickurl);
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("CarouseAd.Click", ex);
            }
        }
    }
}
