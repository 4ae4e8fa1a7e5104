using System;
using AdRequestHelpers;
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Control.ControlModel
{
    /// <summary>
    /// One shown ad with its position's settings, shared by the banner and its image controls:
    /// clicks are reported and opened here, size changes and close requests go back to the banner.
    /// </summary>
    public class AdControlModel
    {
        private Res_Ad_Conf mConf;
        private Res_Ad_Get mAd;
        private Func<Res_Ad_Conf, Res_Ad_Get, AdActionResult> mClickCallback;

        public Action<EActionResult> AdActionResult { get; set; }

        public Action<double, double> AdUpdateSize { get; set; }

        public void SetConf(Res_Ad_Conf aConf) { mConf = aConf; }

        public Res_Ad_Conf GetConf() { return mConf; }

        public void SetAd(Res_Ad_Get aAd) { mAd = aAd; }

        public Res_Ad_Get GetAd() { return mAd; }

        public void SetClickCallback(Func<Res_Ad_Conf, Res_Ad_Get, AdActionResult> aCallback) { mClickCallback = aCallback; }

        /// <summary>
        /// Tells whether this user may close the ad: only users with a paid order may.
        /// </summary>
        public void isSetVerification(Action<bool> aSetPass)
        {
            aSetPass?.Invoke(!AdConfig.HasNoUserOrder);
        }

        /// <summary>
        /// A click on the ad: reported, then handed to the host's callback; the link opens unless
        /// the host handled it, and the ad closes when the host asks.
        /// </summary>
        internal void Click(string aClickUrl)
        {
            string url = string.IsNullOrEmpty(aClickUrl) ? mAd.clickurl : aClickUrl;
            AdServiceGateway.QueueAdClick(mAd.adrid, mAd.id, mConf.display, mAd.adtype, mAd.creativeId, url, mAd.data);
            AdActionResult result = mClickCallback?.Invoke(mConf, mAd);
            if (result == null || !result.Result)
            {
                ClickUrlHelper.OpenAdUrl(url);
            }
            if (result != null && result.ActionType == EActionResult.Close)
            {
                AdActionResult?.Invoke(EActionResult.Close);
            }
        }

        internal void UpdateSize(double aWidth, double aHeight)
        {
            AdUpdateSize?.Invoke(aWidth, aHeight);
        }
    }
}
