/*
 * Holds one domain's legend entry for the competitor chart: a name, fill and border brushes, and
 * several rank, count and search figures. Each figure has a read-only partner that builds a
 * labelled display string from the backing field on every read. The class raises no change
 * notifications, so views bound to it see later assignments only when they read the values again.
 */
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace Privonex.Compete.Common.CommonModel
{
    /// <summary>
    /// 竞品分析对应域名矩形图例
    /// </summary>
    public class MLegend
    {
        /// <summary>
        /// 图例名称
        /// </summary>
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        /// <summary>
        /// 方块的填充颜色
        /// </summary>
        public Brush Fillbrush
        {
            get { return _fillbrush; }
            set { _fillbrush = value; }
        }

        /// <summary>
        /// 方块边框颜色
        /// </summary>
        public Brush Borderbrush
        {
            get { return _borderbrush; }
            set { _borderbrush = value; }
        }

        /// <summary>
        /// 账户影响力排名
        /// </summary>
        public long EllanixIndex
        {
            get { return _ellanixIndex; }
            set { _ellanixIndex = value; }
        }

        /// <summary>
        /// 账户影响力排名（格式化）
        /// </summary>
        public string EllanixIndexFormat
        {
            get { return string.Format("影响力排名：{0}", _ellanixIndex); }
        }

        /// <summary>
        /// 账户活跃度排名
        /// </summary>
        public decimal Iavgrank
        {
            get { return _iavgrank; }
            set { _iavgrank = value; }
        }

        /// <summary>
        /// 账户活跃度排名（格式化）
        /// </summary>
        public string IavgrankFormat
        {
            // Decimal ranks are formatted with F2 in the current culture, so an Iavgrank of 3.456
            // shows as 3.46 after the label.
            get { return string.Format("活跃度排名：{0}", _iavgrank.ToString("F2")); }
        }

        /// <summary>
        /// 竞品创意覆盖数量
        /// </summary>
        public long Ideacount
        {
            get { return _ideacount; }
            set { _ideacount = value; }
        }

        /// <summary>
        /// 竞品创意覆盖数量（格式化）
        /// </summary>
        public string IdeacountFormat
        {
            get { return string.Format("创意数：{0}", _ideacount); }
        }

        /// <summary>
        /// 竞品活跃度排名
        /// </summary>
        public decimal Kavgrank
        {
            get { return _kavgrank; }
            set { _kavgrank = value; }
        }

        /// <summary>
        /// 竞品活跃度排名（格式化）
        /// </summary>
        public string KavgrankFormat
        {
            get { return string.Format("活跃度排名：{0}", _kavgrank.ToString("F2")); }
        }

        /// <summary>
        /// 竞品账户活跃度排名
        /// </summary>
        public long KoverIndex
        {
            get { return _koverIndex; }
            set { _koverIndex = value; }
        }

        /// <summary>
        /// 竞品账户活跃度排名（格式化）
        /// </summary>
        public string KoverIndexFormat
        {
            get { return string.Format("创意数：{0}", _koverIndex); }
        }

        /// <summary>
        /// 搜索量
        /// </summary>
        public long SIndex
        {
            get { return _sIndex; }
            set { _sIndex = value; }
        }

        /// <summary>
        /// 搜索量（格式化）
        /// </summary>
        public string SIndexFormat
        {
            get
            {
                // Below 10000 the raw count is shown; from 10000 up it is divided by 10000.0 and
                // rounded to a whole number followed by 万, so 123456 gives 12.3456 and shows as
                // 12万, and 10000 shows as 1万. Negative values always fall in the first branch.
                if (_sIndex < 10000)
                {
                    return SIndex.ToString();
                }
                else
                    return string.Format("{0}万", (SIndex / 10000.0).ToString("F0"));
            }
        }
        /// <summary>
        /// Brushes stay null until assigned and numbers start at zero; the constructor only sets
        /// the name to an empty string.
        /// </summary>
        private string _domain;
        private Brush _fillbrush;
        private Brush _borderbrush;
        private long _ellanixIndex;
        private decimal _iavgrank;
        private long _ideacount;
        private decimal _kavgrank;
        private long _koverIndex;
        private long _sIndex;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MLegend() {
            _domain = string.Empty;
        }
    }
}
