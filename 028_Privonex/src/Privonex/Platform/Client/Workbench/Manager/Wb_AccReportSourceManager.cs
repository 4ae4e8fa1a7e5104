/*
 * Fills a local per-account, per-device daily report store and reads it back. The Build…WithTask
 * entry points first scan the requested days for each account on both Pc and Requs. A day counts
 * as missing when ReportDBManager has no index row for it, or when it lies one to three days
 * before today. The resulting gap lists are passed to a TaskRunner with SaveAccReportData as its
 * callback. Only after that run succeeds, and the task's TaskTag is unchanged, are rows read back
 * from the local database as one record per day and device; range-dictionary variants skip days
 * that ranges share.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Client.Manager.Report;
using System;
using System.Collections.Generic;
using System.Windows;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Privonex.Platform.Client.Workbench.Manager
{
    /// <summary>
    /// All members are static and the class keeps no fields, so whatever persists between calls is
    /// what ReportDBManager stores.
    /// </summary>
    public class Wb_AccReportSourceManager
    {
        #region 账户数据
        /// <summary>
        /// 写入账户数据
        /// </summary>
        private static void SaveAccReportData(ResAccList account, EReportDeviceType device, DateTime startDate, DateTime endDate, EDownloadReportStatus status, List<MAccReportData> reports)
        {
            // Writes one index row per day of the range for this account and device, then each
            // returned data row. Index rows are written before data rows, and an exception is
            // logged and swallowed, so rows written before a failure stay in place.
            try
            {
                // A None status writes nothing, not even index rows, so those days stay missing
                // and show up again in the next gap scan.
                if (status == EDownloadReportStatus.None)
                {
                    return;
                }
                var day = startDate.Date;
                while (day <= endDate.Date)
                {
                    // Earlier days are indexed without a time argument. Today's row is passed the
                    // current time plus ten minutes, and how ReportDBManager uses that value
                    // decides when today stops counting as missing.
                    if (day.Date == DateTime.Now.Date)
                    {
                        //今天数据10分钟后下载
                        ReportDBManager.AddAccIndex(account.Plat, account.Aid, device, day, DateTime.Now.AddMinutes(10));
                    }
                    else
                    {
                        ReportDBManager.AddAccIndex(account.Plat, account.Aid, device, day);
                    }
                    day = day.AddDays(1);
                }
                // A null or empty list still leaves the index rows just written, so those days are
                // marked as downloaded even with no data.
                if (reports != null && reports.Count > 0)
                {
                    foreach (var item in reports)
                    {
                        ReportDBManager.AddAccData(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3428, ex);
            }
        }

        /// <summary>
        /// 获取缺失数据
        /// </summary>
        internal static MAccReportMissData FindMissingAccDates(ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType device)
        {
            // Walks start to end day by day and groups missing days into runs, where DateList maps
            // each run's first day to its last day. Example over days 1–5 with days 2–3 indexed
            // and not recent: day 1 opens the run {1:1}; day 2 closes it; day 4 opens {4:4}; day 5
            // extends it to {4:5}. The result is {1:1, 4:5}.
            try
            {
                MAccReportMissData missData = null;
                // The Pc device on the MicroSoft platform is never reported missing, so no
                // download is ever planned for that pair.
                if (device == EReportDeviceType.Pc
                    && account.Plat == EPlatform.MicroSoft)
                {
                    return null;
                }

                //是否第一个缺失数据
                bool isFirst = true;
                //缺失开始日期
                var rangeStart = startDate.Date;

                //从此天向后挖掘数据
                var day = startDate.Date;
                // If endDate falls before startDate the loop never runs and null is returned, the
                // same as "nothing missing".
                while (day <= endDate.Date)
                {
                    //判断是否下载过
                    if (!ReportDBManager.ExistAccIndex(account.Plat, account.Aid, device, day) || IsInRecentDays(day))
                    {
                        //没下载过
                        if (missData == null)
                        {
                            // Created lazily on the first missing day, so a null result means no
                            // gaps. StartDate and EndDate hold the whole requested range, not the
                            // gaps.
                            missData = new MAccReportMissData();
                            missData.StartDate = startDate;
                            missData.EndDate = endDate;

                            missData.Acc = account;
                            missData.Device = device;
                            //缺失日期列表
                            missData.DateList = new Dictionary<DateTime, DateTime>();
                        }

                        // isFirst is true at the start and after every present day, so the first
                        // missing day after a present one becomes a new DateList key.
                        if (isFirst)
                        {
                            //如果下载计划断开，之前有下载过
                            isFirst = false;
                            // Later missing days in the same run overwrite the value under this
                            // key, moving the run's end forward one day at a time.
                            rangeStart = day.Date;
                        }

                        //写入缺失日期列表
                        missData.DateList[rangeStart.Date] = day.Date;
                    }
                    else
                    {
                        // A present day ends the current run; the next missing day starts a new
                        // entry.
                        isFirst = true;
                    }

                    // Taking .Date keeps every step at midnight, so the comparison with
                    // endDate.Date stays exact.
                    day = day.AddDays(1).Date;
                }

                return missData;
            }
            catch (Exception ex)
            {
                // A failure is logged and returned as null, which callers treat the same as no
                // gaps, so no download is planned.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3486, ex);
                return null;
            }
        }
        /// <summary>
        /// 获取缺失数据(针对多日数据)
        /// </summary>
        internal static MAccReportMissData FindMissingFromRanges(ResAccList account, Dictionary<DateTime, DateTime> dateRanges, EReportDeviceType device)
        {
            // Uses the same run grouping as FindMissingAccDates, but over every range in
            // dateRanges, collecting all runs into one DateList.
            try
            {
                MAccReportMissData missData = null;
                if (device == EReportDeviceType.Pc
                    && account.Plat == EPlatform.MicroSoft)
                {
                    // Same Pc and MicroSoft exclusion as the single-range scan.
                    return null;
                }
                // No ranges means nothing to scan; null is returned, as with no gaps.
                if (dateRanges == null || dateRanges.Count == 0)
                {
                    return null;
                }

                // seen spans all ranges and holds the BuildAccKey value of each day already
                // recorded as missing, so a day covered by two ranges is planned only once.
                Dictionary<decimal, bool> seen = new Dictionary<decimal, bool>();

                // isFirst and rangeStart reset for each range, so runs never join across ranges,
                // even when ranges are adjacent.
                foreach (var item in dateRanges)
                {
                    //是否第一个缺失数据
                    bool isFirst = true;
                    //缺失开始日期
                    var rangeStart = item.Key.Date;

                    //从此天向后挖掘数据
                    var day = item.Key.Date;
                    while (day <= item.Value.Date)
                    {
                        decimal key = BuildAccKey(account.Plat, account.Aid, device, day);
                        //判断是否下载过
                        if (!ReportDBManager.ExistAccIndex(account.Plat, account.Aid, device, day) || IsInRecentDays(day))
                        {
                            //没下载过
                            if (!seen.ContainsKey(key))
                            {
                                // StartDate and EndDate come from the first range that produced a
                                // missing day, not from the union of all ranges.
                                if (missData == null)
                                {
                                    missData = new MAccReportMissData();
                                    missData.StartDate = item.Key;
                                    missData.EndDate = item.Value;

                                    missData.Acc = account;
                                    missData.Device = device;
                                    //缺失日期列表
                                    missData.DateList = new Dictionary<DateTime, DateTime>();
                                }

                                if (isFirst)
                                {
                                    //如果下载计划断开，之前有下载过
                                    isFirst = false;
                                    rangeStart = day.Date;
                                }

                                //写入缺失日期列表
                                missData.DateList[rangeStart.Date] = day.Date;

                                seen[key] = true;
                            }
                            else
                            {
                                // A missing day already recorded by an earlier range ends the
                                // current run, just like a present day. Example with ranges days
                                // 1–3 and 2–5, all missing: the first range gives {1:3}; in the
                                // second, days 2 and 3 are seen; day 4 opens {4:5}. The result is
                                // {1:3, 4:5}.
                                isFirst = true;
                            }
                        }
                        else
                        {
                            isFirst = true;
                        }
                        day = day.AddDays(1).Date;
                    }
                }
                return missData;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3486, ex);
                return null;
            }
        }

        /// <summary>
        /// 统计缺失账户数据
        /// </summary>
        private static List<MAccReportMissData> CollectMissingData(List<ResAccList> accounts, DateTime startDate, DateTime endDate)
        {
            // Checks every account on Pc and then Requs, keeping only non-null gap sets. The list
            // is empty, not null, when nothing is missing; null comes only from no accounts or a
            // failure.
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                //要统计的设备
                List<EReportDeviceType> devices = new List<EReportDeviceType> { EReportDeviceType.Pc, EReportDeviceType.Requs };

                List<MAccReportMissData> result = new List<MAccReportMissData>();
                foreach (var item in accounts)
                {
                    foreach (var item2 in devices)
                    {
                        // Dates are already trimmed to midnight here, so the time of day from the
                        // caller plays no part in the scan.
                        var missData = FindMissingAccDates(item, startDate.Date, endDate.Date, item2);
                        if (missData != null)
                        {
                            result.Add(missData);
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3486, ex);
                return null;
            }
        }

        /// <summary>
        /// 统计缺失账户数据
        /// </summary>
        private static List<MAccReportMissData> CollectMissingDataForRanges(List<ResAccList> accounts, Dictionary<DateTime, DateTime> dateRanges)
        {
            // Same collection as CollectMissingData, but each account and device is scanned over
            // the whole range dictionary.
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                //要统计的设备
                List<EReportDeviceType> devices = new List<EReportDeviceType> { EReportDeviceType.Pc, EReportDeviceType.Requs };

                List<MAccReportMissData> result = new List<MAccReportMissData>();
                foreach (var item in accounts)
                {
                    foreach (var item2 in devices)
                    {
                        var missData = FindMissingFromRanges(item, dateRanges, item2);
                        if (missData != null)
                        {
                            result.Add(missData);
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3486, ex);
                return null;
            }
        }
        /// <summary>
        /// 统计单个账户数据是否缺失
        /// </summary>
        private static List<MAccReportMissData> CollectMissingDataForAccount(ResAccList account, DateTime startDate, DateTime endDate)
        {
            // Single-account form of the collector: a null account returns null, and otherwise at
            // most two gap sets come back, one for Pc and one for Requs.
            try
            {
                if (account == null)
                {
                    return null;
                }

                List<MAccReportMissData> result = new List<MAccReportMissData>();

                // These are the same two device types the multi-account collectors scan.
                List<EReportDeviceType> devices = new List<EReportDeviceType>();
                devices.Add(EReportDeviceType.Pc);
                devices.Add(EReportDeviceType.Requs);

                foreach (var item2 in devices)
                {
                    var missData = FindMissingAccDates(account, startDate.Date, endDate.Date, item2);
                    if (missData != null)
                    {
                        result.Add(missData);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3486, ex);
                return null;
            }
        }

        /// <summary>
        /// 是否能下载
        /// </summary>
        private static bool IsInRecentDays(DateTime date)
        {
            // The window runs from three days ago to yesterday, both at midnight. Example with
            // today as day 10: days 7, 8 and 9 return true, and days 6 and 10 return false. Days
            // in the window count as missing even when indexed, so every scan plans them again.
            try
            {
                //近3天数据
                DateTime from, to;
                from = DateTime.Now.AddDays(-3).Date;
                to = DateTime.Now.AddDays(-1).Date;

                //在近3天数据范围内
                if (date.Date >= from
                    && date.Date <= to)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3516, ex);
                return false;
            }
        }
        #endregion

        #region 账户下载
        /// <summary>
        /// 下载本地账户账户数据
        /// 其他数据单独下载 ※概览
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="device">设备</param>
        private static List<MAccReportData> LoadAccReports(ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType device)
        {
            // Builds one record per day per device from the local store. A day with no stored row
            // still yields a record carrying only account, platform, date and device, so the count
            // is days times devices: three days with All gives six records.
            try
            {
                List<MAccReportData> result = new List<MAccReportData>();
                //设备列表
                List<EReportDeviceType> devices = new List<EReportDeviceType> { EReportDeviceType.Pc, EReportDeviceType.Requs };
                // Any device value other than All, Pc or Requs keeps the default of both devices.
                switch (device)
                {
                    case EReportDeviceType.All:
                        devices = new List<EReportDeviceType> { EReportDeviceType.Pc, EReportDeviceType.Requs };
                        break;
                    case EReportDeviceType.Pc:
                        devices = new List<EReportDeviceType> { EReportDeviceType.Pc };
                        break;
                    case EReportDeviceType.Requs:
                        devices = new List<EReportDeviceType> { EReportDeviceType.Requs };
                        break;
                    default:
                        break;
                }

                // If end falls before start, the result is an empty list rather than null.
                for (DateTime day = startDate.Date; day <= endDate.Date; day = day.AddDays(1))
                {
                    foreach (var item in devices)
                    {
                        decimal key = BuildAccKey(account.Plat, account.Aid, item, day);

                        var data = new MAccReportData();
                        data.Aid = account.Aid;
                        data.Pt = account.Plat;
                        data.Dt = day.Date;
                        data.Dev = item;

                        // A stored row's values are merged into the fresh record through AddValue.
                        // The record is added whether or not a stored row exists.
                        var stored = ReportDBManager.GetAccData(account.Plat, account.Aid, item, day.Date);
                        if (stored != null)
                        {
                            data.AddValue(stored);
                            result.Add(data);
                        }
                        else
                        {
                            result.Add(data);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3546, ex);
                return null;
            }
        }
        /// <summary>
        /// 下载本地账户账户数据(多天)
        /// </summary>
        private static List<MAccReportData> LoadAccReportsForRanges(ResAccList account, Dictionary<DateTime, DateTime> dateRanges, EReportDeviceType device)
        {
            // Range form of LoadAccReports; null or empty ranges return null instead of an empty
            // list.
            try
            {
                if (dateRanges == null || dateRanges.Count == 0)
                {
                    return null;
                }
                List<MAccReportData> result = new List<MAccReportData>();
                //设备列表
                List<EReportDeviceType> devices = new List<EReportDeviceType> { EReportDeviceType.Pc, EReportDeviceType.Requs };
                switch (device)
                {
                    case EReportDeviceType.All:
                        devices = new List<EReportDeviceType> { EReportDeviceType.Pc, EReportDeviceType.Requs };
                        break;
                    case EReportDeviceType.Pc:
                        devices = new List<EReportDeviceType> { EReportDeviceType.Pc };
                        break;
                    case EReportDeviceType.Requs:
                        devices = new List<EReportDeviceType> { EReportDeviceType.Requs };
                        break;
                    default:
                        break;
                }
                // seen keeps days shared by overlapping ranges from appearing twice. Example:
                // ranges days 1–3 and 2–4 with Pc give four records, not six.
                Dictionary<decimal, bool> seen = new Dictionary<decimal, bool>();
                foreach (var item in dateRanges)
                {

                    // Records follow range enumeration order, then day, then device within each
                    // day.
                    for (DateTime day = item.Key.Date; day <= item.Value.Date; day = day.AddDays(1))
                    {
                        foreach (var item2 in devices)
                        {
                            decimal key = BuildAccKey(account.Plat, account.Aid, item2, day);
                            if (!seen.ContainsKey(key))
                            {
                                seen[key] = true;

                                var data = new MAccReportData();
                                data.Aid = account.Aid;
                                data.Pt = account.Plat;
                                data.Dt = day.Date;
                                data.Dev = item2;

                                var stored = ReportDBManager.GetAccData(account.Plat, account.Aid, item2, day.Date);
                                if (stored != null)
                                {
                                    data.AddValue(stored);
                                    result.Add(data);
                                }
                                else
                                {
                                    result.Add(data);
                                }
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3546, ex);
                return null;
            }
        }
        /// <summary>
        /// 下载多个账户数据(多天)
        /// </summary>
        private static List<MAccReportData> LoadAccReportsForAccounts(List<ResAccList> accounts, DateTime startDate, DateTime endDate, EReportDeviceType device)
        {
            // Concatenates each account's records in account order. An account whose load returned
            // null or empty adds nothing, and the other accounts are still included.
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                List<MAccReportData> result = new List<MAccReportData>();
                foreach (var item in accounts)
                {
                    var reports = LoadAccReports(item, startDate, endDate, device);
                    if (reports != null
                        && reports.Count > 0)
                    {
                        result.AddRange(reports);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3546, ex);
                return null;
            }
        }
        /// <summary>
        /// 下载多个账户数据(多天)
        /// </summary>
        private static List<MAccReportData> LoadAccReportsForAccountsAndRanges(List<ResAccList> accounts, Dictionary<DateTime, DateTime> dateRanges, EReportDeviceType device)
        {
            // Same concatenation over the range dictionary. Null ranges make every account add
            // nothing, so the result is an empty list rather than null.
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                List<MAccReportData> result = new List<MAccReportData>();
                foreach (var item in accounts)
                {
                    var reports = LoadAccReportsForRanges(item, dateRanges, device);
                    if (reports != null
                        && reports.Count > 0)
                    {
                        result.AddRange(reports);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3546, ex);
                return null;
            }
        }
        #endregion

        #region 工具
        /// <summary>
        /// 获取账户Key
        /// </summary>
        private static decimal GetAccKey(ResAccList account, EReportDeviceType device, DateTime date)
        {
            // Shorthand for BuildAccKey that takes its platform and id from the account.
            return BuildAccKey(account.Plat, account.Aid, device, date);
        }
        /// <summary>
        /// 获取账户Key
        /// </summary>
        private static decimal BuildAccKey(EPlatform platform, long accountId, EReportDeviceType device, DateTime date)
        {
            // Formats account id, device number, platform number and the date (through its own
            // localized format) into text with a localized format, then parses that text as a
            // decimal. Text that isn't numeric or is out of decimal range is logged and gives -1.
            // Equal inputs always give equal keys, which the seen lookups rely on.
            try
            {
                string text = string.Format(Localization.Manager.Wb_AccReportSourceManager._L3578, accountId, (int)device, (int)platform, date.Date.ToString(Localization.Manager.Wb_AccReportSourceManager._L3608));
                return Convert.ToDecimal(text);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3628, ex);
                return -1;
            }
        }
        /// <summary>
        /// 获取账户Key
        /// </summary>
        private static decimal GetReportKey(MAccReportData report)
        {
            // Builds the same key from a report's own platform, id, device and date fields.
            return BuildAccKey(report.Pt, report.Aid, report.Dev, report.Dt);
        }
        /// <summary>
        /// 获取账户Key
        /// </summary>
        private static decimal GetAccountKey(ResAccList account)
        {
            // Account-only key built from id and platform; device and date take no part. Failures
            // give -1.
            try
            {
                string text = string.Format(Localization.Manager.Wb_AccReportSourceManager._L3662, account.Aid, (int)account.Plat);
                return Convert.ToDecimal(text);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3680, ex);
                return -1;
            }
        }
        #endregion

        #region 暴露接口
        /// <summary>
        /// 获取多账户区间账户数据
        /// </summary>
        internal static List<MAccReportData> BuildAccReportsWithTask(MTaskController task, List<ResAccList> accounts, DateTime startDate, DateTime endDate, EReportDeviceType device, Action<int, int> progress = null)
        {
            // A failed or superseded download returns null before any local read.
            try
            {
                // Copying into a new list turns a null argument into an empty list. With no
                // accounts, both the scan and the local read return null.
                List<ResAccList> accountList = new List<ResAccList>();
                if (accounts != null && accounts.Count > 0)
                {
                    accountList.AddRange(accounts);
                }
                //需要从网络下载的数据
                var missing = CollectMissingData(accountList, startDate.Date, endDate.Date);
                // When no gaps are found, the download step is skipped and the data comes straight
                // from the local store.
                if (missing != null && missing.Count > 0)
                {
                    // TaskTag is captured before the run so a change made while it runs can be
                    // detected afterwards.
                    var taskcode = task.TaskTag;
                    var runner = new TaskRunner(task, missing, new TaskRunner.ReportCallback(SaveAccReportData), progress);
                    // If the run reports false or the tag now differs, null is returned and the
                    // local read is skipped. Rows SaveAccReportData already wrote stay in the
                    // store.
                    if (!runner.Qu1gu2wlUI(4) || taskcode != task.TaskTag)
                    {
                        return null;
                    }
                }

                //从本地数据库读取
                return LoadAccReportsForAccounts(accountList, startDate.Date, endDate.Date, device);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3716, ex);
                return null;
            }
        }
        /// <summary>
        /// 获取多账户区间账户数据(多天)
        /// </summary>
        internal static List<MAccReportData> BuildAccReportsForRangesWithTask(MTaskController task, List<ResAccList> accounts, Dictionary<DateTime, DateTime> dateRanges, EReportDeviceType device, Action<int, int> progress = null)
        {
            // Range form of BuildAccReportsWithTask: gaps are scanned over every range, and
            // records are read back with shared days included once.
            try
            {
                List<ResAccList> accountList = new List<ResAccList>();
                if (accounts != null && accounts.Count > 0)
                {
                    accountList.AddRange(accounts);
                }
                // Checked after the account copy but before any scan, so missing ranges return
                // null without touching the store.
                if (dateRanges == null || dateRanges.Count == 0)
                {
                    return null;
                }
                //需要从网络下载的数据
                var missing = CollectMissingDataForRanges(accountList, dateRanges);
                if (missing != null && missing.Count > 0)
                {
                    var taskcode = task.TaskTag;
                    var runner = new TaskRunner(task, missing, new TaskRunner.ReportCallback(SaveAccReportData), progress);
                    // Same false-result and changed-tag check as the single-range form.
                    if (!runner.Qu1gu2wlUI(4) || taskcode != task.TaskTag)
                    {
                        return null;
                    }
                }
                //从本地数据库读取
                return LoadAccReportsForAccountsAndRanges(accountList, dateRanges, device);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3716, ex);
                return null;
            }
        }
        /// <summary>
        /// 获取单账户区间账户数据
        /// </summary>
        internal static List<MAccReportData> BuildSingleAccReportsWithTask(MTaskController task, ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType device, Action<int, int> progress = null)
        {
            // Single-account form. A null account gives no gaps, so no download runs, and the
            // result then depends on LoadAccReports.
            try
            {
                //需要从网络下载的数据
                var missing = CollectMissingDataForAccount(account, startDate.Date, endDate.Date);
                if (missing != null && missing.Count > 0)
                {
                    var taskcode = task.TaskTag;
                    var runner = new TaskRunner(task, missing, new TaskRunner.ReportCallback(SaveAccReportData), progress);
                    // Same false-result and changed-tag check as the multi-account forms.
                    if (!runner.Qu1gu2wlUI(4) || taskcode != task.TaskTag)
                    {
                        return null;
                    }
                }
                //从本地数据库读取
                return LoadAccReports(account, startDate.Date, endDate.Date, device);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3716, ex);
                return null;
            }
        }

        /// <summary>
        /// 获取账户区间账户数据
        /// 从本地数据库读取
        /// </summary>
        internal static List<MAccReportData> GetAccReports(ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType device)
        {
            // Reads the local store only, with no gap scan or download. Days never downloaded come
            // back as records holding only their key fields.
            try
            {
                return LoadAccReports(account, startDate.Date, endDate.Date, device);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3746, ex);
                return null;
            }
        }
        /// <summary>
        /// 获取多账户区间账户数据
        /// </summary>
        internal static List<MAccReportData> GetAccReportsForAccounts(List<ResAccList> accounts, DateTime startDate, DateTime endDate, EReportDeviceType device, Action<int, int> progress = null)
        {
            // Multi-account local read with no download step; a null account list becomes empty,
            // which makes LoadAccReportsForAccounts return null.
            try
            {
                List<ResAccList> accountList = new List<ResAccList>();
                if (accounts != null && accounts.Count > 0)
                {
                    accountList.AddRange(accounts);
                }
                return LoadAccReportsForAccounts(accountList, startDate.Date, endDate.Date, device);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Localization.Manager.Wb_AccReportSourceManager._L3716, ex);
                return null;
            }
        }
        #endregion
    }
}
