/*
 * Builds up to five app cards for the app center. It fetches app info records, shuffles them in
 * place and keeps the first five. Test entries are dropped unless app debugging is on. Each
 * remaining record is wrapped in an AppGeneralItem whose border brush comes from an application
 * resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Controls.AppCenter;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;

namespace Client.AppCenter
{
    class AppCenterLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<AppGeneralItem> LoadAppItems(object result)
        {
            try
            {
                var source = new List<AppGeneralItem>();
                var appInfoList = AppInfoSource.AppDataService.ToListByCount(10);
                // A null or empty fetch returns null rather than an empty list, and any exception
                // also returns null.
                if (appInfoList == null || appInfoList.Count == 0)
                    return null;

                // Shuffling before Take(5) makes the pick random: out of 10 records, any five may
                // be chosen, in random order.
                appInfoList = ShuffleEnumerable(appInfoList).Take(5).ToList();
                foreach (var item in appInfoList)
                {
                    // Test entries are filtered after the Take, so the result can hold fewer than
                    // five cards, or none at all.
                    if (item.Test && !RuntimeManager.Debug_App)
                        continue;
                    // Card construction and the resource lookup are passed to InvokeHelper with
                    // the main window, because they create and style WPF elements.
                    InvokeHelper.InvokeOnCheck(ControlManager.MainWindow, () => {
                        var card = new AppGeneralItem(item);
                        // The as-cast leaves BorderBackground null if the resource is missing or
                        // is not a SolidColorBrush.
                        card.BorderBackground = Application.Current.Resources["ProductLinesPartBackgroundColor"] as System.Windows.Media.SolidColorBrush;
                        source.Add(card);
                    }, "ARH.BH", 0);
                }
                return source;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ARH.BH", ex);
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<ResAppInfo> ShuffleEnumerable(List<ResAppInfo> source)
        {
            try
            {
                // This is a Fisher–Yates shuffle that works on the caller's own list. n counts
                // down, and each step swaps position n with a random index from 0 to n. For three
                // items, n=2 swaps with k in 0..2, then n=1 swaps with k in 0..1. Lists with zero
                // or one item come back unchanged.
                int n = source.Count;
                while (n > 1)
                {
                    n--;
                    int k = ThreadSafeRandom.ThreadsRandom.Next(n + 1);
                    var value = source[k];
                    source[k] = source[n];
                    source[n] = value;
                }
                return source;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ARH.ShuffleEnumerable", ex);
                // On failure the list is returned partly shuffled rather than null.
                return source;
            }
        }
    }
}
