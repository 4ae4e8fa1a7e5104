/*
 * Keeps the scroll bar thumbs of a ScrollViewer at a fixed share of their track. After the
 * template is applied, it looks up two scroll bars by name and hooks SizeChanged. On each size
 * change it sets the ViewportSize of each bar it found, so the thumb covers thumbMinLength of the
 * track whatever the content length. It also exposes two Thickness dependency properties for
 * scroll bar offsets and registers its own default style key.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Privonex.AdSDK.Common;
namespace Privonex.AdSDK.CustomControls.ScrollViewControl
{
    /// <summary>
    /// ScrollViewer默认显示为占用容器的10%，通过设置 VerticalMargin 属性，可以修改 ScrollViewer 的美观效果
    /// </summary>
    public class DefaultScrollView : ScrollViewer
    {
        /// <summary>
        /// 设置垂直方向滚动条位置偏移量
        /// 默认为下方5，右边5,其他0
        /// </summary>
        public static readonly DependencyProperty VerticalMarginProperty = DependencyProperty.Register("VerticalMargin", typeof(Thickness), typeof(DefaultScrollView), new PropertyMetadata(new Thickness(0, 5, 5, 5)));
        /// <summary>
        /// 设置水平方向滚动条位置偏移量
        /// 默认为上方5，下方5，左边5,其他0
        /// </summary>
        public static readonly DependencyProperty HorizontalMarginProperty = DependencyProperty.Register("HorizontalMargin", typeof(Thickness), typeof(DefaultScrollView), new PropertyMetadata(new Thickness(5, 0, 5, 5)));
        /// <summary>
        /// 垂直方向滚动条显示位置偏移量
        /// </summary>
        public Thickness VerticalMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (Thickness)GetValue(VerticalMarginProperty); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(VerticalMarginProperty, value); }
        }
        /// <summary>
        /// 水平方向滚动条显示位置偏移量
        /// </summary>
        public Thickness HorizontalMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (Thickness)GetValue(HorizontalMarginProperty); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(HorizontalMarginProperty, value); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DefaultScrollView()
        {
            // Makes WPF look up a default style keyed by this type instead of using the plain
            // ScrollViewer style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DefaultScrollView), new FrameworkPropertyMetadata(typeof(DefaultScrollView)));
        }

        private ScrollBar VerticalScrollBar;//垂直方向的滚动条
        private ScrollBar HorizontalScrollBar;//水平方向的滚动条
        private double VerticalThumbLength = 0.0;//垂直方向滚动条滑块长度
        private double HorizontalThumbLength = 0.0;//水平方向的滚动条滑块长度
        /// <summary>
        /// Fraction of the track the thumb should fill; 0.1 means 10%. It must stay below 1, since
        /// the sizing formula divides by 1 minus this value.
        /// </summary>
        private double thumbMinLength = 0.1;//滑块所需要占用的最小长度
        private bool getTemplate = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DefaultScrollView()
        {
            this.thumbMinLength = 0.1;
        }

        /// <summary>
        /// 按照正常的Style设置，子元素会覆盖父元素；
        /// 在方法内部会根据需要重置滚动条的一些属性，当需要覆盖子Style时，需要下面这个方法调用父类的这个方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // SizeChanged drives the thumb sizing; it fires after layout, by which time the scroll
            // bars below have been looked up.
            this.Loaded += DefaultScrollView_Loaded;
            this.SizeChanged += DefaultScrollView_SizeChanged;
            // FindName returns null when the template has no part with this name, and the as cast
            // gives null for a part that is not a ScrollBar; AdjustScrollViewerSize then skips
            // that bar.
            this.VerticalScrollBar = this.Template.FindName("VerticalScrollBarElement", this) as ScrollBar;
            this.HorizontalScrollBar = this.Template.FindName("HorizontalScrollBarElement", this) as ScrollBar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DefaultScrollView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AdjustScrollViewerSize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DefaultScrollView_Loaded(object sender, RoutedEventArgs e)
        {
            if (getTemplate)
            {
                return;
            }

            getTemplate = true;
        }

        /// <summary>
        /// 控制滚动条的长度
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdjustScrollViewerSize()
        {
            if (VerticalScrollBar != null)
            {
                // WPF sizes a thumb as track length times ViewportSize over (Maximum - Minimum +
                // ViewportSize), so setting ViewportSize to range * p / (1 - p) makes that share
                // equal p. For a range of 900 and p of 0.1, ViewportSize is 100 and the thumb
                // fills 100 / 1000 of the track.
                this.VerticalThumbLength = (this.VerticalScrollBar.Maximum - this.VerticalScrollBar.Minimum) * this.thumbMinLength / (1 - this.thumbMinLength);
                // Writing only on a change avoids resetting the property, and raising its change
                // notification, on every resize.
                if (this.VerticalThumbLength != this.VerticalScrollBar.ViewportSize)
                {
                    this.VerticalScrollBar.ViewportSize = this.VerticalThumbLength;//控制垂直方向滚动条滑块长度
                }
            }

            if (HorizontalScrollBar != null)
            {
                // Same formula for the horizontal bar; a zero range gives a ViewportSize of 0.
                this.HorizontalThumbLength = (this.HorizontalScrollBar.Maximum - this.HorizontalScrollBar.Minimum) * this.thumbMinLength / (1 - this.thumbMinLength);
                if (this.HorizontalThumbLength != this.HorizontalScrollBar.ViewportSize)
                {
                    this.HorizontalScrollBar.ViewportSize = this.HorizontalThumbLength;//控制水平方向滚动条滑块长度
                }
            }
        }
    }
}
