using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Models;

namespace Privonex.Platform.Client.Manager.App
{
    /// <summary>
    /// 产品图标：程序内的图标资源，及安装目录中各产品图标的更新
    /// </summary>
    public class AppIco
    {
        /// <summary>
        /// 读程序资源中的图标（16 像素那一帧）
        /// </summary>
        public static ImageSource Load16(string aPath, bool aFromResource)
        {
            var uri = aFromResource ? new Uri("pack://application:,,,/Privonex.Platform.Client;component/" + aPath.TrimStart('/')) : new Uri(aPath);
            var decoder = BitmapDecoder.Create(uri, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            foreach (var frame in decoder.Frames)
            {
                if (frame.PixelWidth == 16) return frame;
            }
            return decoder.Frames[0];
        }

        /// <summary>
        /// 已安装产品的图标记入其产品信息，以便工作台显示
        /// </summary>
        public static void CheckUpdate()
        {
            foreach (Jw.Common.EProduct product in Enum.GetValues(typeof(Jw.Common.EProduct)))
            {
                MAppInfo info = AppItemConfig.GetAppInfo(product);
                if (info == null || string.IsNullOrEmpty(info.FolderName) || string.IsNullOrEmpty(info.ExeName)) continue;
                string ico = System.IO.Path.Combine(PathConfig.ParentDomain.AppPath, info.FolderName, System.IO.Path.ChangeExtension(info.ExeName, ".ico"));
                if (System.IO.File.Exists(ico)) info.Logo_Ico = ico;
            }
        }
    }
}
