/*
 * Starts WPF animations on an element's opacity, scale or rotation, each with a duration and a
 * start delay in milliseconds. The opacity helpers collapse the element first and make it visible
 * only from their Completed handler. The scale and rotate helpers install a new centered transform
 * and use a quadratic ease-in-out curve. When they finish, the animated value snaps back.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Privonex.Compete.Common
{
    public class AnimationHelper
    {
        public static  void CtrlDoubleAnimation(UIElement element, double mseconds, double mlateSeconds)
        {
            // With mseconds 300 and mlateSeconds 200, the fade from 0 to 1 runs from 200 to 500
            // ms. The element stays collapsed through the fade and becomes Visible only at 500 ms.
            element.Visibility = Visibility.Collapsed;
            DoubleAnimation doubleAnimation = new DoubleAnimation();
            doubleAnimation.From = 0;
            doubleAnimation.To = 1;
            doubleAnimation.Duration = TimeSpan.FromMilliseconds(mseconds);
            doubleAnimation.Completed += (s, e) =>
            {
                element.Visibility = Visibility.Visible;
            };
            doubleAnimation.BeginTime = TimeSpan.FromMilliseconds(mlateSeconds);
            element.BeginAnimation(System.Windows.UIElement.OpacityProperty, doubleAnimation);
        }

        /// <summary>
        /// 设置元素 透明度 动画
        /// </summary>
        public static void FloatElement(UIElement aelem, double ato, double amseconds, double amlateSeconds)
        {
            lock (aelem)
            {
                aelem.Visibility = Visibility.Collapsed;
                // No From is set, so the fade starts at the element's current opacity and ends at
                // ato.
                DoubleAnimation opacity = new DoubleAnimation
                {
                    To = ato,
                    Duration = TimeSpan.FromMilliseconds(amseconds),
                    BeginTime = TimeSpan.FromMilliseconds(amlateSeconds),
                };
                EventHandler handler = null;//声明EventHandler变量
                // The handler removes itself when it runs, so it runs only once for this timeline.
                opacity.Completed += handler = (s, e) =>
                {
                    opacity.Completed -= handler;
                    aelem.Visibility = Visibility.Visible;
                    opacity = null;
                };

                aelem.BeginAnimation(System.Windows.UIElement.OpacityProperty, opacity);
            }
        }

        /// <summary>
        /// 显示图形
        /// </summary>
        public static void ScaleEasingAnimationShow(UIElement aelement, double afrom, double ato, double amseconds, double amlateSeconds, EventHandler completed)
        {
            ScaleTransform scale = new ScaleTransform();
            // Replaces any RenderTransform already on the element, so other transforms there are
            // discarded.
            aelement.RenderTransform = scale;
            aelement.RenderTransformOrigin = new Point(0.5, 0.5);

            EasingFunctionBase easingFunction = new PowerEase(){EasingMode = EasingMode.EaseInOut,Power = 2};

            // FillBehavior.Stop drops the animated value at the end, so the scale returns to the
            // transform's base value of 1 instead of holding ato.
            DoubleAnimation scaleAnimation = new DoubleAnimation()
            {
                From = afrom,
                To = ato,
                EasingFunction = easingFunction,
                Duration = TimeSpan.FromMilliseconds(amseconds),
                BeginTime = TimeSpan.FromMilliseconds(amlateSeconds),
                FillBehavior = FillBehavior.Stop
            };
            if (completed != null)
                scaleAnimation.Completed += completed;
            // The same timeline drives ScaleX and ScaleY, so the element scales evenly in both
            // directions.
            scale.BeginAnimation(ScaleTransform.ScaleXProperty, scaleAnimation);
            scale.BeginAnimation(ScaleTransform.ScaleYProperty, scaleAnimation);
        }

        /// <summary>
        /// 显示图形
        /// </summary>
        public static void RotateEasingAnimationShow(UIElement aelement, double afrom, double ato, double amseconds, double amlateSeconds, EventHandler acompleted)
        {
            RotateTransform rotateTransform = new RotateTransform();
            aelement.RenderTransform = rotateTransform;
            aelement.RenderTransformOrigin = new Point(0.5, 0.5);

            EasingFunctionBase easingFunction = new PowerEase() { EasingMode = EasingMode.EaseInOut, Power = 2 };

            // Angle is in degrees. With Stop fill it falls back to 0 after the run, and the (0.5,
            // 0.5) origin makes it turn about the center.
            DoubleAnimation scaleAnimation = new DoubleAnimation()
            {
                From = afrom,
                To = ato,
                EasingFunction = easingFunction,
                Duration = TimeSpan.FromMilliseconds(amseconds),
                BeginTime = TimeSpan.FromMilliseconds(amlateSeconds),
                FillBehavior = FillBehavior.Stop
            };
            if (acompleted != null)
                scaleAnimation.Completed += acompleted;
            rotateTransform.BeginAnimation(RotateTransform.AngleProperty, scaleAnimation);
        }
    }
}
