using System;
using System.Net;

namespace Privonex.AdSDK.IO
{
    internal class FileHelper
    {
        /// <summary>
        /// Bytes of an image given as an HTML src: a data URI (base64) or an http(s) address.
        /// </summary>
        internal static byte[] GetImgStreamByHtmlSrc(string aSrc)
        {
            if (string.IsNullOrEmpty(aSrc)) return null;
            if (aSrc.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
            {
                int comma = aSrc.IndexOf(',');
                return comma < 0 ? null : Convert.FromBase64String(aSrc.Substring(comma + 1));
            }
            using (var client = new WebClient())
            {
                return client.DownloadData(aSrc);
            }
        }
    }
}
