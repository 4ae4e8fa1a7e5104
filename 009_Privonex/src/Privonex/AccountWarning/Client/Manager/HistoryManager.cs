/*
 * Keeps one shared list of warning-history rows for display and refills it from a search result,
 * turning each record into a HistoryModel with its time, description and account name.
 */
namespace Privonex.AccountWarning.Client.Manager
{
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
    using AppLogging;
    using Jw.Control;
    using Privonex.AccountWarning.Domain.Models;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyModels.Search;
    using Privonex.MainSDK.V2.MyModels.User;
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;

    public class HistoryManager
    {
        /// <summary>
        /// Shared by every caller; SetSourceData changes its contents but never replaces the
        /// collection itself.
        /// </summary>
        public static ObservableCollection<HistoryModel> historyModels = new ObservableCollection<HistoryModel>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSourceData(Result<iSearchData<MUserWarn_RecordRsp>> result)
        {
            try
            {
                // The clear and refill are handed to InvokeHelper.Invoke together with the main
                // window rather than run directly.
                InvokeHelper.Invoke(MainManager.MainWindow, () =>
                {
                    // Cleared first, so only the newest result shows; an empty list leaves the
                    // view empty.
                    historyModels.Clear();
                    foreach (var item in result.body.list)
                    {
                        var model = new HistoryModel();
                        var alertModel = new AccountAlertModel();
                        // Minute precision on a 24-hour clock; seconds are dropped.
                        model.WarnDateTime = item.WarnDate.ToString("yyyy-MM-dd HH:mm");
                        model.WarnDesc = item.Descript;
                        model.AccountName = item.AccName;
                        historyModels.Add(model);
                    }
                });
            }
            catch (Exception exception)
            {
                AppLogging.AppLog.Log.Print.Error("SetSourceData()", exception);
            }
        }
    }
}
