using System;
using System.Windows;
using AdRequestHelpers;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK
{
    /// <summary>
    /// Pop-up ad window: holds the ad banner of one display id and shows it only when the ad
    /// service has an ad for that slot.
    /// </summary>
    public class AdWindow : Window
    {
        public long AdDisplayID { get; set; }

        public double AdWidth { get; set; }

        public double AdHeight { get; set; }

        public Func<Res_Ad_Conf, Res_Ad_Get, AdActionResult> AdClickCallback { get; set; }

        public AdWindow()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
        }

        /// <summary>
        /// Callable from any thread. Returns false without showing anything when the slot has no
        /// config or no ad; otherwise shows the window modally and returns true.
        /// </summary>
        public bool ToShowAdWindow(bool aTopmost, bool aShowInTaskbar)
        {
            try
            {
                var conf = AdServiceGateway.FetchAdConfig(AdDisplayID);
                if (conf.status != EResultStatus.Success || conf.data == null || !conf.data.displayad)
                    return false;
                var ads = AdServiceGateway.FetchAds(AdDisplayID, conf.data.adtype, conf.data.expansion, AdHeight, AdWidth);
                if (ads.status != EResultStatus.Success || ads.data == null || ads.data.Count == 0)
                    return false;
                Dispatcher.Invoke(new Action(() =>
                {
                    Topmost = aTopmost;
                    ShowInTaskbar = aShowInTaskbar;
                    Content = new AdTextImageControl()
                    {
                        AdDisplayID = AdDisplayID,
                        AdWidth = AdWidth,
                        AdHeight = AdHeight,
                        AdClickCallback = AdClickCallback,
                        AdClosingCallback = (c, a) => { Dispatcher.BeginInvoke(new Action(Close)); return EActionResult.Close; },
                    };
                    ShowDialog();
                }));
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdWindow.ToShowAdWindow", ex);
                return false;
            }
        }
    }
}
