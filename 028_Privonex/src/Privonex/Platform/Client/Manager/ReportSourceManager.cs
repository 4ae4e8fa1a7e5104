/*
 * Keeps process-wide caches of report data per account, device and day, and builds report rows
 * from them, downloading only days that are not yet tagged as fetched. Each entry point first runs
 * the account sync. For accounts not yet in expireAccKey, the sync pulls a fixed recent window of
 * rows and index ranges, tags covered days in expireReportTagDict and stores rows in
 * expireReportDict. It then scans the requested dates per account for PC and Mobile to find runs
 * of untagged days. Those runs go to MissingReportRecovery, with 下載Acc的報表 as the callback that
 * tags and stores each download, and the result is assembled as one row per day and device from
 * the data cache. Both caches use the decimal day key from CalculateDaysKey, and most methods log
 * an exception with a numeric code and return null, false or -1 instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Report;
using Logging;
using Pro.Common;
using Jw.Common;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 報表數據來源
    /// </summary>
    public class ReportSourceManager
    {
        /// <summary>
        /// 已下載報表的緩存
        /// </summary>
        static ExpireDictionary<decimal, int> expireReportTagDict = new ExpireDictionary<decimal, int>(25 * 60 * 1000, 3 * 60 * 1000);
        /// <summary>
        /// 報表數據緩存
        /// </summary>
        static ExpireDictionary<decimal, MReportData> expireReportDict = new ExpireDictionary<decimal, MReportData>(30 * 60 * 1000, 5 * 60 * 1000);
        /// <summary>
        /// 已同步的帳戶（為true才是帳戶可用）
        /// </summary>
        static ConcurrentDictionary<decimal, bool> expireAccKey = new ConcurrentDictionary<decimal, bool>();
        /// <summary>
        /// 開始同步時間天數 （從當天往前算）
        /// </summary>
        static int syncDays = 60;
        /// <summary>
        /// Lock object for expireAccKey. The filter in 取得Acc數據 and its later marking both take it,
        /// but it is not held across the download between them.
        /// </summary>
        static object syncSyncO = MyTools.NewGuid();

        /// <summary>
        /// Queues the account sync onto a worker through ThreadWorkHelper.Pool and returns at once.
        /// The sync's bool result is dropped, and only an exception thrown while queuing is logged
        /// here.
        /// </summary>
        internal static void QueueAccountTask(List<ResAccList> aAccList)
        {
            try
            {
                // The lambda captures aAccList, so the caller should not change that list while
                // the sync may still be reading it.
                ThreadWorkHelper.Pool(() => 取得Acc數據(aAccList), "38806");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38850, ex);
            }
        }

        /// <summary>
        /// 取得缺少的Acc數據
        /// </summary>
        static bool 取得Acc數據(List<ResAccList> a)
        {
            // Returns true when every account in a is already marked or the sync just succeeded.
            // Returns false on null or empty input, a failed fetch or an exception, and callers
            // treat false as a reason to return null.
            try
            {
                if (a == null || a.Count == 0)
                {
                    return false;
                }
                //過濾出未下載的acc
                var aNeedAcc = new List<ResAccList>();
                // Accounts are matched by CreateAccKey, so the same Aid on different platforms is
                // synced separately. The value in expireAccKey is never read, only whether the key
                // is present.
                lock (syncSyncO)
                    foreach (var o in a)
                    {
                        var p = CreateAccKey(o);
                        if (expireAccKey.ContainsKey(p) == false)
                        {
                            aNeedAcc.Add(o);
                        }
                    }
                if (aNeedAcc.Count == 0)
                {
                    // Nothing new to fetch, so the caches are left as they are.
                    return true;
                }

                var ReportSDK = new AccountReports.AccountReportService();
                // With syncDays at 60, the window starts 63 days before today and ends 3 days
                // before today, 61 days inclusive. The last three days are never tagged here, so
                // requests for them show up as missing.
                DateTime iStart = DateTime.Today.AddDays(0 - syncDays - 3), iEnd = DateTime.Today.AddDays(0 - 3);
                List<MReportData> aData;
                // If the fetch fails the accounts are not marked, so the next call tries them
                // again.
                if (ReportSDK.TryGetAccountReportData(aNeedAcc, iStart, iEnd, out aData) == false)
                {
                    return false;
                }
                //標記已同步
                lock (syncSyncO)
                    foreach (var o in aNeedAcc)
                    {
                        var p = CreateAccKey(o);
                        expireAccKey[p] = true;
                    }

                // Used only as a set of the window's days for clipping index ranges; the stored 1
                // is never read.
                var dayStatusDict = new Dictionary<DateTime, int>();
                for (var dt = iStart.Date; dt.Date <= iEnd.Date; dt = dt.AddDays(1).Date)
                {
                    dayStatusDict[dt.Date] = 1;
                }

                // Each index item carries a Raid, Platform, Type and an optional ReportStart to
                // ReportEnd range. Each covered day inside the window is tagged as fetched even
                // when aData holds no row for it, so such days are not requested again.
                var empty = ReportSDK.GetIndexItemsByPlatform(aNeedAcc);
                if (empty != null && empty.Count > 0)
                    foreach (var o in empty)
                    {
                        // An item without both bounds tags nothing.
                        if (o.ReportStart.HasValue == false || o.ReportEnd.HasValue == false)
                        {
                            continue;
                        }
                        // Days are clipped to the window. For example, a range from 70 to 50 days
                        // ago tags only the days from 63 to 50 days ago.
                        for (var d2 = o.ReportStart.Value.Date; d2.Date <= o.ReportEnd.Value.Date; d2 = d2.AddDays(1).Date)
                        {
                            if (dayStatusDict.ContainsKey(d2.Date) == false)
                            {
                                continue;
                            }
                            // A throwaway MReportData is built only to reuse the key layout, with
                            // Raid in the Aid position and Type as the device. A tag made here
                            // matches a later lookup only when Raid equals the account's Aid.
                            var g2 = CalculateDaysKey(new MReportData()
                            {
                                Aid = o.Raid,
                                Pt = o.Platform,
                                Dt = d2.Date,
                                Dev = o.Type
                            });

                            expireReportTagDict.Add(g2, 1);
                        }
                    }


                //保存數據
                if (aData != null && aData.Count > 0)
                {
                    foreach (var o in aData)
                    {
                        // Rows are cached under the key of their own Aid, Pt, Dev and Dt, not of
                        // the requested account, so 組織Acc報表 finds them by the same four values.
                        var k = CalculateDaysKey(o);
                        expireReportDict.Add(k, o);

                    }
                }
                return true;//OK
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38892, ex);
                return false;
            }
        }

        /// <summary>
        /// 下載帳戶報表後寫入緩存
        /// </summary>
        static void 下載Acc的報表(ResAccList a, EReportDeviceType b, DateTime c, DateTime d, EDownloadReportStatus e, List<MReportData> f)
        {
            // Callback handed to MissingReportRecovery: a is the account, b the device, c to d the
            // downloaded range, e the status and f the rows.
            try
            {
                // A status equal to the enum's default value caches nothing, so those days stay
                // untagged and are found missing again on the next scan.
                if (e == default(EDownloadReportStatus))
                {
                    return;
                }
                // Every day from c to d is tagged, including days with no row in f, so a day that
                // came back empty is not asked for again.
                for (var dt = c.Date; dt <= d.Date; dt = dt.AddDays(1))
                {
                    var g = CalculateDaysKey(a, b, dt);
                    expireReportTagDict.Add(g, 1);
                }
                if (f != null && f.Count > 0)
                {
                    foreach (var o in f)
                    {
                        // Each row is stored under the key of its own fields, so one download can
                        // fill several days.
                        var k = CalculateDaysKey(o);
                        expireReportDict.Add(k, o);
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38928, ex);
            }
        }

        /// <summary>
        /// 返回空白的全部帳戶數據
        /// </summary>
        internal static MReportMissingData FindMissingReport(ResAccList a, DateTime b, DateTime c, EReportDeviceType d)
        {

            // Scans b to c day by day for account a and device d, returning the untagged days as
            // runs in DateList. Returns null when every day is tagged or on an error.
            try
            {
                MReportMissingData ret = null;

                // Baidu accounts are never reported missing for PC, so nothing is downloaded for
                // that pair.
                if (d == EReportDeviceType.PC && a.Plat == EPlatform.Baidu)
                {
                    return null;
                }


                // begin means the next untagged day opens a new run; bp holds that run's first
                // day.
                var begin = true;
                var bp = b.Date;
                for (var cd = b.Date; cd <= c.Date; cd = cd.AddDays(1).Date)
                {
                    var g = CalculateDaysKey(a, d, cd);

                    // Only the tag cache decides what is missing; expireReportDict is not
                    // consulted.
                    if (expireReportTagDict.ContainsKey(g) == false)
                    {

                        if (ret == null)
                        {
                            //初始化
                            ret = new MReportMissingData();
                            // StartDate and EndDate keep the whole requested range, not the bounds
                            // of the missing days.
                            ret.StartDate = b;
                            ret.EndDate = c;
                            ret.Acc = a;
                            ret.Device = d;
                            ret.DateList = new Dictionary<DateTime, DateTime>();
                        }
                        if (begin)
                        {
                            begin = false;
                            bp = cd.Date;
                        }

                        // The run's end is overwritten on each further untagged day. Example: for
                        // days 1 to 5 with only day 3 tagged, DateList ends as {1: 2, 4: 5}.
                        ret.DateList[bp.Date] = cd.Date;
                    }
                    else
                    {
                        // A tagged day closes the run, so the next untagged day starts a new
                        // entry.
                        begin = true;
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38992, ex);
                return null;
            }

        }

        internal static MReportMissingData FindMissingFromDates(ResAccList a, Dictionary<DateTime, DateTime> b, EReportDeviceType c)
        {
            // Same run scan as FindMissingReport, but over each start-to-end pair in b. Returns
            // null for Baidu PC, for null or empty b, when nothing is missing, or on an error.
            try
            {
                MReportMissingData ret = null;

                if (c == EReportDeviceType.PC && a.Plat == EPlatform.Baidu)
                {
                    return null;
                }
                if (b == null || b.Count == 0)
                {
                    return null;
                }
                // keyDict holds the days already reported in this call, so overlapping ranges do
                // not list a day twice.
                var keyDict = new Dictionary<decimal, bool>();
                foreach (var aq1 in b)
                {
                    // begin and bp reset for each range, so a run never spans two ranges.
                    var begin = true;
                    var bp = aq1.Key.Date;

                    for (var cd = aq1.Key.Date; cd <= aq1.Value.Date; cd = cd.AddDays(1).Date)
                    {
                        var g = CalculateDaysKey(a, c, cd);

                        // A day already reported from an earlier range counts like a tagged day
                        // and ends the current run. Example: ranges {1: 4} and {3: 6} with nothing
                        // tagged give {1: 4, 5: 6}.
                        if (expireReportTagDict.ContainsKey(g) == false && keyDict.ContainsKey(g) == false)
                        {

                            if (ret == null)
                            {
                                //初始化
                                ret = new MReportMissingData();
                                // StartDate and EndDate come from the first range that has a
                                // missing day, not from the whole set of ranges.
                                ret.StartDate = aq1.Key;
                                ret.EndDate = aq1.Value;
                                ret.Acc = a;
                                ret.Device = c;
                                ret.DateList = new Dictionary<DateTime, DateTime>();
                            }
                            if (begin)
                            {
                                begin = false;
                                bp = cd.Date;
                            }


                            ret.DateList[bp.Date] = cd.Date;
                            keyDict[g] = true;
                        }
                        else
                        {
                            begin = true;
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38992, ex);
                return null;
            }
        }
        
        /// <summary>
        /// 返回空白的全部帳戶數據
        /// </summary>
        static List<MReportMissingData> 取得缺少帳戶報表(List<ResAccList> aAccList, DateTime bStart, DateTime cEnd)
        {
            // Checks every account for both PC and Mobile and collects the non-null results. Gives
            // an empty list when nothing is missing, and null only for null or empty input or an
            // error.
            try
            {
                if (aAccList == null || aAccList.Count == 0)
                {
                    return null;
                }
                var aReportMissingDataList = new List<MReportMissingData>();
                var aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC, EReportDeviceType.Mobile };
                foreach (var acco in aAccList)
                {
                    foreach (var dev in aDevList)
                    {
                        // The dates are passed as .Date, so StartDate and EndDate on each result
                        // carry no time of day.
                        var xxx = FindMissingReport(acco, bStart.Date, cEnd.Date, dev);
                        if (xxx != null)
                        {
                            aReportMissingDataList.Add(xxx);
                        }
                    }
                }
                return aReportMissingDataList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38992, ex);
                return null;
            }
        }

        static List<MReportMissingData> 取得缺少帳戶報表(List<ResAccList> aAccList, Dictionary<DateTime, DateTime> b)
        {
            // Date-range counterpart of the overload above, built on FindMissingFromDates; the
            // same b is checked for each account and device.
            try
            {
                if (aAccList == null || aAccList.Count == 0)
                {
                    return null;
                }
                var aReportMissingDataList = new List<MReportMissingData>();
                var aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC, EReportDeviceType.Mobile };
                foreach (var acco in aAccList)
                {
                    foreach (var dev in aDevList)
                    {
                        var xxx = FindMissingFromDates(acco, b, dev);
                        if (xxx != null)
                        {
                            aReportMissingDataList.Add(xxx);
                        }
                    }
                }
                return aReportMissingDataList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38992, ex);
                return null;
            }
        }

        /// <summary>
        /// 返回缺少的帳戶數據
        /// </summary>
        static List<MReportMissingData> 取得缺少帳戶報表(ResAccList a, DateTime bStart, DateTime cEnd)
        {
            // Single-account form: returns an empty list when neither device has missing days, and
            // null for a null account or an error.
            try
            {
                if (a == null)
                {
                    return null;
                }
                var aReportMissingDataList = new List<MReportMissingData>();
                var aDevList = new List<EReportDeviceType>();
                aDevList.Add(EReportDeviceType.PC);
                aDevList.Add(EReportDeviceType.Mobile);
                foreach (var dev in aDevList)
                {
                    var xxx = FindMissingReport(a, bStart.Date, cEnd.Date, dev);
                    if (xxx != null)
                    {
                        aReportMissingDataList.Add(xxx);
                    }
                }
                return aReportMissingDataList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38992, ex);
                return null;
            }
        }

        static List<MReportMissingData> 取得缺少帳戶報表(ResAccList a, Dictionary<DateTime, DateTime> b)
        {
            // Single-account, date-range form. A null or empty b gives an empty list, since
            // FindMissingFromDates returns null for each device.
            try
            {
                if (a == null)
                {
                    return null;
                }
                var aReportMissingDataList = new List<MReportMissingData>();
                var aDevList = new List<EReportDeviceType>();
                aDevList.Add(EReportDeviceType.PC);
                aDevList.Add(EReportDeviceType.Mobile);
                foreach (var dev in aDevList)
                {
                    var xxx = FindMissingFromDates(a, b, dev);
                    if (xxx != null)
                    {
                        aReportMissingDataList.Add(xxx);
                    }
                }
                return aReportMissingDataList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(38992, ex);
                return null;
            }
        }


        /// <summary>
        /// 組織帳戶報表數據
        /// </summary>
        static List<MReportData> 組織Acc報表(ResAccList a, DateTime bStart, DateTime cEnd, EReportDeviceType e)
        {
            // Builds one row per day from bStart to cEnd and per chosen device for account a, in
            // day order and then device order. Cost, Click and Imp are filled from the data cache
            // where a row is cached.
            try
            {
                var ret = new List<MReportData>();
                // This initial list also covers any device value other than All, PC or Mobile,
                // which therefore gets both devices.
                var aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC, EReportDeviceType.Mobile };
                switch (e)
                {
                    case EReportDeviceType.All:
                        aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC, EReportDeviceType.Mobile };
                        break;
                    case EReportDeviceType.PC:
                        aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC };
                        break;
                    case EReportDeviceType.Mobile:
                        aDevList = new List<EReportDeviceType>() { EReportDeviceType.Mobile };
                        break;
                }
                for (var dt = bStart.Date; dt.Date <= cEnd.Date; dt = dt.AddDays(1).Date)
                {
                    foreach (var dev in aDevList)
                    {
                        var g = CalculateDaysKey(a, dev, dt);
                        var x = new MReportData();
                        x.Aid = a.Aid;
                        x.Pt = a.Plat;
                        x.Dt = dt.Date;
                        x.Dev = dev;
                        MReportData xx = null;
                        // A day with no cached entry still produces a row carrying only Aid, Pt,
                        // Dt and Dev, so every day and device gets an entry; two days with All
                        // give four rows. Fields of the cached row other than Cost, Click and Imp
                        // are not copied.
                        if (expireReportDict.TryGetValue(g, ref xx))
                        {
                            x.Cost += xx.Cost;
                            x.Click += xx.Click;
                            x.Imp += xx.Imp;
                            ret.Add(x);
                        }
                        else
                        {
                            ret.Add(x);
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(39028, ex);
                return null;
            }
        }

        static List<MReportData> 組織Acc報表(ResAccList a, Dictionary<DateTime, DateTime> b, EReportDeviceType c)
        {
            // Same as the range overload but over each pair in b; null or empty b gives null.
            try
            {
                if (b == null || b.Count == 0)
                {
                    return null;
                }
                var ret = new List<MReportData>();
                var aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC, EReportDeviceType.Mobile };
                switch (c)
                {
                    case EReportDeviceType.All:
                        aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC, EReportDeviceType.Mobile };
                        break;
                    case EReportDeviceType.PC:
                        aDevList = new List<EReportDeviceType>() { EReportDeviceType.PC };
                        break;
                    case EReportDeviceType.Mobile:
                        aDevList = new List<EReportDeviceType>() { EReportDeviceType.Mobile };
                        break;
                }
                // record keeps a day and device pair from being emitted twice when ranges in b
                // overlap.
                var record = new Dictionary<decimal, bool>();
                foreach (var aq1 in b)
                {
                    for (var dt = aq1.Key.Date; dt <= aq1.Value.Date; dt = dt.AddDays(1).Date)
                    {
                        foreach (var dev in aDevList)
                        {
                            var g = CalculateDaysKey(a, dev, dt);
                            if (record.ContainsKey(g) == false)
                            {
                                record[g] = true;
                                var x = new MReportData();
                                x.Aid = a.Aid;
                                x.Pt = a.Plat;
                                x.Dt = dt.Date;
                                x.Dev = dev;
                                MReportData xx = null;
                                if (expireReportDict.TryGetValue(g, ref xx))
                                {
                                    x.Cost += xx.Cost;
                                    x.Click += xx.Click;
                                    x.Imp += xx.Imp;
                                    ret.Add(x);
                                }
                                else
                                {
                                    ret.Add(x);
                                }
                            }
                        }
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(39028, ex);
                return null;
            }
        }

        /// <summary>
        /// 返回數據 返回數據
        /// 日期和設備用二維迴圈
        /// 返回空表示沒有報表數據
        /// </summary>
        static List<MReportData> 組織Acc報表(List<ResAccList> a, DateTime bStart, DateTime cEnd, EReportDeviceType d)
        {
            // Concatenates the per-account rows in account order. An account whose rows come back
            // null or empty adds nothing, and null or empty a gives null.
            try
            {
                if (a == null || a.Count == 0)
                {
                    return null;
                }
                var x = new List<MReportData>();
                foreach (var o in a)
                {
                    var xx = 組織Acc報表(o, bStart, cEnd, d);
                    if (xx != null && xx.Count > 0)
                    {
                        x.AddRange(xx);
                    }
                }
                return x;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(39028, ex);
                return null;
            }
        }

        static List<MReportData> 組織Acc報表(List<ResAccList> a, Dictionary<DateTime, DateTime> b, EReportDeviceType c)
        {
            // Date-range counterpart: the same concatenation over the per-account overload that
            // takes a Dictionary of ranges.
            try
            {
                if (a == null || a.Count == 0)
                {
                    return null;
                }
                var x = new List<MReportData>();
                foreach (var o in a)
                {
                    var xx = 組織Acc報表(o, b, c);
                    if (xx != null && xx.Count > 0)
                    {
                        x.AddRange(xx);
                    }
                }
                return x;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(39028, ex);
                return null;
            }
        }


        #region 內部一定義緩存key
        /// <summary>
        /// 查詢日的key
        /// </summary>
        static decimal CalculateDaysKey(ResAccList a, EReportDeviceType e, DateTime dt)
        {
            // There is no try block here, so a null a throws to the caller instead of giving -1.
            return CalculateDaysKey(a.Plat, a.Aid, e, dt);
        }

        static decimal CalculateDaysKey(EPlatform pt, long a, EReportDeviceType e, DateTime dt)
        {
            try
            {
                // The key is the decimal of Aid, device, platform as three digits and the day as
                // yyyyMMdd, joined with no separator. Example: Aid 123, device 1 and platform 2 give
                // 1231002 followed by the eight date digits. Any failure gives -1.
                return Convert.ToDecimal(string.Format("{0}{1}{2:D3}{3}", a, (int)e, (int)pt, dt.Date.ToString("yyyyMMdd")));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(29172, ex);
                return -1;//出錯
            }
        }

        static decimal CalculateDaysKey(MReportData a)
        {
            // Rows from the sync and from 下載Acc的報表 are keyed through this, using the row's own
            // platform, Aid, device and day.
            return CalculateDaysKey(a.Pt, a.Aid, a.Dev, a.Dt);
        }

        /// <summary>
        /// Account key for expireAccKey. Unlike the day keys it has no device or date, so one sync
        /// covers both devices and every day of the window.
        /// </summary>
        static decimal CreateAccKey(ResAccList a)
        {
            try
            {
                // Aid digits followed by platform digits as three digits, so Aid 123 on platform 2
                // gives 123002. Any failure gives -1.
                return Convert.ToDecimal(string.Format("{0}{1:D3}", a.Aid, (int)a.Plat));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(8198, ex);
                return -1;//出錯
            }
        }
        #endregion


        /// <summary>
        /// 取得缺少報表
        /// </summary>
        /// <param name="a">任務控制器</param>
        internal static List<MReportData> 取得缺少報表(MReportTaskController a, List<ResAccList> aAccList, DateTime bStart, DateTime cEnd, EReportDeviceType d, Action<int, int> actionTick = null)
        {
            // Order matters: the account sync runs first so its tags hide days already cached,
            // then the missing runs are downloaded, then rows are built from the cache. A failed
            // sync returns null without any download.
            try
            {
                if (取得Acc數據(aAccList) == false)
                {
                    return null;
                }
                var aReportMissingData = 取得缺少帳戶報表(aAccList, bStart, cEnd);
                if (aReportMissingData != null && aReportMissingData.Count > 0)
                {
                    // TaskTag is read before recovery so that a change while it runs can be
                    // detected afterwards.
                    var taskTag = a.TaskTag;
                    // Downloads write into the caches through 下載Acc的報表 and report progress through
                    // actionTick, which may be null.
                    var x = new ReportRecovery.MissingReportRecovery(a, aReportMissingData, 下載Acc的報表, actionTick);
                    var xxx = x.StartRecovery(1);

                    //開始後看一下有否終止，如有被別的原因終止，同時停止
                    if (xxx == false || taskTag != a.TaskTag)
                    {
                        // Returns null rather than partial rows when recovery reports false or the
                        // controller's TaskTag changed while it ran.
                        return null;
                    }
                }
                // Also reached when nothing is missing; rows then come only from the cache.
                return 組織Acc報表(aAccList, bStart, cEnd, d);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(28002, ex);
                return null;
            }
        }

        internal static List<MReportData> GetReportDataForDates(MReportTaskController a, List<ResAccList> aAccList, Dictionary<DateTime, DateTime> cDateList, EReportDeviceType d, Action<int, int> actionTick = null)
        {
            // Date-range form of 取得缺少報表. The sync runs before cDateList is checked, so an empty
            // cDateList still triggers it and then returns null.
            try
            {
                if (取得Acc數據(aAccList) == false)
                {
                    return null;
                }
                if (cDateList == null || cDateList.Count == 0)
                {
                    return null;
                }
                var aReportMissingData = 取得缺少帳戶報表(aAccList, cDateList);
                if (aReportMissingData != null && aReportMissingData.Count > 0)
                {
                    var taskTag = a.TaskTag;
                    var x = new ReportRecovery.MissingReportRecovery(a, aReportMissingData, 下載Acc的報表, actionTick);
                    var xxx = x.StartRecovery(1);

                    //開始後看一下有否終止，如有被別的原因終止，同時停止
                    if (xxx == false || taskTag != a.TaskTag)
                    {
                        return null;
                    }
                }
                // Rows cover every day in every range of cDateList, with each day and device pair
                // at most once.
                return 組織Acc報表(aAccList, cDateList, d);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(28002, ex);
                return null;
            }
        }

        /// <summary>
        /// 取得缺少報表
        /// </summary>
        /// <param name="a">任務控制器</param>
        internal static List<MReportData> 取得缺少報表(MReportTaskController a, ResAccList b, DateTime bStart, DateTime cEnd, EReportDeviceType d, Action<int, int> actionTick = null)
        {
            // Single-account form: wraps b in a one-item list for the sync and passes 2 to
            // StartRecovery instead of 1.
            try
            {
                if (取得Acc數據(new List<ResAccList>() { b }) == false)
                {
                    return null;
                }
                var aReportMissingData = 取得缺少帳戶報表(b, bStart, cEnd);
                if (aReportMissingData != null && aReportMissingData.Count > 0)
                {
                    var taskTag = a.TaskTag;
                    var x = new ReportRecovery.MissingReportRecovery(a, aReportMissingData, 下載Acc的報表, actionTick);
                    var xxx = x.StartRecovery(2);

                    //開始後看一下有否終止，如有被別的原因終止，同時停止
                    if (xxx == false || taskTag != a.TaskTag)
                    {
                        return null;
                    }
                }
                // Rows are built for b only, using the device choice d.
                return 組織Acc報表(b, bStart, cEnd, d);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(28002, ex);
                return null;
            }
        }
    }
}
