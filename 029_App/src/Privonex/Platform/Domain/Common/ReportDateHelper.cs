/*
 * Builds day-boundary timestamps and splits a requested report date range against the span an
 * account's report index already covers. SplitReportDate fills two maps whose keys are range
 * starts and values range ends. The API map receives the part inside the indexed span, and the
 * download map receives the parts outside it. Either map may be null when it has no part. Dates
 * are compared by calendar day, ignoring the time of day.
 */
using System;
using System.Collections.Generic;
using Jw.Common;
using Jw.SDK.Ellanix.AccService;
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Common
{
    public class ReportDateHelper
    {
        #region Public Method

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime GetStartDate(DateTime aDate)
        {
            // Writes the calendar day with a fixed midnight time as text and hands that text to
            // MyConvert.ToDateTime, so any time of day on the input is dropped.
            return MyConvert.ToDateTime(aDate.ToString("yyyy-MM-dd 00:00:00"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime GetEndDate(DateTime aDate)
        {
            // Uses the same text round trip with 23:59:59 as the time, so the end of the day has
            // whole-second precision.
            return MyConvert.ToDateTime(aDate.ToString("yyyy-MM-dd 23:59:59"));
        }

        /// <summary>
        /// Returns true when the split is made and false only when an exception is caught. Callers
        /// should check which output map is non-null before reading it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SplitReportDate(MReportAccountIndexItemResponse aReportIndex, DateTime aStartDate,
                                           DateTime aEndDate, out Dictionary<DateTime, DateTime> oDicApiDate,
                                           out Dictionary<DateTime, DateTime> oDicDownloadDate)
        {
            oDicApiDate = null;
            oDicDownloadDate = null;
            bool lResult;

            try
            {

                #region 三个时间段判断下载时间范围

                // A missing index, or one lacking either bound, means nothing is known to be
                // covered, so the whole requested range goes to download.
                if (aReportIndex == null ||
                    (aReportIndex != null && (!aReportIndex.ReportStart.HasValue || !aReportIndex.ReportEnd.HasValue)))
                {
                    oDicApiDate = null;
                    oDicDownloadDate = new Dictionary<DateTime, DateTime>();
                    oDicDownloadDate[aStartDate.Date] = aEndDate.Date;
                    lResult = true;
                }

                else if (aEndDate.Date < aReportIndex.ReportStart.Value.Date)
                {
                    oDicApiDate = null;
                    oDicDownloadDate = new Dictionary<DateTime, DateTime>();
                    oDicDownloadDate[aStartDate.Date] = aEndDate.Date;
                    lResult = true;
                }
                else if (aStartDate.Date > aReportIndex.ReportEnd.Value.Date)
                {
                    oDicApiDate = null;
                    oDicDownloadDate = new Dictionary<DateTime, DateTime>();
                    oDicDownloadDate[aStartDate.Date] = aEndDate.Date;
                    lResult = true;
                }
                else if (aStartDate.Date >= aReportIndex.ReportStart.Value.Date &&
                         aEndDate.Date <= aReportIndex.ReportEnd.Value.Date)
                {
                    // The request lies wholly within the indexed span, so all of it goes to the
                    // API map and nothing is downloaded.
                    oDicApiDate = new Dictionary<DateTime, DateTime>();
                    oDicApiDate[aStartDate.Date] = aEndDate.Date;
                    oDicDownloadDate = null;
                }
                else if (aStartDate.Date < aReportIndex.ReportStart.Value.Date &&
                         aEndDate.Date > aReportIndex.ReportEnd.Value.Date)
                {
                    // The request overhangs both ends of the span. For an index of the 10th to the
                    // 20th and a request for the 5th to the 25th, the API map gets 10th→20th and
                    // the download map gets 5th→9th and 21st→25th.
                    oDicApiDate = new Dictionary<DateTime, DateTime>();
                    oDicApiDate[aReportIndex.ReportStart.Value] = aReportIndex.ReportEnd.Value.Date;
                    oDicDownloadDate = new Dictionary<DateTime, DateTime>();
                    oDicDownloadDate[aStartDate.Date] = aReportIndex.ReportStart.Value.AddDays(-1);
                    oDicDownloadDate[aReportIndex.ReportEnd.Value.Date.AddDays(1)] = aEndDate.Date;
                }
                else if (aStartDate.Date < aReportIndex.ReportStart.Value.Date &&
                         aEndDate.Date <= aReportIndex.ReportEnd.Value.Date)
                {
                    // The request starts before the span and ends inside it, so the head before
                    // ReportStart is downloaded and the rest comes from the API.
                    oDicApiDate = new Dictionary<DateTime, DateTime>();
                    oDicApiDate[aReportIndex.ReportStart.Value] = aEndDate.Date;
                    oDicDownloadDate = new Dictionary<DateTime, DateTime>();
                    oDicDownloadDate[aStartDate.Date] = aReportIndex.ReportStart.Value.AddDays(-1);
                }
                else if (aStartDate.Date >= aReportIndex.ReportStart.Value.Date &&
                         aEndDate.Date > aReportIndex.ReportEnd.Value.Date)
                {
                    // The request starts inside the span and runs past ReportEnd, so the tail from
                    // the day after ReportEnd is downloaded.
                    oDicApiDate = new Dictionary<DateTime, DateTime>();
                    oDicApiDate[aStartDate.Date] = aReportIndex.ReportEnd.Value.Date;
                    oDicDownloadDate = new Dictionary<DateTime, DateTime>();
                    oDicDownloadDate[aReportIndex.ReportEnd.Value.Date.AddDays(1)] = aEndDate.Date;
                }

                lResult = true;

                #endregion
            }
            catch (Exception lEx)
            {
                // The exception is logged under the method's name, and the method reports failure
                // through its return value instead of throwing.
                LogSource.Log.Error("ReportDateHelper.SplitReportDate", lEx);
                lResult = false;
            }

            return lResult;
        }
        #endregion
    }
}
