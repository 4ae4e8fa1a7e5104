using System;
using System.Collections.Generic;
using Privonex.AdSDK.Controls.TrayControls;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Tool;

namespace Privonex.AdSDK
{
    /// <summary>
    /// Tray ads by name: each name has one tray control showing the latest ad given to it.
    /// </summary>
    public class TrayManager
    {
        private static readonly object mLock = new object();

        private static readonly Dictionary<string, TrayTask> mTasks = new Dictionary<string, TrayTask>();

        /// <summary>
        /// Starts (once per name) the timed tray-ad task of a display id; aDefaultInterval 0 draws
        /// random intervals.
        /// </summary>
        public static void StartTask(string aName, long aDisplayID, int aDefaultInterval)
        {
            TrayTask task;
            lock (mLock)
            {
                if (!mTasks.TryGetValue(aName, out task))
                {
                    task = new TrayTask(aName, aDisplayID, aDefaultInterval);
                    mTasks[aName] = task;
                }
            }
            task.Start(aDefaultInterval);
        }

        internal static readonly Dictionary<string, TrayData> Items = new Dictionary<string, TrayData>();

        private static readonly Dictionary<string, TrayControl> mControls = new Dictionary<string, TrayControl>();

        internal static void SetItem(string aName, TrayData aData, TrayMenuData aMenuData)
        {
            try
            {
                TrayControl control;
                lock (mLock)
                {
                    Items[aName] = aData;
                    mControls.TryGetValue(aName, out control);
                }
                if (control == null)
                {
                    // Built outside mLock, which CloseTray takes on the UI thread.
                    control = NewControl(aName, aMenuData);
                    lock (mLock) mControls[aName] = control;
                }
                control.ShowTray(aData);
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error("TrayManager.SetItem", ex);
            }
        }

        /// <summary>
        /// The control subscribes Application.Current.Exit, which only the UI thread may do, so it
        /// is built on the application's dispatcher.
        /// </summary>
        private static TrayControl NewControl(string aName, TrayMenuData aMenuData)
        {
            return System.Windows.Application.Current.Dispatcher.Invoke(() => new TrayControl(aName, new AdModel() { AdInfo = aMenuData.data, PositionInfo = aMenuData.conf }));
        }

        internal static void CloseTray(string aName)
        {
            try
            {
                TrayControl control;
                lock (mLock)
                {
                    Items.Remove(aName);
                    if (!mControls.TryGetValue(aName, out control)) return;
                }
                control.CloseTray();
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error("TrayManager.CloseTray", ex);
            }
        }
    }
}
