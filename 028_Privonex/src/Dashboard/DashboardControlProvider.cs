/*
 * Copies the dashboard controls returned by DashboardManager.AsAOwxPacb into a new list and
 * returns null if that call throws; the state argument is not read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Interface;

namespace Dashboard
{
    /// <summary>
    /// 导航工具类
    /// </summary>
    internal class DashboardControlProvider
    {
      

        /// <summary>
        /// 获取所有账户仪表版
        /// </summary>
        internal static List<IDashboardControl> GetDashboardControls(object state)
        {
            try
            {
                List<IDashboardControl> aInfo = new List<IDashboardControl>();
                aInfo.AddRange(DashboardManager.AsAOwxPacb());
                return aInfo;
            }
            catch (Exception ex)
            {
                //方法异常
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.StringTable.EUB6NyYlX5(55482), ex);
                // Callers get null rather than an empty list on failure, so they must check for
                // it.
                return null;
            }
        }
    }
}
