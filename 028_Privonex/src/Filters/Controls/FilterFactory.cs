/*
 * Creates filter controls shown inside popups. Each method builds one filter type, makes it the
 * Child of the given Popup, attaches the caller's submit and close callbacks to its SubmitFilter
 * and CloseFilter events, and returns it as IFilterControl. Every method returns null when the
 * popup is null or when any step throws, logging only the exception, so callers cannot tell the
 * two cases apart from the result. The tip filter takes no callbacks.
 */
namespace Filters.Controls
{
    using global::Prilarix.Control;
    using global::Privonex.Platform.Client.Analyze.AppList.V2;
    using global::Privonex.Platform.Client.CustomControls.Filter;
    using global::Privonex.Platform.Client.CustomController;
    using global::Privonex.Platform.Client.CustomController.Controller;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.HeaderCell;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.ItemCell;
    using global::Privonex.Platform.Client.Manager.Acc;
    using global::Privonex.Platform.Client.Models.Params;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    /// <summary>
    /// 过滤器快捷方法
    /// </summary>
    internal class FilterFactory
    {
        /// <summary>
        /// 创建自定义提示Popup
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IFilterControl CreateTipFilter(Popup pop)
        {
            try
            {
                // A null popup gives null without anything being logged.
                if (pop == null) return null;
                var filter = new TipFilter(pop);
                // Setting Child replaces whatever the popup showed before, so one popup holds one
                // filter at a time.
                pop.Child = filter;
                // No handlers are attached to the returned TipFilter by this method.
                return filter;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("创建自定义提示-出现异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 填充数值过滤器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IFilterControl CreateDigitFilter(Popup pop, string key, string placeHolder, Action<MSearchFilter> onSubmitFilter, Action<string> onCloseFilter, Boolean primaryOption = true, Boolean secondaryOption = true)
        {
            try
            {
                if (pop == null) return null;
                // The two Boolean flags go straight to the constructor, and both default to true.
                DigitFilter filter = new DigitFilter(pop, key, placeHolder, primaryOption, secondaryOption);
                pop.Child = filter;
                // Handlers are attached after the control is placed in the popup; submitting
                // delivers an MSearchFilter and closing delivers a string.
                filter.SubmitFilter += onSubmitFilter;
                filter.CloseFilter += onCloseFilter;
                return filter;
            }
            catch (Exception ex)
            {
                // If an exception is thrown after Child was set, the popup keeps the new control
                // even though null is returned.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("填充数值过滤器-出现异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 填充百分比过滤器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IFilterControl CreateDigitPercentFilter(Popup pop, string key, string placeHolder, Action<MSearchFilter> onSubmitFilter, Action<string> onCloseFilter, Boolean primaryOption = true, Boolean secondaryOption = true)
        {
            try
            {
                if (pop == null) return null;
                // Same steps as the digit filter, with DigitPercentFilter as the control type.
                DigitPercentFilter filter = new DigitPercentFilter(pop, key, placeHolder, primaryOption, secondaryOption);
                pop.Child = filter;
                filter.SubmitFilter += onSubmitFilter;
                filter.CloseFilter += onCloseFilter;
                return filter;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("填充百分比过滤器-出现异常", ex);
                return null;
            }
        }
        /// <summary>
        /// 填充枚举过滤器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IFilterControl CreateEnumFilter(Popup pop, string key, string placeHolder, List<MEnumFilterItem> items, Action<MSearchFilter> onSubmitFilter, Action<string> onCloseFilter)
        {
            try
            {
                if (pop == null) return null;
                // The item list is passed to the constructor as given; this method and the next
                // take the same arguments and differ only in the control type built.
                EnumFilter filter = new EnumFilter(pop, key, placeHolder, items);
                pop.Child = filter;
                filter.SubmitFilter += onSubmitFilter;
                filter.CloseFilter += onCloseFilter;
                return filter;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("填充枚举过滤器", ex);
                return null;
            }
        }
        /// <summary>
        /// 填充枚举字符过滤器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IFilterControl CreateEnumStringFilter(Popup pop, string key, string placeHolder, List<MEnumFilterItem> items, Action<MSearchFilter> onSubmitFilter, Action<string> onCloseFilter)
        {
            try
            {
                if (pop == null) return null;
                // Same wiring as the enum filter above, built with EnumStringFilter.
                EnumStringFilter filter = new EnumStringFilter(pop, key, placeHolder, items);
                pop.Child = filter;
                filter.SubmitFilter += onSubmitFilter;
                filter.CloseFilter += onCloseFilter;
                return filter;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("填充枚举字符过滤器", ex);
                return null;
            }
        }
        /// <summary>
        /// 填充字符过滤器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IFilterControl CreateTextFilter(Popup pop, string key, string placeHolder, Action<MSearchFilter> onSubmitFilter, Action<string> onCloseFilter)
        {
            try
            {
                if (pop == null) return null;
                // The text filter takes only key and placeholder, with no option flags or item
                // list.
                TextFilter filter = new TextFilter(pop, key, placeHolder);
                pop.Child = filter;
                filter.SubmitFilter += onSubmitFilter;
                filter.CloseFilter += onCloseFilter;
                // The returned control is the same instance now shown in the popup.
                return filter;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("填充字符过滤器-出现异常", ex);
                return null;
            }
        }
    }
}
