/*
 * Builds the content for a WPF Popup. Each factory method creates one filter control, installs it
 * as the popup's Child and returns it as an IFilterControl. Every method except CreateTipFilter
 * also subscribes the caller's submit and close callbacks to the control's SubmitFilter and
 * CloseFilter events, so the caller learns of a submitted filter or a dismissal without holding
 * the control. All methods return null when the popup is null and when any step throws, logging
 * the exception with a localized message first, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using Jw.Control;
using Privonex.Platform.Client.CustomControls.Filter;
using Privonex.Platform.Domain.Common;
using Diagnostics;
using Filter = Privonex.Platform.Client.CustomControls.Filter;

namespace PopupFilters
{
    /// <summary>
    /// 控件显示工具类
    /// </summary>
    internal class FilterFactory
    {
        /// <summary>
        /// Makes a TipFilter, which takes only the popup; no events are wired, so nothing is
        /// reported back to the caller through this method.
        /// </summary>
        internal static IFilterControl CreateTipFilter(System.Windows.Controls.Primitives.Popup filterPopup)
        {
            try
            {
                // The null check comes before construction, so no control is created when there is
                // no popup to hold it.
                if (filterPopup == null) return null;
                var ctrl = new TipFilter(filterPopup);
                // Popup holds a single Child, so setting it replaces whatever control the popup
                // held before; calling a factory again on the same popup swaps the filter.
                filterPopup.Child = ctrl;
                return ctrl;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4260"), ex);
                return null;
            }
        }

        /// <summary>
        /// Numeric filter; isContansMax and showMinMax are passed unchanged to the DigitFilter
        /// constructor and both default to true.
        /// </summary>
        internal static IFilterControl CreateDigitFilter(System.Windows.Controls.Primitives.Popup filterPopup,
            string name, string code, Action<MSearchFilter> submitFilterAction,
            Action<string> closeFilterAction, bool isContansMax=true,bool showMinMax=true)
        {
            try
            {
                if (filterPopup == null) return null;
                var ctrl = new DigitFilter(filterPopup, name, code,isContansMax, showMinMax);
                filterPopup.Child = ctrl;
                // Handlers are attached with +=, so a null callback adds nothing, and the control
                // keeps a reference to each delegate for as long as it lives.
                ctrl.SubmitFilter += submitFilterAction;
                ctrl.CloseFilter += closeFilterAction;
                return ctrl;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4272"), ex);
                return null;
            }
        }

        /// <summary>
        /// Same as CreateDigitFilter but builds a DigitPercentFilter; the event wiring and the
        /// null-on-failure handling are identical.
        /// </summary>
        internal static IFilterControl CreateDigitPercentFilter(System.Windows.Controls.Primitives.Popup filterPopup,
            string name, string code, Action<MSearchFilter> submitFilterAction,
            Action<string> closeFilterAction, bool isContansMax=true,bool showMinMax=true)
        {
            try
            {
                if (filterPopup == null) return null;
                var ctrl = new DigitPercentFilter(filterPopup, name, code,isContansMax,showMinMax);
                filterPopup.Child = ctrl;
                ctrl.SubmitFilter += submitFilterAction;
                ctrl.CloseFilter += closeFilterAction;
                return ctrl;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4284"), ex);
                return null;
            }
        }

        /// <summary>
        /// Builds an enumeration filter, passing the supplied items list directly to the control's
        /// constructor.
        /// </summary>
        internal static IFilterControl CreateEnumFilter(System.Windows.Controls.Primitives.Popup filterPopup,
            string name, string code, List<MEnumFilterItem> items,
            Action<MSearchFilter> submitFilterAction,
            Action<string> closeFilterAction)
        {
            try
            {
                if (filterPopup == null) return null;
                var ctrl = new Filter.EnumFilter(filterPopup, name, code, items);
                filterPopup.Child = ctrl;
                ctrl.SubmitFilter += submitFilterAction;
                ctrl.CloseFilter += closeFilterAction;
                return ctrl;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4300"), ex);
                return null;
            }
        }

        /// <summary>
        /// Same shape as CreateEnumFilter but builds an EnumStringFilter from the same kind of item
        /// list.
        /// </summary>
        internal static IFilterControl CreateEnumStringFilter(System.Windows.Controls.Primitives.Popup filterPopup,
            string name, string code, List<MEnumFilterItem> items,
            Action<MSearchFilter> submitFilterAction,
            Action<string> closeFilterAction)
        {
            try
            {
                if (filterPopup == null) return null;
                var ctrl = new Filter.EnumStringFilter(filterPopup, name, code, items);
                filterPopup.Child = ctrl;
                ctrl.SubmitFilter += submitFilterAction;
                ctrl.CloseFilter += closeFilterAction;
                return ctrl;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4316"), ex);
                return null;
            }
        }

        /// <summary>
        /// Free-text filter that needs only the display name and code besides the popup and
        /// callbacks.
        /// </summary>
        internal static IFilterControl CreateTextFilter(System.Windows.Controls.Primitives.Popup filterPopup, 
            string name, string code, Action<MSearchFilter> submitFilterAction,
            Action<string> closeFilterAction)
        {
            try
            {
                if (filterPopup == null) return null;
                var ctrl = new TextFilter(filterPopup, name, code);
                filterPopup.Child = ctrl;
                ctrl.SubmitFilter += submitFilterAction;
                ctrl.CloseFilter += closeFilterAction;
                return ctrl;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LanHelper.ini("CF4337"), ex);
                return null;
            }
        }
    }
}
