using Privonex.Compete.Client.ExControls.CustomWordCloud;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// The keyword cloud places each word in a free spot of the canvas, from the centre outwards,
    /// and gives up on a word that no longer fits anywhere.
    /// </summary>
    public class WordCloudLayoutTests
    {
        [Fact]
        public void PlacedWordsDoNotOverlapAndAFullCanvasRefuses()
        {
            var layout = new CloudLayout(100, 40);

            Assert.True(layout.findFreeBounds(60, 20, out int x1, out int y1));
            layout.UsedBounds(null, x1, y1);
            Assert.True(layout.findFreeBounds(16, 12, out int x2, out int y2));
            layout.UsedBounds(null, x2, y2);

            bool apart = x2 >= x1 + 60 || x2 + 16 <= x1 || y2 >= y1 + 20 || y2 + 12 <= y1;
            Assert.True(apart, $"({x1},{y1}) and ({x2},{y2}) overlap");
            Assert.False(layout.findFreeBounds(60, 20, out _, out _));
        }
    }
}
