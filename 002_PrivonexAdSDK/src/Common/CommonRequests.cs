using System;
using System.Net;
using Privonex.AdSDK.Log;

namespace Privonex.AdSDK.Common
{
    internal class CommonRequests
    {
        /// <summary>
        /// Bytes of an ad image; null when it cannot be fetched.
        /// </summary>
        internal static byte[] GetImageByte(string aUrl)
        {
            try
            {
                if (string.IsNullOrEmpty(aUrl)) return null;
                using (var client = new WebClient())
                {
                    return client.DownloadData(aUrl);
                }
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("下载广告图片失败:" + aUrl, ex);
                return null;
            }
        }
    }
}
