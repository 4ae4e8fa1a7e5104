using System;
using System.Collections.Generic;
using Privonex.AdSDK.Controls.TrayControls;
using Privonex.AdSDK.Model;

namespace Privonex.AdSDK.Tool
{
    /// <summary>
    /// Tray ads by name: each name has one tray control showing the latest ad given to it.
    /// </summary>
    internal class TrayManager
    {
        private static readonly object mLock = new object();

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
                    if (!mControls.TryGetValue(aName, out control))
                    {
                        control = new TrayControl(aName, new AdModel() { AdInfo = aMenuData.data, PositionInfo = aMenuData.conf });
                        mControls[aName] = control;
                    }
                }
                control.ShowTray(aData);
            }
            catch (Exception ex)
            {
                LogHelper.TaskLog.Error("TrayManager.SetItem", ex);
            }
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
