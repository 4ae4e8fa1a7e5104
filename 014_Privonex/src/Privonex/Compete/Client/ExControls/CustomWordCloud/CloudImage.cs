using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Privonex.Compete.Client.ExControls.CustomWordCloud
{
    /// <summary>
    /// 标签云的画布；给出的背景图缩放到画布大小作为形状遮罩
    /// </summary>
    public class CloudImage : IDisposable
    {
        public Bitmap Image { get; private set; }
        public Bitmap Mask { get; private set; }

        public CloudImage(int width, int height, PixelFormat format, Bitmap mask)
        {
            Image = new Bitmap(width, height, format);
            if (mask != null)
            {
                Mask = new Bitmap(mask, width, height);
            }
        }

        public void Dispose()
        {
            Image.Dispose();
            Mask?.Dispose();
        }
    }
}
