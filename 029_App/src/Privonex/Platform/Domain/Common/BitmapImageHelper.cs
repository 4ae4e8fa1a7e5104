/*
 * Builds WPF BitmapImage objects from a path string or a Uri, returning null when no source is
 * given.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Privonex.Platform.Domain.Common
{
    public class BitmapImageHelper
    {
        /// <summary>
        /// 创建图片资源
        /// </summary>
        /// <param name="aPath"></param>
        /// <returns></returns>
        public static BitmapImage CreateImage(string aPath)
        {
            // Null or empty paths yield null; any other string must form an absolute URI, or the
            // Uri constructor throws.
            if (string.IsNullOrEmpty(aPath))
            {
                return null;
            }

            return new BitmapImage(new Uri(aPath));
        }

        public static BitmapImage CreateImage(Uri aUri)
        {
            if (aUri == null)
            {
                return null;
            }
            return new BitmapImage(aUri);
        }
    }
}
