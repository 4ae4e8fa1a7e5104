/*
 * Builds WPF storyboards for fades and slides. Each storyboard holds one double animation that
 * runs for 0.8 seconds and targets an element by name and a dependency property. Fade methods move
 * the property between 0 and 1, and slide methods move it between 0 and plus or minus value. Every
 * call returns a new Storyboard. Only the target name is recorded, so the caller must begin the
 * storyboard where that name is registered, for example through Begin on a containing
 * FrameworkElement.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Animation;

namespace App.Animations
{

    /// <summary>
    ///     动画辅助类
    /// </summary>
    class FadeAnimations
    {
        /// <summary>
        /// The property moves from 1 to 0. Because From is set, it jumps to 1 at the start even if
        /// it was lower. With the default HoldEnd fill behavior, it stays at 0 after the animation
        /// ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateFadeOut(string name, DependencyProperty prop)
        {
            var animation = new DoubleAnimation { From = 1, To = 0, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            // Only the name string is stored here. It is resolved when the storyboard begins, so
            // an unregistered name makes Begin fail rather than this method.
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }

        /// <summary>
        /// This is the reverse of CreateFadeOut. The property starts at 0 and ends at 1 after 0.8
        /// seconds, and it holds 1 afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateFadeIn(string name, DependencyProperty prop)
        {
            var animation = new DoubleAnimation { From = 0, To = 1, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }
        /// <summary>
        /// Two linear key frames interpolate from 0 at time zero to -value at 0.8 seconds. For
        /// example, a value of 200 moves the property from 0 to -200, and a negative value reverses
        /// the direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateKeyFrameSlideOut(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimationUsingKeyFrames();
            var frame1 = new LinearDoubleKeyFrame { Value = 0, KeyTime = KeyTime.FromTimeSpan(System.TimeSpan.FromSeconds(0)) };
            animation.KeyFrames.Add(frame1);
            var frame2 = new LinearDoubleKeyFrame { Value = -value, KeyTime = KeyTime.FromTimeSpan(System.TimeSpan.FromSeconds(0.8)) };
            animation.KeyFrames.Add(frame2);
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }

        /// <summary>
        /// The key frames run from +value at time zero to 0 at 0.8 seconds. For example, a value of
        /// 200 moves the property from 200 back to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateKeyFrameSlideIn(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimationUsingKeyFrames();
            var frame1 = new LinearDoubleKeyFrame { Value = value, KeyTime = KeyTime.FromTimeSpan(System.TimeSpan.FromSeconds(0)) };
            animation.KeyFrames.Add(frame1);
            var frame2 = new LinearDoubleKeyFrame { Value = 0, KeyTime = KeyTime.FromTimeSpan(System.TimeSpan.FromSeconds(0.8)) };
            animation.KeyFrames.Add(frame2);
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }



        /// <summary>
        /// The property moves from 0 to +value. For example, a value of 150 ends at 150.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateSlideToPositive(string name, DependencyProperty prop, double value)
        {

            var animation = new DoubleAnimation { From = 0, To = value, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }

        /// <summary>
        /// The property starts at -value and returns to 0. For example, a value of 150 runs from
        /// -150 to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateSlideFromNegative(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimation { From = -value, To = 0, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }



        /// <summary>
        /// The property moves from 0 to -value. For example, a value of 150 ends at -150.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateSlideToNegative(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimation { From = 0, To = -value, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }



        /// <summary>
        /// The property starts at +value and returns to 0. For example, a value of 150 runs from
        /// 150 to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateSlideFromPositive(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimation { From = value, To = 0, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }


        /// <summary>
        /// This uses the same From, To and Duration as CreateSlideToPositive, going from 0 to
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateSlideToPositiveDefault(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimation { From = 0, To = value, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }



        /// <summary>
        /// This uses the same From, To and Duration as CreateSlideFromNegative, going from -value
        /// to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Storyboard CreateSlideFromNegativeDefault(string name, DependencyProperty prop, double value)
        {
            var animation = new DoubleAnimation { From = -value, To = 0, Duration = new Duration(System.TimeSpan.FromSeconds(0.8)) };
            Storyboard.SetTargetName(animation, name);
            Storyboard.SetTargetProperty(animation, new PropertyPath(prop));
            return new Storyboard { Children = new TimelineCollection { animation } };
        }
    }
}
