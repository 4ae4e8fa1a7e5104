using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Privonex.Compete.Client.ExControls.CustomWordCloud
{
    /// <summary>
    /// 标签云的占位网格：按 Cell 像素的格子记录已占用的区域，从中心向外找能放下一个词的空位
    /// </summary>
    public class CloudLayout
    {
        private const int Cell = 4;
        private readonly int cols, rows;
        private readonly bool[,] used;
        private readonly List<Point> order;
        private int lastWidth, lastHeight;

        public CloudLayout(int width, int height)
        {
            cols = Math.Max(1, width / Cell);
            rows = Math.Max(1, height / Cell);
            used = new bool[cols, rows];
            order = new List<Point>();
            for (int x = 0; x < cols; x++)
                for (int y = 0; y < rows; y++)
                    order.Add(new Point(x, y));
            order = order.OrderBy(p => Math.Pow(p.X - cols / 2.0, 2) + Math.Pow((p.Y - rows / 2.0) * cols / rows, 2)).ToList();
        }

        /// <summary>
        /// 遮罩中白色或透明的点不可放词
        /// </summary>
        public void Used(CloudImage image)
        {
            if (image.Mask == null) return;
            for (int x = 0; x < cols; x++)
                for (int y = 0; y < rows; y++)
                {
                    Color c = image.Mask.GetPixel(Math.Min(x * Cell, image.Mask.Width - 1), Math.Min(y * Cell, image.Mask.Height - 1));
                    used[x, y] = c.A < 128 || (c.R > 240 && c.G > 240 && c.B > 240);
                }
        }

        public bool findFreeBounds(int width, int height, out int posX, out int posY)
        {
            lastWidth = (width + Cell - 1) / Cell;
            lastHeight = (height + Cell - 1) / Cell;
            foreach (Point p in order)
            {
                int x = p.X - lastWidth / 2, y = p.Y - lastHeight / 2;
                if (IsFree(x, y, lastWidth, lastHeight))
                {
                    posX = x * Cell;
                    posY = y * Cell;
                    return true;
                }
            }
            posX = posY = 0;
            return false;
        }

        /// <summary>
        /// 把上次找到的空位标记为已占用
        /// </summary>
        public void UsedBounds(CloudImage image, int posX, int posY)
        {
            for (int x = posX / Cell; x < posX / Cell + lastWidth && x < cols; x++)
                for (int y = posY / Cell; y < posY / Cell + lastHeight && y < rows; y++)
                    used[x, y] = true;
        }

        private bool IsFree(int x, int y, int w, int h)
        {
            if (x < 0 || y < 0 || x + w > cols || y + h > rows) return false;
            for (int i = x; i < x + w; i++)
                for (int j = y; j < y + h; j++)
                    if (used[i, j]) return false;
            return true;
        }
    }
}
