/*
 * A ScrollViewer subclass that keeps each scroll bar's thumb at a fixed share of its track and
 * exposes bindable visibility and margin values for the bars. When the template is applied, it
 * finds the two named scroll bar parts and hooks Loaded and SizeChanged. The first Loaded also
 * hooks MouseEnter, which copies the viewer's computed scroll bar visibility into
 * VerticalVisibility and HorizontalVisibility. Size changes and mouse entry both run InitMarks,
 * which resizes each found bar's viewport.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

namespace Privonex.AdSDK.CustomControls.ScrollViewControl
{

    public class AutoHideScrollView : ScrollViewer
    {

        //隐藏滚动样式的属性
        public static readonly DependencyProperty VerticalVisibilityProperty;
        public static readonly DependencyProperty HorizontalVisibilityProperty;
        public static readonly DependencyProperty VerticalMarginProperty;
        public static readonly DependencyProperty HorizontalMarginProperty;


        static AutoHideScrollView()
        {

            // Both visibility properties start Collapsed and only take the computed visibility
            // once the mouse first enters the control.
            VerticalVisibilityProperty = DependencyProperty.Register("VerticalVisibility", typeof(Visibility), typeof(AutoHideScrollView), new PropertyMetadata(Visibility.Collapsed));
            HorizontalVisibilityProperty = DependencyProperty.Register("HorizontalVisibility", typeof(Visibility), typeof(AutoHideScrollView), new PropertyMetadata(Visibility.Collapsed));
            // The default margins leave a 5-unit gap on three sides: the vertical bar has no left
            // gap and the horizontal bar has no top gap.
            VerticalMarginProperty = DependencyProperty.Register("VerticalMargin", typeof(Thickness), typeof(AutoHideScrollView), new PropertyMetadata(new Thickness(0.0, 5.0, 5.0, 5.0)));
            HorizontalMarginProperty = DependencyProperty.Register("HorizontalMargin", typeof(Thickness), typeof(AutoHideScrollView), new PropertyMetadata(new Thickness(5.0, 0.0, 5.0, 5.0)));
            // Makes the control look up its default style by its own type, and that style's
            // template is where the PART_ scroll bars are expected to be.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AutoHideScrollView), new FrameworkPropertyMetadata(typeof(AutoHideScrollView)));
        }

        /// <summary>
        /// 垂直滚动条可视状态
        /// </summary>
        public Visibility VerticalVisibility
        {
            get { return (Visibility)GetValue(VerticalVisibilityProperty); }
            set { SetValue(VerticalVisibilityProperty, value); }
        }

        /// <summary>
        /// 水平滚动条可视状态
        /// </summary>
        public Visibility HorizontalVisibility
        {
            get { return (Visibility)GetValue(HorizontalVisibilityProperty); }
            set { SetValue(HorizontalVisibilityProperty, value); }
        }

        /// <summary>
        /// 垂直滚动条外边框
        /// </summary>
        public Thickness VerticalMargin
        {
            get { return (Thickness)GetValue(VerticalMarginProperty); }
            set { SetValue(VerticalMarginProperty, value); }
        }

        /// <summary>
        /// 水平滚动条外边框
        /// </summary>
        public Thickness HorizontalMargin
        {
            get { return (Thickness)GetValue(HorizontalMarginProperty); }
            set { SetValue(HorizontalMarginProperty, value); }
        }

        private bool _inited;
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.Loaded += this.AutoHideScrollView_Loaded;
            this.SizeChanged += this.AutoHideScrollView_SizeChanged;

            // If a part is missing or is not a ScrollBar, the field stays null and InitMarks skips
            // that bar.
            _VBS = this.Template.FindName("PART_VerticalScrollBar", this) as ScrollBar;
            _HBS = this.Template.FindName("PART_HorizontalScrollBar", this) as ScrollBar;
        }

        /// <summary>
        ///  容器尺寸改变事件
        /// </summary>
        private void AutoHideScrollView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            InitMarks();
        }


        /// <summary>
        /// 加载滚动条样式
        /// </summary>
        private void AutoHideScrollView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again, for example when the control is re-added to the visual tree,
            // so the flag keeps MouseEnter from being subscribed twice.
            if (_inited)
            {
                return;
            }
            //标记，已经加载过
            _inited = true;
            MouseEnter += this.AutoHideScrollView_MouseEnter;
        }

        /// <summary>
        /// 滚动区域比率
        /// </summary>
        private double _ratio = 0.2;

        /// <summary>
        /// ViewPortSize
        /// </summary>
        private double _vbs2 = 0.0;

        private double _hbs2 = 0.0;

        private ScrollBar _VBS;
        private ScrollBar _HBS;

        /// <summary>
        /// 鼠标移入滚动条显示区域，进行相应显示操作
        /// </summary>
        private void AutoHideScrollView_MouseEnter(object sender, MouseEventArgs e)
        {
            HorizontalVisibility = this.ComputedHorizontalScrollBarVisibility;
            VerticalVisibility = this.ComputedVerticalScrollBarVisibility;
            InitMarks();
        }

        /// <summary>
        /// 计算垂直和水平滚动条标记
        /// </summary>
        private void InitMarks()
        {
            if (_VBS != null)
            {
                // A track sizes its thumb as viewport / (range + viewport), so a viewport of range
                // * r / (1 - r) makes the thumb exactly r of the track. For example, a range of
                // 400 gives a viewport of 400 * 0.2 / 0.8 = 100, and 100 / 500 = 0.2. A zero range
                // gives a viewport of 0.
                _vbs2 = (_VBS.Maximum - _VBS.Minimum) * _ratio / (1 - _ratio);
                // The viewport is written only when it differs, which avoids a redundant property
                // set on every mouse entry or resize.
                if (_vbs2 != _VBS.ViewportSize)
                {
                    _VBS.ViewportSize = _vbs2;
                }
            }
            if (_HBS != null)
            {
                _hbs2 = (_HBS.Maximum - _HBS.Minimum) * _ratio / (1 - _ratio);
                if (_hbs2 != _HBS.ViewportSize)
                {
                    _HBS.ViewportSize = _hbs2;
                }
            }
        }
    }
}
