using System.Text;

namespace Privonex.ExtensionKeyword.Client.Model
{
    /// <summary>
    /// Pinyin initials of a header, for filtering the tree: each GB2312 hanzi gives its initial
    /// (by the GB2312 code ranges of the first-level characters); other characters stay as they are.
    /// </summary>
    public static class PinYinConverter
    {
        private static readonly int[] Starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string GetFirst(string text)
        {
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                byte[] b = gb.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                char letter = c;
                for (int i = 0; i < Letters.Length; i++)
                {
                    if (code >= Starts[i] && code < Starts[i + 1]) { letter = Letters[i]; break; }
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
