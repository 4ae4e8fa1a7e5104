/*
 * Picks up to five recommended apps at random from the general app list fetched with argument 10.
 * The list is shuffled in place, the first five are taken, and test apps are then dropped unless
 * app debugging is on, so fewer than five may remain. Each AppGeneralItem is created through
 * InvokeOnCheck on the main window and given the Grey4 brush. The method returns null when no apps
 * come back or on any exception.
 */
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Controls.AppCenter;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common.ThreadSafeRandom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using static Jw.Control.InvokeHelper;

namespace AppRecommendations
{
    internal class RecommendedAppsLoader
    {
        /// <summary>
        /// 常用应用列表
        /// </summary>
        internal static List<AppGeneralItem> LoadRecommendedApps(object obj)
        {
            try
            {
                //开发程序开关处理
                var _appInfos = AppRepository.ProHelper.GetGeneralApps(10);
                // An empty or missing source list gives null rather than an empty list.
                if (_appInfos == null || _appInfos.Count == 0)
                    return null;
                else
                    _appInfos = GetRandomSort(_appInfos).Take(5).ToList();
                var _Source = new List<AppGeneralItem>();
                foreach (var item in _appInfos)
                {
                    // This filter runs after Take(5), so skipped test apps are not replaced by
                    // others.
                    if (item.Test == true && RuntimeManager.Debug_App == false)
                        continue;
                    // Each control is built and added inside the InvokeOnCheck callback on the
                    // main window, not directly on the calling path.
                    InvokeOnCheck(ControlManager.MainWindow, () =>
                        {
                            var _appGeneralItem = new AppGeneralItem(item);
                            _appGeneralItem.BorderBackground = Application.Current.Resources["Grey4"] as SolidColorBrush;
                            _Source.Add(_appGeneralItem);
                        });
                }
                return _Source;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        /// <summary>
        /// Shuffles the passed list in place and returns the same instance. On an exception it
        /// returns the list in whatever partly shuffled state it has reached.
        /// </summary>
        private static List<ResAppInfo> GetRandomSort(List<ResAppInfo> lstApps)
        {
            try
            {
                var n = lstApps.Count;
                while (n > 1)
                {
                    n--;
                    // k falls in 0..n, so each slot from the end is swapped with a random
                    // earlier-or-same slot. For three items: n=2 swaps index 2 with 0–2, then n=1
                    // swaps index 1 with 0–1.
                    var k = ThreadsRandom.Next(n + 1);
                    var value = lstApps[k];
                    lstApps[k] = lstApps[n];
                    lstApps[n] = value;
                }
                return lstApps;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return lstApps;
            }
        }
    }
}
