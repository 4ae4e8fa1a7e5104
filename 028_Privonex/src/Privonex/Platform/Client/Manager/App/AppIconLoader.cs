using System;
using System.Windows.Media.Imaging;
using Privonex.MainSDK.V2.MyModels.Mobj;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 产品图标：按图标地址载入位图；地址为空时返回 null
    /// </summary>
    public static class AppIconLoader
    {
        public static BitmapImage LoadIcon(ResAppInfo aApp, string aUrl, bool aOnUiThread)
        {
            if (aApp == null || string.IsNullOrEmpty(aUrl)) return null;
            var image = new BitmapImage(new Uri(aUrl, UriKind.RelativeOrAbsolute));
            if (!aOnUiThread) image.Freeze();
            return image;
        }
    }
}
