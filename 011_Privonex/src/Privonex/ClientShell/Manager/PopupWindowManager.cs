/*
 * Static hub that lets shell code show, hide or close the popup without a reference to the window.
 * Callers use Show, Hide or PopupClose, each of which raises the matching static event for
 * whatever subscribed. IsHide records the last requested state. Every method catches and logs
 * exceptions, so a failing handler never reaches the caller. ActivatePlatform forwards a focus
 * request through the IPC notifier instead of raising an event.
 */
using System.Reflection;

namespace Privonex.ClientShell.Manager
{
    public class PopupWindowManager
    {
        #region << Event >>
        public static event System.Action ShowEvent;
        public static event System.Action HideEvent;
        public static event System.Action PopupCloseEvent;
        #endregion << Event >>

        #region << 팝업 비표성화 관리 >>
        /// <summary>
        /// Set by Show and Hide before their events fire, so handlers already read the new value;
        /// it can also be set from outside.
        /// </summary>
        public static bool IsHide { get; set; }
        #endregion << 팝업 비표성화 관리 >>

        #region << 팝업 종료 >>
        public static void PopupClose()
        {
            try
            {
                // With no subscriber nothing happens. If a handler throws, later handlers in the
                // invocation list are skipped and the error is only logged.
                if (PopupCloseEvent != null)
                    PopupCloseEvent();
            }
            catch (System.Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("팝업종료 처리중 오류", ex);
            }
        }
        #endregion << 팝업 종료 >>

        #region << 팝업 보이기 / 안보이기 >>
        public static void Show()
        {
            try
            {
                IsHide = false;
                if (ShowEvent != null)
                    ShowEvent();
            }
            catch (System.Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("팝업보이기 처리중 오류", ex);
            }
        }

        public static void Hide()
        {
            try
            {
                IsHide = true;
                if (HideEvent != null)
                    HideEvent();
            }
            catch (System.Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("팝업숨기기 처리중 오류", ex);
            }
        }
        #endregion << 팝업 보이기 / 안보이기 >>

        #region << 플랫폼 강제 포커스 부여 >>
        public static void ActivatePlatform()
        {
            try
            {
                // The global:: prefix resolves this name from the root namespace rather than any
                // nearer ShellIpc name.
                global::ShellIpc.Notifications.IpcNotifier.ActivatePlatform();
            }
            catch (System.Exception ex)
            {
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error("ActivatePlatform 처리중 오류", ex);
            }
        }
        #endregion << 플랫폼 강제 포커스 부여 >>
    }
}
