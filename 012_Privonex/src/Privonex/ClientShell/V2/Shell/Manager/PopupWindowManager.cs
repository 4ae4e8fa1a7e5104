/*
 * Tracks popup visibility in one static flag and passes popup lifecycle signals to static
 * subscribers. Deactivation clears the flag and then runs the registered closed handlers. The show
 * path sets the flag and then raises HideEvent. PopupClose raises PopupCloseEvent, and
 * NotifyActivated sends an activation request over IPC. Each path catches and logs its exceptions,
 * so callers never see subscriber or IPC failures; the state is process-wide and has no locking.
 */
using System;
using Bootstrap;
using Privonex.ClientShell.V2.Utility;

namespace Privonex.ClientShell.V2.Shell.Manager
{
    public class PopupWindowManager
    {

        /// <summary>
        /// 订阅隐藏事件
        /// </summary>
        public static event Action HideEvent;

        /// <summary>
        /// 订阅关闭事件
        /// </summary>
        public static event Action PopupCloseEvent;

        /// <summary>
        /// 失去激活时执行的处理
        /// </summary>
        private static Action mClosedHandlers;

        /// <summary>
        /// 当前显示状态
        /// </summary>
        private static bool mIsShow = false;

        /// <summary>
        /// 添加失去激活时的处理
        /// </summary>
        internal static void AddClosedHandler(Action value)
        {
            // Adding the same handler twice makes it run twice; removing it later takes out only
            // its last occurrence, and removing an absent handler does nothing.
            mClosedHandlers += value;
        }

        /// <summary>
        /// 移除失去激活时的处理
        /// </summary>
        internal static void RemoveClosedHandler(Action value)
        {
            mClosedHandlers -= value;
        }

        /// <summary>
        /// 获取当前显示状态
        /// </summary>
        internal static bool IsPopupActive()
        {
            return mIsShow;
        }

        /// <summary>
        /// 设置当前显示状态
        /// </summary>
        internal static void SetPopupActive(bool value)
        {
            mIsShow = value;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public static void PopupClose()
        {
            try
            {
                // If a subscriber throws, the later subscribers in the invocation list are skipped
                // and only the exception is logged.
                PopupCloseEvent?.Invoke();
            }
            catch(Exception e)
            {
                LogHost.GetInstance().GetLogger().Error(Define.PopupClose, e);
            }
        }

        /// <summary>
        /// 执行订阅的失去激活处理
        /// </summary>
        internal static void DeactivatePopups()
        {
            try
            {
                // The flag is cleared before the handlers run, so handlers that query
                // IsPopupActive see false, and it stays false even if a handler throws.
                SetPopupActive(false);
                mClosedHandlers?.Invoke();
            }
            catch (Exception ex)
            {
                LogHost.GetInstance().GetLogger().Error(Define.HideEvent, ex);
            }
        }

        /// <summary>
        /// 执行订阅的显示按钮事件
        /// </summary>
        internal static void ExcuteShowEvent()
        {
            try
            {
                // The flag is set before HideEvent fires, so subscribers already see the popup as
                // active.
                SetPopupActive(true);
                HideEvent?.Invoke();
            }
            catch (Exception ex)
            {
                // 记录其他未知异常
                LogHost.GetInstance().GetLogger().Error(Define.ShowEvent, ex);
            }
        }

        /// <summary>
        /// 通知激活
        /// </summary>
        internal static void NotifyActivated()
        {
            try
            {
                Privonex.IPCSDK.V2.Inner.InnerIpcClient.Request.Activated();
            }
            catch (Exception ex)
            {
                LogHost.GetInstance().GetLogger().Error(Define.Activated, ex);
            }
        }
    }
}
