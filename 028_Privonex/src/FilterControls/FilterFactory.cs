/*
 * Builds the filter controls shown inside a WPF Popup. Each factory method creates one control for
 * the given label and field, installs it as the popup's Child, and wires the caller's submit and
 * close callbacks to its events. Every method returns the control as IFilterControl, or null when
 * the popup is null or anything throws, after logging the exception. TipFilter gets only the popup
 * and no callbacks. Each call makes a new control, so calling again on the same popup replaces the
 * control it shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using Diagnostics;
using Jw.Control;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.Platform.Client.CustomControls.Filter;

namespace FilterControls
{
    class FilterFactory
    {
        /// <summary>
        /// 空
        /// </summary>
        /// <param name="selectorout"></param>
        /// <returns></returns>
        internal static IFilterControl CreateTipFilter(Popup selectorout)
        {
            try
            {
                // Without a popup there is nothing to host the control, so null is returned before
                // any control is built.
                if (selectorout == null)
                    return null;
                TipFilter c1 = new TipFilter(selectorout);
                // Assigning Child replaces whatever the popup showed before; it happens only after
                // construction succeeds, so a throwing constructor leaves the popup unchanged.
                selectorout.Child = c1;

                return c1;
            }
            catch (Exception ex)
            {
                // The exception is swallowed here; the caller sees only the null result.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CreateTipFilter 异常:", ex);
                return null;
            }
        }
        /// <summary>
        /// 范围
        /// </summary>
        /// <param name="selectorout"></param>
        /// <param name="label"></param>
        /// <param name="field"></param>
        /// <param name="SubmitAction"></param>
        /// <param name="CloseAction"></param>
        /// <param name="minDefault"></param>
        /// <param name="maxDefault"></param>
        /// <returns></returns>
        internal static IFilterControl CreateDigitFilter(Popup selectorout, string label, string field,
            Action<MSearchFilter> SubmitAction, Action<string> CloseAction, bool minDefault = true, bool maxDefault = true)
        {
            try
            {
                if (selectorout == null)
                    return null;
                // minDefault and maxDefault default to true and are passed to the DigitFilter
                // constructor unchanged.
                DigitFilter c1 = new DigitFilter(selectorout, label, field, minDefault, maxDefault);
                selectorout.Child = c1;

                // Through these events SubmitAction receives an MSearchFilter and CloseAction
                // receives a string; they are attached only after the control is placed in the
                // popup.
                c1.SubmitFilter += SubmitAction;
                c1.CloseFilter += CloseAction;

                return c1;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CreateDigitFilter 异常:", ex);
                return null;
            }
        }

        /// <summary>
        /// 范围%
        /// </summary>
        /// <param name="selectorout"></param>
        /// <param name="label"></param>
        /// <param name="field"></param>
        /// <param name="SubmitAction"></param>
        /// <param name="CloseAction"></param>
        /// <param name="minDefault"></param>
        /// <param name="maxDefault"></param>
        /// <returns></returns>
        internal static IFilterControl CreateDigitPercentFilter(Popup selectorout, string label, string field,
              Action<MSearchFilter> SubmitAction, Action<string> CloseAction, bool minDefault = true, bool maxDefault = true)
        {
            try
            {
                if (selectorout == null)
                    return null;
                // Same construction as CreateDigitFilter with a DigitPercentFilter in place of
                // DigitFilter; the defaults and the wiring are identical.
                DigitPercentFilter c1 = new DigitPercentFilter(selectorout, label, field, minDefault, maxDefault);
                selectorout.Child = c1;

                c1.SubmitFilter += SubmitAction;
                c1.CloseFilter += CloseAction;
                
                return c1;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CreateDigitPercentFilter 异常:", ex);
                return null;
            }
        }

        /// <summary>
        /// 多选数值
        /// </summary>
        /// <param name="selectorout"></param>
        /// <param name="label"></param>
        /// <param name="field"></param>
        /// <param name="items"></param>
        /// <param name="SubmitAction"></param>
        /// <param name="CloseAction"></param>
        /// <returns></returns>
        internal static IFilterControl CreateEnumFilter(Popup selectorout, string label, string field,
            List<MEnumFilterItem> items, Action<MSearchFilter> SubmitAction, Action<string> CloseAction)
        {
            try
            {
                if (selectorout == null)
                    return null;
                // The items list goes to the EnumFilter constructor as is; this method does not
                // check it for null.
                EnumFilter c1 = new EnumFilter(selectorout, label, field, items);
                selectorout.Child = c1;

                c1.SubmitFilter += SubmitAction;
                c1.CloseFilter += CloseAction;

                return c1;
            }
            catch (Exception ex)
            {
                // If the exception came from attaching the handlers, the popup already holds the
                // new control even though null is returned.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CreateEnumFilter 异常:", ex);
                return null;
            }
        }

        /// <summary>
        /// 多选文本
        /// </summary>
        /// <param name="selectorout"></param>
        /// <param name="label"></param>
        /// <param name="field"></param>
        /// <param name="items"></param>
        /// <param name="SubmitAction"></param>
        /// <param name="CloseAction"></param>
        /// <returns></returns>
        internal static IFilterControl CreateEnumStringFilter(Popup selectorout, string label, string field,
            List<MEnumFilterItem> items, Action<MSearchFilter> SubmitAction, Action<string> CloseAction)
        {
            try
            {
                if (selectorout == null)
                    return null;
                // Mirrors CreateEnumFilter, differing only in building an EnumStringFilter from
                // the same label, field and items.
                EnumStringFilter c1 = new EnumStringFilter(selectorout, label, field, items);
                selectorout.Child = c1;

                c1.SubmitFilter += SubmitAction;
                c1.CloseFilter += CloseAction;

                return c1;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CreateNameEnumFilter 异常:", ex);
                return null;
            }
        }

        /// <summary>
        /// 文本
        /// </summary>
        /// <param name="selectorout"></param>
        /// <param name="label"></param>
        /// <param name="field"></param>
        /// <param name="SubmitAction"></param>
        /// <param name="CloseAction"></param>
        /// <returns></returns>
        internal static IFilterControl CreateTextFilter(Popup selectorout, string label, string field,
            Action<MSearchFilter> SubmitAction, Action<string> CloseAction)
        {
            try
            {
                if (selectorout == null)
                    return null;
                // TextFilter takes no items or defaults, only the popup, label and field.
                TextFilter c1 = new TextFilter(selectorout, label, field);
                selectorout.Child = c1;

                c1.SubmitFilter += SubmitAction;
                c1.CloseFilter += CloseAction;

                // The returned control is already the popup's Child and subscribed to both
                // callbacks.
                return c1;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】CreateFilter 异常:", ex);
                return null;
            }
        }
    }
}
