/*
 * Merges the controls from PluginsManager.SJItspKoTb and then those from PluginsManager.oLOtDhD9jT
 * into one new list; the state argument is unused.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Interface;

namespace Plugins
{
    /// <summary>
    /// 导航工具类
    /// </summary>
    internal class PluginControlProvider
    {
      

        /// <summary>
        /// 获取所有插件控件
        /// </summary>
        internal static List<IPluginControl> GetPluginControls(object state)
        {
            try
            {
                List<IPluginControl> aInfo = new List<IPluginControl>();
                aInfo.AddRange(PluginsManager.SJItspKoTb());
                // The second source is appended after the first, keeping each source's order;
                // duplicates are not removed.
                aInfo.AddRange(PluginsManager.oLOtDhD9jT());
                return aInfo;
            }
            catch (Exception ex)
            {
                //方法异常
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(55482), ex);
                // If either source throws, the caller gets null instead of a partial list.
                return null;
            }
        }
    }
}
