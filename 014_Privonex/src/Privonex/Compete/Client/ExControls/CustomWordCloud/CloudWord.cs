using System.Drawing;

namespace Privonex.Compete.Client.ExControls.CustomWordCloud
{
    /// <summary>
    /// 标签云中已放置的一个词
    /// </summary>
    public class CloudWord
    {
        public Font Font { get; set; }
        public string Word { get; set; }
        public int RectX { get; set; }
        public int RectY { get; set; }
        public Rectangle Bounds { get; set; }

        public Rectangle GetBounds()
        {
            return Bounds;
        }

        public string GetText()
        {
            return Word;
        }
    }
}
