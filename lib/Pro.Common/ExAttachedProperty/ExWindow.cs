using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Pro.Common.ExAttachedProperty
{
    /// <summary>
    /// IsBackground: a window that another one is working in front of is dimmed by a grey mask over its content
    /// (an adorner), and the mask goes when the flag is cleared.
    /// </summary>
    public static class ExWindow
    {
        public static readonly DependencyProperty IsBackgroundProperty = DependencyProperty.RegisterAttached(
            "IsBackground", typeof(bool), typeof(ExWindow), new PropertyMetadata(false, OnIsBackgroundChanged));

        public static void SetIsBackground(DependencyObject obj, bool value) { if (obj != null) obj.SetValue(IsBackgroundProperty, value); }

        private static void OnIsBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var content = (d as Window)?.Content as UIElement;
            var layer = content == null ? null : AdornerLayer.GetAdornerLayer(content);
            if (layer == null) return;
            foreach (var a in layer.GetAdorners(content) ?? new Adorner[0])
            {
                if (a is MaskAdorner) layer.Remove(a);
            }
            if ((bool)e.NewValue) layer.Add(new MaskAdorner(content));
        }

        private class MaskAdorner : Adorner
        {
            private static readonly Brush Mask = new SolidColorBrush(Color.FromArgb(0x66, 0, 0, 0));

            public MaskAdorner(UIElement element) : base(element) { IsHitTestVisible = true; }

            protected override void OnRender(DrawingContext drawingContext)
            {
                drawingContext.DrawRectangle(Mask, null, new Rect(AdornedElement.RenderSize));
            }
        }
    }
}
