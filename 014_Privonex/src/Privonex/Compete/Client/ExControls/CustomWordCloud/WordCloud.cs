/*
 * Renders a word cloud. Each dictionary word is measured in a bold sans-serif font, given a free
 * spot by a CloudLayout, drawn onto a CloudImage bitmap and recorded in PlacedWords. The size
 * shrinks by the font step until the word fits, and a word that fits at no positive size ends the
 * run. The bitmap is then converted to a WPF BitmapSource, and the GDI handle used for that is
 * freed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Privonex.Compete.Client.ExControls.CustomWordCloud;

namespace Privonex.Compete.Client.ExControls.CustomWordCloud
{
    /// <summary>
    /// 标签云
    /// </summary>
    public class WordCloud
    {
        private Color? fontColor;
        internal IList<CloudWord> PlacedWords = new List<CloudWord>();
        /// <summary>
        /// When no fixed font color is given, one of these is picked at random for each word.
        /// #766F84 appears twice, so it comes up 2 times in 12.
        /// </summary>
        private List<Color> colors = new List<Color> { 
            ColorTranslator.FromHtml("#766F84"),
            ColorTranslator.FromHtml("#766F84"),
            ColorTranslator.FromHtml("#586DBB"),
            ColorTranslator.FromHtml("#269E9E"),
            ColorTranslator.FromHtml("#FA9C0F"),
            ColorTranslator.FromHtml("#FF4366"),
            ColorTranslator.FromHtml("#21BFAE"),
            ColorTranslator.FromHtml("#3AC7EE"),
            ColorTranslator.FromHtml("#FF8D00"),
            ColorTranslator.FromHtml("#93BE31"),
            ColorTranslator.FromHtml("#755BAA"),
            ColorTranslator.FromHtml("#1983C7")
        };

        private Random rand;
        private CloudImage Image { get; set; }
        private CloudLayout grid;
        private int fontMaxSize;
        private bool useRank;
        private int fontStep;

        /// <summary>
        /// 初始化标签云
        /// </summary>
        /// <param name="width">背景图宽度</param>
        public WordCloud(int width, int height, Bitmap bitmap = null, bool useRank = false, Color? fontColor = null, int maxFontSize = -1, int fontStep = 1)
        {
            grid = new CloudLayout(width, height);
            Image = new CloudImage(width, height, PixelFormat.Format32bppArgb, bitmap);
            grid.Used(Image);
            // A negative maxFontSize means the start size comes from the height: a 300-pixel-high
            // cloud starts at 210.
            fontMaxSize = maxFontSize < 0 ? (int) (height*0.7) : maxFontSize;
            SetFontStep(fontStep);
            this.fontColor = fontColor;
            SetUseRank(useRank);
            rand = new Random();
        }

        public BitmapSource Draw(Dictionary<string, int> aWrods)
        {
            // fontSize lives outside the word loop, so each word starts from the size the previous
            // one ended at. In rank mode, sizes therefore only shrink, and dictionary order
            // decides which words get the larger fonts.
            int fontSize = GetFontMaxSize();
            if (aWrods == null)
                throw (new ArgumentException("参数 words 不能为 null"));
            using (Graphics g = Graphics.FromImage(Image.Image))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                foreach (KeyValuePair<string, int> pair in aWrods)
                {
                    if (!UseRank())
                    {
                        // Here the size follows the count, capped by the carried size and then
                        // clamped. Starting at 210: a count of 3 gives 30, a count of 0 gives 0
                        // and then 15, and a count of 5 gives 50 and then 60.
                        fontSize = Math.Min(fontSize, pair.Value * 10);
                        fontSize = fontSize <= 8 ? 15 : fontSize;
                        fontSize = fontSize >= 50 ? 60 : fontSize;
                    }

                    rand.Next(0, 2);

                    StringFormat sf = StringFormat.GenericTypographic;
                    // Clearing LineLimit keeps partial lines from being excluded when the text is
                    // measured and drawn.
                    sf.FormatFlags &= ~StringFormatFlags.LineLimit;

                    int posX, posY;
                    bool ret = false;
                    Font font;
                    do
                    {
                        font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold, GraphicsUnit.Pixel);
                        SizeF size = g.MeasureString(pair.Key, font, new PointF(0, 0), sf);
                        // The layout is asked for a free area of the measured size. If none is
                        // found, the size drops by the font step and the word is measured again.
                        ret = grid.findFreeBounds((int) size.Width + 0, (int) size.Height + 0, out posX, out posY);
                        if (!ret)
                            fontSize -= getFontStep();
                    } while (fontSize > 0 && !ret); //不断的变更字体大小，以获取放入的字
                    // A word that fits at no positive size stops the whole loop, so every later
                    // word is skipped, not just this one.
                    if (fontSize <= 0)
                        break;

                    // The stored bounds use the default string format, not the typographic one
                    // used for placement and drawing.
                    SizeF measured = g.MeasureString(pair.Key, font);

                    Rectangle rect = new Rectangle(posX, posY, (int) measured.Width, (int) measured.Height);

                    PlacedWords.Add(new CloudWord() { Font = font, Word = pair.Key, RectX = posX, RectY = posY, Bounds = rect });

                    g.DrawString(pair.Key, font, new SolidBrush(GetFontColor()), posX, posY, sf);
                    g.DrawRectangle(Pens.Transparent, rect);
                    grid.UsedBounds(Image, posX, posY);
                }
            }

            // GetHbitmap allocates a GDI bitmap outside garbage collection. The finally block
            // frees it with DeleteObject even if the conversion throws.
            IntPtr hBitmap = Image.Image.GetHbitmap();
            BitmapSource bs;
            try
            {
                bs = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap,
                    IntPtr.Zero,
                    System.Windows.Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }
            // The BitmapSource holds its own copy of the pixels, so the CloudImage can be disposed
            // before returning.
            Image.Dispose();
            return bs;
        }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        private Color GetRandomColor()
        {
            return colors[rand.Next(0, colors.Count)];
        }

        private Color GetFontColor()
        {
            return this.fontColor ?? GetRandomColor();
        }

        private void SetFontColor(Color value)
        {
            fontColor = value;
        }

        private Random GetRandomObj()
        {
            return rand;
        }

        private void SetRandomObj(Random value)
        {
            rand = value;
        }

        private CloudLayout GetGrid()
        {
            return grid;
        }

        private void SetGrid(CloudLayout value)
        {
            grid = value;
        }

        private int GetFontMaxSize()
        {
            return fontMaxSize;
        }

        private void SetFontMaxSize(int value)
        {
            fontMaxSize = value;
        }

        private bool UseRank()
        {
            return useRank;
        }

        private void SetUseRank(bool value)
        {
            useRank = value;
        }

        private int getFontStep()
        {
            return fontStep;
        }

        private void SetFontStep(int value)
        {
            fontStep = value;
        }
    }
}
