/*
 * Builds popup filter controls. Each factory method takes a WPF Popup, constructs one concrete
 * filter from that popup and the key, title and option arguments, installs it as the popup's
 * Child, attaches the caller's submit and close callbacks to its events, and returns it as
 * IFilterControl. A null popup returns null without creating anything. Any exception during
 * construction or wiring is logged and also yields null, so callers must check the result.
 * TipFilter is the one variant built with no key, title or callbacks.
 */
namespace FilterPopups {

    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Controls.Primitives;
    class FilterControlFactory {

        /// <summary>
            /// 下拉筛选控件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Interface.IFilterControl CreateTipFilter(Popup popup)
            {
                try
                {
                    // Checking first avoids a NullReferenceException at popup.Child, and null is
                    // also what the failure path returns.
                    if (popup is null)
                    {
                        return null;
                    }

                    //当前控件
                    var filter = new Privonex.Platform.Client.CustomControls.Filter.TipFilter(popup);
                    // Popup.Child holds a single element, so this replaces any control previously
                    // shown in the popup.
                    popup.Child = filter;

                    return filter;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("文本型 下拉筛选创建 异常 :", ex);
                    return null;
                }
            }

            /// <summary>
            /// 创建文本数值筛选框
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Interface.IFilterControl CreateDigitFilter(Popup popup, string key, string title, Action<Privonex.Platform.Domain.Models.Filter.MSearchFilter> onSubmit, Action<string> onClose, bool firstOption = true,
                bool secondOption = true)
            {
                try
                {
                    if (popup is null)
                    {
                        return null;
                    }

                    //当前控件
                    var filter = new Privonex.Platform.Client.CustomControls.Filter.DigitFilter(popup, key, title, firstOption, secondOption);
                    popup.Child = filter;

                    // Each call creates a new control, so handlers wired by an earlier call stay
                    // with the control that this one replaces.
                    filter.SubmitFilter += onSubmit;
                    filter.CloseFilter += onClose;

                    return filter;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("数值加文本型 下拉筛选创建 异常 :", ex);
                    return null;
                }
            }

            /// <summary>
            /// 创建文本数值筛选框(带单位百分比等)
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Interface.IFilterControl CreateDigitPercentFilter(Popup popup, string key, string title, Action<Privonex.Platform.Domain.Models.Filter.MSearchFilter> onSubmit, Action<string> onClose, bool firstOption = true,
                bool secondOption = true)
            {
                try
                {
                    if (popup is null)
                    {
                        return null;
                    }

                    //当前控件
                    var filter = new Privonex.Platform.Client.CustomControls.Filter.DigitPercentFilter(popup, key, title, firstOption, secondOption);
                    popup.Child = filter;

                    filter.SubmitFilter += onSubmit;
                    filter.CloseFilter += onClose;

                    return filter;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("数值加文本型 下拉筛选创建 异常 :", ex);
                    return null;
                }
            }

            /// <summary>
            /// 枚举型 有排序 下拉筛选控件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Interface.IFilterControl CreateEnumFilter(Popup popup, string key, string title, List<Privonex.Platform.Domain.Models.Filter.MEnumFilterItem> items,
                Action<Privonex.Platform.Domain.Models.Filter.MSearchFilter> onSubmit, Action<string> onClose)
            {
                try
                {
                    if (popup is null)
                    {
                        return null;
                    }

                    //当前控件
                    var filter = new Privonex.Platform.Client.CustomControls.Filter.EnumFilter(popup, key, title, items);
                    popup.Child = filter;

                    filter.SubmitFilter += onSubmit;
                    filter.CloseFilter += onClose;

                    return filter;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("文本型 下拉筛选创建 异常 :", ex);
                    return null;
                }
            }

            /// <summary>
            /// Same steps as CreateEnumFilter, but builds an EnumStringFilter from the same kind of
            /// item list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Interface.IFilterControl CreateEnumStringFilter(Popup popup, string key, string title, List<Privonex.Platform.Domain.Models.Filter.MEnumFilterItem> items,
                Action<Privonex.Platform.Domain.Models.Filter.MSearchFilter> onSubmit, Action<string> onClose)
            {
                try
                {
                    if (popup is null)
                    {
                        return null;
                    }

                    //当前控件
                    var filter = new Privonex.Platform.Client.CustomControls.Filter.EnumStringFilter(popup, key, title, items);
                    popup.Child = filter;

                    filter.SubmitFilter += onSubmit;
                    filter.CloseFilter += onClose;

                    return filter;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("文本型 下拉筛选创建 异常 :", ex);
                    return null;
                }
            }

            /// <summary>
            /// Builds a TextFilter from the key and title only, with no option flags or items.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Privonex.Platform.Domain.Interface.IFilterControl CreateTextFilter(Popup popup, string key, string title, Action<Privonex.Platform.Domain.Models.Filter.MSearchFilter> onSubmit,
                Action<string> onClose)
            {
                try
                {
                    if (popup is null)
                    {
                        return null;
                    }

                    //当前控件
                    var filter = new Privonex.Platform.Client.CustomControls.Filter.TextFilter(popup, key, title);
                    popup.Child = filter;

                    filter.SubmitFilter += onSubmit;
                    filter.CloseFilter += onClose;

                    return filter;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("文本型 下拉筛选创建 异常 :", ex);
                    return null;
                }
            }
    }
}
