/*
 * Loads advertising campaigns for one account from the Baidu, 360, Sogou or Velsalix API client
 * and turns each into an MPlanBase row for the workbench. GetPlansByAccountId looks up the
 * account, and GetAccountPlans dispatches on the account's platform to a Get*Plans method. That
 * method calls the matching Get*Campaigns fetch, optionally filters by plan id, and hands each
 * campaign to FillPlan before adding the row to its result and to the app-wide PlanCache. FillPlan
 * normalizes budget, online status and pause state per platform, and turns Baidu, Sogou and
 * Velsalix schedules into a seven-day hour-grid JSON through the Convert*Schedule methods, which
 * memoize their output in process-wide caches keyed by the serialized input. Every method catches
 * its own exceptions, logs them, and returns false, an empty string, or nothing in FillPlan's
 * case.
 */
using Privonex.baiduapi;
using Privonex.zenriria;
using Privonex.zenriria.Api;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Privonex.shenmaapi;
using Privonex.Platform.Domain.Models.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.baiduapi.Model;
using Pro.Common;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Enums.Pause;
using Privonex.Platform.Domain.Enums.OnlineStatus;
using System.Collections.Concurrent;

namespace Privonex.Platform.Client.Workbench.Bll.PlanInfo
{
    ///<summary>
    ///获取Api的计划信息
    ///</summary>
    public class Wb_BPlanInfoApi
    {
        ///<summary>
        ///转换百度的排期信息为界面信息
        ///</summary>
        public static string ConvertBaiduSchedule(Privonex.baiduapi.Model.ScheduleType[] aValue)
        {
            // The whole conversion runs inside one try, so any parse, cast or index failure
            // reaches FillPlan as an empty string rather than as an exception.
            try
            {
                // A null or empty Baidu schedule yields the default grid: seven rows for weeks 0
                // through 6, each with 24 hour flags all set to 1. This path returns before the
                // cache is consulted, so nothing is stored for it.
                if (aValue == null || aValue.Length == 0)
                {
                    return "[{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":0,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":1,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":2,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":3,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":4,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":5,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":6,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]}]";
                }
                // The cache key is the JSON of the input array. Two arrays with the same entries
                // in the same order share one cached result, while the same entries in another
                // order get a separate key even though they convert to the same grid.
                string key = MyJson.SerializeObject(aValue);
                // ContainsKey and the indexer are two separate calls. Entries are only ever added
                // to these caches in this class, so a key found by the first call is still present
                // for the second.
                if (Wb_BPlanInfoApi.baiduScheduleCache.ContainsKey(key))
                {
                    return Wb_BPlanInfoApi.baiduScheduleCache[key];
                }
                string empty = string.Empty;
                // The starting grid is parsed from the same literal as the early return, which
                // gives seven fresh PlanScheduleModel rows on every call. The rows are mutated
                // below, so parsing afresh keeps one call's edits out of the next call's result.
                List<Privonex.Platform.Domain.Models.Edit.PlanScheduleModel> list = MyJson.Deserialize<List<Privonex.Platform.Domain.Models.Edit.PlanScheduleModel>>("[{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":0,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":1,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":2,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":3,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":4,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":5,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":6,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]}]");
                // Rows are indexed by week so that each schedule entry can reach its day's row
                // directly. Because assignment goes through the indexer, a repeated week would
                // keep only the last row seen.
                Dictionary<int, Privonex.Platform.Domain.Models.Edit.PlanScheduleModel> dictioanry = new Dictionary<int, Privonex.Platform.Domain.Models.Edit.PlanScheduleModel>();
                foreach (Privonex.Platform.Domain.Models.Edit.PlanScheduleModel item in list)
                {
                    dictioanry[item.week] = item;
                }
                if (aValue.Length != 0)
                {
                    // Each API entry edits exactly one day's row. Several entries with the same
                    // weekDay all land on the same row, so their hour ranges accumulate on it.
                    foreach (Privonex.baiduapi.Model.ScheduleType type in aValue)
                    {
                        // weekDay selects the row, and the hour indexes from startHour up to
                        // endHour minus one are changed; endHour itself is exclusive.
                        int week = type.weekDay;
                        long start = type.startHour;
                        long end = type.endHour;
                        // A new row with every hour set to 1 is built, but it is kept only when
                        // weekDay has no row yet, which means a value outside the default weeks 0
                        // to 6. For days 0 to 6 the existing default row is used and this new row
                        // is dropped.
                        Privonex.Platform.Domain.Models.Edit.PlanScheduleModel psm = new Privonex.Platform.Domain.Models.Edit.PlanScheduleModel();
                        for (int i = 0; i < psm.hour.Length; i++)
                        {
                            psm.hour[i] = 1;
                        }
                        psm.week = week;
                        if (dictioanry.ContainsKey(week))
                        {
                            psm = dictioanry[week];
                        }
                        else
                        {
                            dictioanry[week] = psm;
                        }
                        // Baidu entries mark hours as cleared: each index from start to end minus
                        // one is set to 0. For example, weekDay 2, startHour 9, endHour 12 sets
                        // hours 9, 10 and 11 of row 2 to 0 and leaves its other 21 hours at 1. An
                        // end past the row's last index throws, and the catch then returns an
                        // empty string. A start that is not below end changes nothing.
                        for (long i = start; i < end; i++)
                        {
                            psm.hour[i] = 0;
                        }
                    }
                    // The list is rebuilt from the dictionary so that rows added for weekDay
                    // values outside 0 to 6 are included alongside the seven defaults.
                    list = dictioanry.Values.ToList();
                }
                if (list.Count > 0)
                {
                    // Dictionary enumeration order is not tied to key order, so rows are sorted
                    // ascending by week. This puts the defaults in order 0 to 6, places any extra
                    // day above 6 after them and any negative day before them.
                    list.Sort((x, y) =>
                    {
                        return x.week.CompareTo(y.week);
                    });
                    empty = MyJson.SerializeObject(list);
                }
                else
                {
                    empty = "";
                }
                // The converted string is stored under the input's JSON, so a later call with an
                // identical schedule returns it without parsing the default grid or serializing
                // again.
                Wb_BPlanInfoApi.baiduScheduleCache[key] = empty;
                return empty;
            }
            catch (Exception ex)
            {
                // Any failure, such as an hour index out of range or a JSON error, is logged and
                // mapped to an empty string. Nothing is cached for that input, so the same input
                // goes through the full conversion again on the next call.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(8500), ex);
                return string.Empty;
            }
        }
        ///<summary>
        ///转换神马的排期信息为界面信息
        ///</summary>
        public static string ConvertVelsalixSchedule(List<Privonex.shenmaapi.Model.ScheduleType> schedule)
        {
            try
            {
                // Only a non-null empty list takes this early all-ones default. A null list passes
                // the check; if serializing it for the key succeeds, the loop below is skipped and
                // the same seven-row default is produced and cached.
                if (schedule != null && schedule.Count == 0)
                {
                    return "[{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":0,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":1,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":2,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":3,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":4,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":5,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":6,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]}]";
                }
                // As in the Baidu conversion, the key is the input's JSON, so an identical list
                // converted earlier comes straight back from velsalixScheduleCache.
                string key = MyJson.SerializeObject(schedule);
                if (Wb_BPlanInfoApi.velsalixScheduleCache.ContainsKey(key))
                {
                    return Wb_BPlanInfoApi.velsalixScheduleCache[key];
                }
                // The same seven all-ones starting rows as in the Baidu conversion, parsed afresh
                // on each call so that cached output and later edits never share row objects.
                List<Privonex.Platform.Domain.Models.Edit.PlanScheduleModel> list = MyJson.Deserialize<List<Privonex.Platform.Domain.Models.Edit.PlanScheduleModel>>("[{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":0,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":1,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":2,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":3,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":4,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":5,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":6,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]}]");
                Dictionary<int, Privonex.Platform.Domain.Models.Edit.PlanScheduleModel> dictioanry = new Dictionary<int, Privonex.Platform.Domain.Models.Edit.PlanScheduleModel>();
                foreach (Privonex.Platform.Domain.Models.Edit.PlanScheduleModel item in list)
                {
                    dictioanry[item.week] = item;
                }
                string result = string.Empty;
                // Entries edit rows only when the list has items. Otherwise, as for a null list,
                // the unmodified default rows are serialized.
                if (schedule != null && schedule.Count > 0)
                {
                    foreach (Privonex.shenmaapi.Model.ScheduleType type in schedule)
                    {
                        // weekDay, startHour and endHour are nullable in this model. Calling
                        // .Value on a missing one throws InvalidOperationException, which aborts
                        // the whole conversion and makes the catch return an empty string.
                        int week = type.weekDay.Value;
                        long start = type.startHour.Value;
                        long end = type.endHour.Value;
                        // The new row starts with every hour at 0, the opposite of the Baidu
                        // conversion, because Velsalix entries list the hours to switch on rather
                        // than off.
                        Privonex.Platform.Domain.Models.Edit.PlanScheduleModel psm = new Privonex.Platform.Domain.Models.Edit.PlanScheduleModel();
                        for (int i = 0; i < psm.hour.Length; i++)
                        {
                            psm.hour[i] = 0;
                        }
                        psm.week = type.weekDay.Value;
                        if (dictioanry.ContainsKey(week))
                        {
                            psm = dictioanry[week];
                        }
                        else
                        {
                            dictioanry[week] = psm;
                        }
                        // Example: weekDay 7, startHour 8, endHour 10 creates a new all-zero row
                        // for week 7 and sets hours 8 and 9 to 1; after sorting, that row follows
                        // rows 0 to 6. For weekDay 3 the same range writes 1 onto row 3, whose
                        // hours are all 1 already, so row 3 does not change.
                        for (long i = start; i < end; i++)
                        {
                            psm.hour[i] = 1;
                        }
                    }
                    // The list is rebuilt so that any row created for a week outside 0 to 6 is
                    // serialized along with the defaults.
                    list = dictioanry.Values.ToList();
                }
                if (list.Count > 0)
                {
                    // The rows are sorted by week for the same reason as in the Baidu conversion:
                    // the order of dictionary values does not follow the keys.
                    list.Sort((x, y) =>
                    {
                        return x.week.CompareTo(y.week);
                    });
                    result = MyJson.SerializeObject(list);
                }
                else
                {
                    result = "";
                }
                // The result is cached under the input's JSON; failed conversions never reach this
                // line and so are not cached.
                Wb_BPlanInfoApi.velsalixScheduleCache[key] = result;
                return result;
            }
            catch (Exception ex)
            {
                // Errors are logged and turned into an empty string for FillPlan, which stores it
                // as the plan's Schedule.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(9486), ex);
                return string.Empty;
            }
        }
        ///<summary>
        ///转换搜狗的排期信息为界面信息
        ///</summary>
        public static string ConvertSogouSchedule(List<Privonex.sogouapi.Model.scheduleItem> schedule)
        {
            try
            {
                // Null and empty both return the default grid before the cache is consulted. In
                // the Velsalix conversion only an empty list does this.
                if (schedule == null || schedule.Count == 0)
                {
                    return "[{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":0,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":1,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":2,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":3,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":4,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":5,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":6,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]}]";
                }
                // The key is the input list's JSON, and the cache used is sogouScheduleCache.
                string key = MyJson.SerializeObject(schedule);
                if (Wb_BPlanInfoApi.sogouScheduleCache.ContainsKey(key))
                {
                    return Wb_BPlanInfoApi.sogouScheduleCache[key];
                }
                List<Privonex.Platform.Domain.Models.Edit.PlanScheduleModel> list = MyJson.Deserialize<List<Privonex.Platform.Domain.Models.Edit.PlanScheduleModel>>("[{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":0,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":1,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":2,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":3,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":4,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":5,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]},{\"Param\":[],\"result\":{\"value\":\"\",\"title\":\"\"},\"week\":6,\"hour\":[1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1]}]");
                // The default rows are indexed by week so each scheduleItem can reach its day's
                // row directly.
                Dictionary<int, Privonex.Platform.Domain.Models.Edit.PlanScheduleModel> dictioanry = new Dictionary<int, Privonex.Platform.Domain.Models.Edit.PlanScheduleModel>();
                foreach (Privonex.Platform.Domain.Models.Edit.PlanScheduleModel item in list)
                {
                    dictioanry[item.week] = item;
                }
                string result = string.Empty;
                if (schedule != null && schedule.Count > 0)
                {
                    foreach (Privonex.sogouapi.Model.scheduleItem type in schedule)
                    {
                        // These fields are assigned straight to int and long locals without
                        // .Value, so they are plain values and cannot throw for a missing value
                        // here the way the Velsalix fields can.
                        int week = type.weekDay;
                        long start = type.startHour;
                        long end = type.endHour;
                        // A candidate row with every hour at 0 is built; it is kept only for a
                        // weekDay that has no default row.
                        Privonex.Platform.Domain.Models.Edit.PlanScheduleModel psm = new Privonex.Platform.Domain.Models.Edit.PlanScheduleModel();
                        for (int i = 0; i < psm.hour.Length; i++)
                        {
                            psm.hour[i] = 0;
                        }
                        psm.week = type.weekDay;
                        if (dictioanry.ContainsKey(week))
                        {
                            psm = dictioanry[week];
                        }
                        else
                        {
                            dictioanry[week] = psm;
                        }
                        // Same rule as the Velsalix conversion: hours start through end-1 are set to
                        // 1 on the row for that day. Days 0..6 start from the all-ones default,
                        // and other weekDay values start from all zeros.
                        for (long i = start; i < end; i++)
                        {
                            psm.hour[i] = 1;
                        }
                    }
                    // The list is rebuilt so that extra rows for weeks outside 0 to 6 are included
                    // before sorting.
                    list = dictioanry.Values.ToList();
                }
                if (list.Count > 0)
                {
                    // Rows are sorted ascending by week so the serialized grid lists days in order
                    // regardless of dictionary order.
                    list.Sort((x, y) =>
                    {
                        return x.week.CompareTo(y.week);
                    });
                    result = MyJson.SerializeObject(list);
                }
                else
                {
                    result = "";
                }
                // The result is cached only after the conversion succeeds; the default returned
                // early for null or empty input is never stored.
                Wb_BPlanInfoApi.sogouScheduleCache[key] = result;
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, including an hour index beyond the row's array, is logged and
                // becomes an empty string.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(9532), ex);
                return string.Empty;
            }
        }
        ///<summary>
        ///将平台返回的计划数据填充到计划信息
        ///</summary>
        internal static void FillPlan(Privonex.Platform.Domain.Models.Controls.MPlanBase plan, object campaign)
        {
            try
            {
                // The branch is chosen by plan.Platform, and campaign must be the matching API
                // model type. A mismatch makes the as-cast yield null, and the method returns with
                // the plan untouched. A platform outside the four cases also leaves the plan
                // untouched.
                Jw.Common.EPlatform platform = plan.Platform;
                switch (platform)
                {
                    case Jw.Common.EPlatform.Baidu:
                        {
                            Privonex.baiduapi.Model.CampaignType bdCampaign = campaign as Privonex.baiduapi.Model.CampaignType;
                            if (bdCampaign == null)
                            {
                                return;
                            }
                            // Identity fields are written first. If a later step throws, the catch
                            // logs and returns, and the plan keeps whatever was set up to that
                            // point.
                            plan.PlanID = bdCampaign.campaignId;
                            plan.PlanName = bdCampaign.campaignName;
                            // A missing budget, and any budget at or below zero, is stored as 0,
                            // which the display step below treats as having no limit.
                            if (bdCampaign.budget == null)
                            {
                                plan.Budget = 0;
                            }
                            else
                            {
                                plan.Budget = bdCampaign.budget.Value;
                                if (plan.Budget <= 0)
                                {
                                    plan.Budget = 0;
                                }
                            }
                            // VBudget is the display text. A budget of 0 shows a fixed label, and
                            // any other value is formatted with two fixed decimals, so 150.5
                            // becomes 150.50, using the current culture's decimal separator.
                            if (plan.Budget == 0)
                            {
                                plan.VBudget = "不限";
                            }
                            else
                            {
                                plan.VBudget = plan.Budget.ToString("f2");
                            }
                            // status.Value throws when the API left status unset, which ends the
                            // fill through the catch with pause and schedule unset. The raw number
                            // is cast to the enum without a range check, and OnlineStatus keeps
                            // that number.
                            Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Baidu status = (Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Baidu)bdCampaign.status.Value;
                            plan.OnlineStatus = (int)status;
                            plan.VOnlineStatus = status.GetAttachBinderData();
                            // Only the 在投 status counts as normal; every other status, including
                            // an unknown code, sets OnlineStatusError.
                            if (status == Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Baidu.在投)
                            {
                                plan.OnlineStatusError = false;
                            }
                            else
                            {
                                plan.OnlineStatusError = true;
                            }
                            Privonex.Platform.Domain.Enums.Pause.EPause_Baidu pause = Privonex.Platform.Domain.Enums.Pause.EPause_Baidu.启用;
                            // Only pause == true yields 暂停, and any other value yields 启用.
                            // PauseError then mirrors the pause state.
                            if (bdCampaign.pause == true)
                            {
                                pause = Privonex.Platform.Domain.Enums.Pause.EPause_Baidu.暂停;
                            }
                            else
                            {
                                pause = Privonex.Platform.Domain.Enums.Pause.EPause_Baidu.启用;
                            }
                            plan.Pause = (int)pause;
                            plan.VPause = pause.GetAttachBinderData();
                            if (pause == Privonex.Platform.Domain.Enums.Pause.EPause_Baidu.启用)
                            {
                                plan.PauseError = false;
                            }
                            else
                            {
                                plan.PauseError = true;
                            }
                            // Baidu schedules are converted to the seven-day grid, while region
                            // and both negative-word lists are stored as the JSON of the API
                            // objects without any conversion.
                            plan.Schedule = ConvertBaiduSchedule(bdCampaign.schedule);
                            plan.Region = MyJson.SerializeObject(bdCampaign.regionTarget);
                            plan.Negative = MyJson.SerializeObject(bdCampaign.negativeWords);
                            plan.ExactNegative = MyJson.SerializeObject(bdCampaign.exactNegativeWords);
                            break;
                        }
                    case Jw.Common.EPlatform.QH360:
                        {
                            // 360 campaigns carry their status as a string rather than a number,
                            // and that one string drives both the online status and the pause
                            // state below.
                            Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem qhCampaign = campaign as Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem;
                            if (qhCampaign == null)
                            {
                                return;
                            }
                            plan.PlanID = qhCampaign.id;
                            plan.PlanName = qhCampaign.name;
                            if (qhCampaign.budget == null)
                            {
                                plan.Budget = 0;
                            }
                            else
                            {
                                plan.Budget = qhCampaign.budget.Value;
                                if (plan.Budget <= 0)
                                {
                                    plan.Budget = 0;
                                }
                            }
                            if (plan.Budget == 0)
                            {
                                plan.VBudget = "不限";
                            }
                            else
                            {
                                plan.VBudget = plan.Budget.ToString("f2");
                            }
                            Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Dianjing status1 = Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Dianjing.推广;
                            // Matching is case-insensitive through ToLower: "active" gives 推广,
                            // "pause" gives 暂停, and any other text keeps the 推广 default, so it is
                            // not marked as an error. A null status throws on ToLower, and the
                            // catch ends the fill after the budget fields.
                            switch (qhCampaign.status.ToLower())
                            {
                                case "active":
                                    {
                                        status1 = Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Dianjing.推广;
                                        break;
                                    }
                                case "pause":
                                    {
                                        status1 = Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Dianjing.暂停;
                                        break;
                                    }
                            }
                            plan.OnlineStatus = (int)status1;
                            plan.VOnlineStatus = status1.GetAttachBinderData();
                            if (status1 == Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Dianjing.推广)
                            {
                                plan.OnlineStatusError = false;
                            }
                            else
                            {
                                plan.OnlineStatusError = true;
                            }
                            Privonex.Platform.Domain.Enums.Pause.EPause_Dianjing pause1 = Privonex.Platform.Domain.Enums.Pause.EPause_Dianjing.启用;
                            // The pause value is derived from the same status string, so a 360
                            // plan reported as "pause" ends up with both OnlineStatusError and
                            // PauseError set.
                            switch (qhCampaign.status.ToLower())
                            {
                                case "active":
                                    {
                                        pause1 = Privonex.Platform.Domain.Enums.Pause.EPause_Dianjing.启用;
                                        break;
                                    }
                                case "pause":
                                    {
                                        pause1 = Privonex.Platform.Domain.Enums.Pause.EPause_Dianjing.暂停;
                                        break;
                                    }
                            }
                            plan.Pause = (int)pause1;
                            plan.VPause = pause1.GetAttachBinderData();
                            if (pause1 == Privonex.Platform.Domain.Enums.Pause.EPause_Dianjing.启用)
                            {
                                plan.PauseError = false;
                            }
                            else
                            {
                                plan.PauseError = true;
                            }
                            // The 360 schedule is serialized as received rather than converted to
                            // the grid used for the other platforms, and region is copied as
                            // given.
                            plan.Schedule = MyJson.SerializeObject(qhCampaign.schedule);
                            plan.Region = qhCampaign.region;
                            // The negative-word fields are written only when present, so a null
                            // list leaves the plan's earlier Negative or ExactNegative value in
                            // place. The other platforms assign both fields unconditionally.
                            if (qhCampaign.negtiveWords != null || qhCampaign.exactNegtiveWords != null)
                            {
                                if (qhCampaign.negtiveWords != null)
                                {
                                    plan.Negative = MyJson.SerializeObject(qhCampaign.negtiveWords);
                                }
                                if (qhCampaign.exactNegtiveWords != null)
                                {
                                    plan.ExactNegative = MyJson.SerializeObject(qhCampaign.exactNegtiveWords);
                                }
                            }
                            break;
                        }
                    case Jw.Common.EPlatform.Sogou:
                        {
                            Privonex.sogouapi.Model.cpcPlanType sgPlan = campaign as Privonex.sogouapi.Model.cpcPlanType;
                            if (sgPlan == null)
                            {
                                return;
                            }
                            // cpcPlanId.Value throws if the id is missing, before any plan field
                            // has been written.
                            plan.PlanID = sgPlan.cpcPlanId.Value;
                            plan.PlanName = sgPlan.cpcPlanName;
                            // Unlike the other branches, a null budget does not reset Budget. The
                            // plan keeps its current value, which then goes through the same clamp
                            // to 0 and the same display rule.
                            if (sgPlan.budget != null)
                            {
                                plan.Budget = sgPlan.budget.Value;
                            }
                            if (plan.Budget <= 0)
                            {
                                plan.Budget = 0;
                            }
                            if (plan.Budget == 0)
                            {
                                plan.VBudget = "不限";
                            }
                            else
                            {
                                plan.VBudget = plan.Budget.ToString("f2");
                            }
                            // As with Baidu, the numeric status is cast straight to the enum, and
                            // .Value throws if it is missing.
                            Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Sogou status2 = (Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Sogou)sgPlan.status.Value;
                            plan.OnlineStatus = (int)status2;
                            plan.VOnlineStatus = status2.GetAttachBinderData();
                            if (status2 == Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Sogou.在投)
                            {
                                plan.OnlineStatusError = false;
                            }
                            else
                            {
                                plan.OnlineStatusError = true;
                            }
                            Privonex.Platform.Domain.Enums.Pause.EPause_Sogou pause2 = Privonex.Platform.Domain.Enums.Pause.EPause_Sogou.启用;
                            // Only pause == true yields 暂停, and 启用 is the only state without
                            // PauseError.
                            if (sgPlan.pause == true)
                            {
                                pause2 = Privonex.Platform.Domain.Enums.Pause.EPause_Sogou.暂停;
                            }
                            else
                            {
                                pause2 = Privonex.Platform.Domain.Enums.Pause.EPause_Sogou.启用;
                            }
                            plan.Pause = (int)pause2;
                            plan.VPause = pause2.GetAttachBinderData();
                            if (pause2 == Privonex.Platform.Domain.Enums.Pause.EPause_Sogou.启用)
                            {
                                plan.PauseError = false;
                            }
                            else
                            {
                                plan.PauseError = true;
                            }
                            // Sogou schedules go through ConvertSogouSchedule, so null or empty
                            // input still produces the all-ones seven-day grid.
                            plan.Schedule = ConvertSogouSchedule(sgPlan.schedule);
                            plan.Region = Pro.Common.MyJson.SerializeObject(sgPlan.regions);
                            plan.Negative = Pro.Common.MyJson.SerializeObject(sgPlan.negativeWords);
                            plan.ExactNegative = Pro.Common.MyJson.SerializeObject(sgPlan.exactNegativeWords);
                            break;
                        }
                    case Jw.Common.EPlatform.Velsalix:
                        {
                            Privonex.shenmaapi.Model.CampaignType smCampaign = campaign as Privonex.shenmaapi.Model.CampaignType;
                            if (smCampaign == null)
                            {
                                return;
                            }
                            // campaignId.Value throws for a missing id. The catch then leaves this
                            // plan with only the account fields its caller set.
                            plan.PlanID = smCampaign.campaignId.Value;
                            plan.PlanName = smCampaign.campaignName;
                            if (smCampaign.budget == null)
                            {
                                plan.Budget = 0;
                            }
                            else
                            {
                                plan.Budget = smCampaign.budget.Value;
                                if (plan.Budget <= 0)
                                {
                                    plan.Budget = 0;
                                }
                            }
                            if (plan.Budget == 0)
                            {
                                plan.VBudget = "不限";
                            }
                            else
                            {
                                plan.VBudget = plan.Budget.ToString("f2");
                            }
                            // OnlineStatus takes the raw number directly. The enum cast is used
                            // only to get the display data and to decide the error flag, and 可投放
                            // is the only status without an error.
                            plan.OnlineStatus = smCampaign.status.Value;
                            Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Velsalix_Plan status3 = (Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Velsalix_Plan)smCampaign.status.Value;
                            plan.VOnlineStatus = status3.GetAttachBinderData();
                            if (status3 == Privonex.Platform.Domain.Enums.OnlineStatus.EOnlineStatus_Velsalix_Plan.可投放)
                            {
                                plan.OnlineStatusError = false;
                            }
                            else
                            {
                                plan.OnlineStatusError = true;
                            }
                            Privonex.Platform.Domain.Enums.Pause.EPause_Velsalix pause3 = Privonex.Platform.Domain.Enums.Pause.EPause_Velsalix.启用;
                            // Only an explicit pause == true changes the default 启用; no else
                            // branch is needed because the default already covers every other
                            // value.
                            if (smCampaign.pause == true)
                            {
                                pause3 = Privonex.Platform.Domain.Enums.Pause.EPause_Velsalix.暂停;
                            }
                            plan.Pause = (int)pause3;
                            plan.VPause = pause3.GetAttachBinderData();
                            if (pause3 == Privonex.Platform.Domain.Enums.Pause.EPause_Velsalix.启用)
                            {
                                plan.PauseError = false;
                            }
                            else
                            {
                                plan.PauseError = true;
                            }
                            // Velsalix schedules go through ConvertVelsalixSchedule, where a
                            // non-empty list marks the listed hours as 1.
                            plan.Schedule = ConvertVelsalixSchedule(smCampaign.schedule);
                            plan.Region = Pro.Common.MyJson.SerializeObject(smCampaign.regionTarget);
                            plan.Negative = Pro.Common.MyJson.SerializeObject(smCampaign.negativeWords);
                            plan.ExactNegative = Pro.Common.MyJson.SerializeObject(smCampaign.exactNegativeWords);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Callers such as GetBaiduPlans therefore
                // still add a plan that was only partly filled.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7042), ex);
            }
        }
        /// <summary>
        /// One cache per platform, because the same key text converts differently: Baidu clears the
        /// listed hours, while Sogou and Velsalix set them. The caches are process-wide and
        /// thread-safe for single reads and writes.
        /// </summary>
        private static ConcurrentDictionary<string, string> baiduScheduleCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Entries are added by the conversion methods and never removed in this class, so each
        /// cache holds one string for every distinct schedule JSON seen during the life of the
        /// process.
        /// </summary>
        private static ConcurrentDictionary<string, string> velsalixScheduleCache = new ConcurrentDictionary<string, string>();
        private static ConcurrentDictionary<string, string> sogouScheduleCache = new ConcurrentDictionary<string, string>();
        ///<summary>
        ///获取某账户在某平台的所有计划信息
        ///</summary>
        internal static bool GetAccountPlans(Privonex.MainSDK.V2.MyModels.User.ResAccList account, List<long> planIds, out List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans)
        {
            // plans starts as null, so the default branch and any exception thrown before
            // dispatch, such as from a null account, return false with null.
            plans = null;
            try
            {
                // Dispatch uses the account's own Plat. Each per-platform method returns true even
                // when the account has no campaigns, and in that case plans stays null, so callers
                // must handle null on success.
                switch (account.Plat)
                {
                    case Jw.Common.EPlatform.Baidu:
                        {
                            if (!GetBaiduPlans(account, planIds, out plans))
                            {
                                return false;
                            }
                            return true;
                        }
                    case Jw.Common.EPlatform.QH360:
                        {
                            if (!GetQihooPlans(account, planIds, out plans))
                            {
                                return false;
                            }
                            return true;
                        }
                    case Jw.Common.EPlatform.Sogou:
                        {
                            if (!GetSogouPlans(account, planIds, out plans))
                            {
                                return false;
                            }
                            return true;
                        }
                    case Jw.Common.EPlatform.Velsalix:
                        {
                            if (!GetVelsalixPlans(account, planIds, out plans))
                            {
                                return false;
                            }
                            return true;
                        }
                    // Platforms without a fetch method here report failure.
                    default:
                        {
                            return false;
                        }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7070), ex);
                return false;
            }
        }
        ///<summary>
        ///获取某账户在某平台的所有计划信息
        ///</summary>
        internal static bool GetPlansByAccountId(Jw.Common.EPlatform platform, long accountId, List<long> planIds, out List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans)
        {
            plans = null;
            try
            {
                // No account can be found while the account manager holds none, so this returns
                // false early.
                if (Privonex.Platform.Client.Manager.Acc.ResAccManager.IsEmpty())
                {
                    return false;
                }
                // The lookup uses both the id and the requested platform. GetAccountPlans then
                // dispatches on the Plat of the account that was found.
                Privonex.MainSDK.V2.MyModels.User.ResAccList accountInfo = Privonex.Platform.Client.Manager.Acc.ResAccManager.FindAccount(accountId, platform);
                if (accountInfo == null)
                {
                    return false;
                }
                // The result and plans come straight from GetAccountPlans, including its null
                // plans for an account with no campaigns.
                return GetAccountPlans(accountInfo, planIds, out plans);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7070), ex);
                return false;
            }
        }
        ///<summary>
        ///获取360账户下的所有计划
        ///</summary>
        internal static bool GetQihooCampaigns(Privonex.MainSDK.V2.MyModels.User.ResAccList account, out List<Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem> campaigns)
        {
            campaigns = null;
            try
            {
                // A missing account, or one for another platform, is rejected. The error is logged
                // only when Debug_Log is on; otherwise the false return is silent.
                if (account == null || account.Plat != Jw.Common.EPlatform.QH360)
                {
                    if (Privonex.Platform.Client.Manager.RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7094));
                    }
                    return false;
                }
                // chceckAccount must pass before any request is made, and its failure is not
                // logged here.
                if (!AccountValidator.AccountAuthorizer.chceckAccount(account))
                {
                    return false;
                }
                // One auth header serves both the id-list call and every batch lookup below.
                Privonex.zenriria.Common.APIAuthHeader apiAuth = Authentication.AuthHeaderFactory.CreateQh360Header(account);
                List<long> list = new List<long>();
                // Listing 360 campaigns takes two steps: first the ids of all campaigns, then
                // their details by id.
                var result = new Privonex.zenriria.Api.AccountService(apiAuth).getCampaignIdList();
                if (result.status != Privonex.zenriria.Common.ResultStatus.Success)
                {
                    return false;
                }
                // An account with no campaigns counts as success, with campaigns left null rather
                // than set to an empty list.
                if (result.body == null || result.body.campaignIdList == null || result.body.campaignIdList.Count == 0)
                {
                    return true;
                }
                list.AddRange(result.body.campaignIdList);
                if (list == null || list.Count == 0)
                {
                    return true;
                }
                // The ids are split by ListSplitHelper with a count of 100, and each resulting
                // batch is fetched with its own getInfoByIdList call.
                List<List<long>> md = Privonex.Platform.Domain.Common.ListSplitHelper<long>.SplitByCount(list, 100);
                List<Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem> found = new List<Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem>();
                foreach (List<long> ids in md)
                {
                    // A failed batch aborts the whole fetch with false and campaigns null,
                    // throwing away the batches already collected. A successful batch with no body
                    // or list adds nothing.
                    var result2 = new Privonex.zenriria.Api.CampaignService(apiAuth).getInfoByIdList(ids);
                    if (result2.status == Privonex.zenriria.Common.ResultStatus.Success)
                    {
                        if (result2.body != null && result2.body.campaignList != null)
                        {
                            found.AddRange(result2.body.campaignList);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // campaigns is assigned only after every batch has succeeded.
                campaigns = found;
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7180), ex);
                return false;
            }
        }
        ///<summary>
        ///获取某360账户下的所有计划信息（不查设备）
        ///</summary>
        internal static bool GetQihooPlans(Privonex.MainSDK.V2.MyModels.User.ResAccList account, List<long> planIds, out List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans)
        {
            plans = null;
            try
            {
                List<Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem> campaigns;
                // A failed fetch returns false. A successful fetch with no campaigns returns true
                // with plans still null.
                if (GetQihooCampaigns(account, out campaigns))
                {
                    if (campaigns != null && campaigns.Count > 0)
                    {
                        bool filter = false;
                        Dictionary<long, long> wanted = new Dictionary<long, long>();
                        // A null or empty planIds means no filtering. Otherwise the dictionary
                        // acts as a set of wanted ids, so duplicates collapse. For planIds [5, 7]
                        // and campaigns 5 and 6, only campaign 5 becomes a plan, and 7 is simply
                        // absent.
                        if (planIds != null && planIds.Count > 0)
                        {
                            filter = true;
                            foreach (long id in planIds)
                            {
                                wanted[id] = id;
                            }
                        }
                        // plans is assigned before the loop, so an exception inside the loop
                        // leaves the caller with a partly built list alongside a false return.
                        plans = new List<Privonex.Platform.Domain.Models.Controls.MPlanBase>();
                        foreach (Privonex.zenriria.Model.MCampaignInfo.campaignGetInfoByIdListItem item in campaigns)
                        {
                            if (!filter || wanted.ContainsKey(item.id))
                            {
                                Privonex.Platform.Domain.Models.Controls.MPlanBase plan = new Privonex.Platform.Domain.Models.Controls.MPlanBase();
                                plan.AccID = account.Aid;
                                plan.AccName = account.AName;
                                plan.Platform = account.Plat;
                                // Platform info is looked up for each plan. When the config has no
                                // entry, PlatformLogo is left unset.
                                Privonex.Platform.Domain.Models.MPlatformInfo platInfo = Privonex.Platform.Client.Common.Config.PlatformItemConfig.GetPlatformInfo(account.Plat);
                                if (platInfo != null)
                                {
                                    plan.PlatformLogo = platInfo.Logo_32;
                                }
                                // FillPlan swallows its own errors, so the plan is added even if
                                // filling stopped partway.
                                FillPlan(plan, item);
                                plans.Add(plan);
                                // Each plan produced is also registered in the app-wide PlanCache,
                                // in the same order as it is added to plans.
                                global::App.PlanCaching.PlanCache.AddPlan(plan);
                            }
                        }
                    }
                    // True here covers three outcomes: a filled list, an empty list when the
                    // filter matched nothing, and null when there were no campaigns.
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7180), ex);
                return false;
            }
        }
        ///<summary>
        ///获取神马账户下的所有计划
        ///</summary>
        internal static bool GetVelsalixCampaigns(Privonex.MainSDK.V2.MyModels.User.ResAccList account, out List<Privonex.shenmaapi.Model.CampaignType> campaigns)
        {
            campaigns = null;
            try
            {
                // A missing account or one for another platform is rejected, with logging only
                // under Debug_Log.
                if (account == null || account.Plat != Jw.Common.EPlatform.Velsalix)
                {
                    if (Privonex.Platform.Client.Manager.RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7214));
                    }
                    return false;
                }
                // The account must pass chceckAccount before the Velsalix service is created.
                if (!AccountValidator.AccountAuthorizer.chceckAccount(account))
                {
                    return false;
                }
                Privonex.shenmaapi.Api.CampaignService api = new Privonex.shenmaapi.Api.CampaignService(Authentication.AuthHeaderFactory.CreateVelsalixHeader(account));
                // All campaigns are fetched in one call, and filtering by id happens in
                // GetVelsalixPlans.
                var rz = api.getAllCampaign();
                // Success with a missing body or list yields true with campaigns null.
                if (rz.status == Privonex.shenmaapi.ResultStatus.Success)
                {
                    if (rz.body != null && rz.body.campaignTypes != null)
                    {
                        campaigns = rz.body.campaignTypes;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7296), ex);
                return false;
            }
        }
        ///<summary>
        ///获取某神马账户下的所有计划信息（不查设备）
        ///</summary>
        internal static bool GetVelsalixPlans(Privonex.MainSDK.V2.MyModels.User.ResAccList account, List<long> planIds, out List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans)
        {
            plans = null;
            try
            {
                List<Privonex.shenmaapi.Model.CampaignType> campaigns;
                // Failure of the fetch is passed on as false; success with no campaigns returns
                // true with plans null.
                if (GetVelsalixCampaigns(account, out campaigns))
                {
                    if (campaigns != null && campaigns.Count > 0)
                    {
                        // planIds null or empty disables the filter; otherwise the ids are held in
                        // a dictionary used as a set.
                        bool filter = false;
                        Dictionary<long, long> wanted = new Dictionary<long, long>();
                        if (planIds != null && planIds.Count > 0)
                        {
                            filter = true;
                            foreach (long id in planIds)
                            {
                                wanted[id] = id;
                            }
                        }
                        // As in GetQihooPlans, plans is assigned before the loop, so an exception
                        // during it leaves a partial list behind a false return.
                        plans = new List<Privonex.Platform.Domain.Models.Controls.MPlanBase>();
                        foreach (Privonex.shenmaapi.Model.CampaignType item in campaigns)
                        {
                            // campaignId.Value is read here only when filtering, so a missing id
                            // throws and aborts the whole loop. Without a filter, FillPlan hits
                            // the same .Value, logs it, and the partly filled plan is still added.
                            if (filter)
                            {
                                if (!wanted.ContainsKey(item.campaignId.Value))
                                {
                                    continue;
                                }
                            }
                            Privonex.Platform.Domain.Models.Controls.MPlanBase plan = new Privonex.Platform.Domain.Models.Controls.MPlanBase();
                            plan.AccID = account.Aid;
                            plan.AccName = account.AName;
                            plan.Platform = account.Plat;
                            Privonex.Platform.Domain.Models.MPlatformInfo platInfo = Privonex.Platform.Client.Common.Config.PlatformItemConfig.GetPlatformInfo(account.Plat);
                            if (platInfo != null)
                            {
                                plan.PlatformLogo = platInfo.Logo_32;
                            }
                            FillPlan(plan, item);
                            plans.Add(plan);
                            // Each plan is also placed in the app-wide PlanCache.
                            global::App.PlanCaching.PlanCache.AddPlan(plan);
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7296), ex);
                return false;
            }
        }
        ///<summary>
        ///获取百度账户下的所有计划
        ///</summary>
        internal static bool GetBaiduCampaigns(Privonex.MainSDK.V2.MyModels.User.ResAccList account, out List<Privonex.baiduapi.Model.CampaignType> campaigns)
        {
            campaigns = null;
            try
            {
                // A missing account or one for another platform is rejected, with logging only
                // under Debug_Log.
                if (account == null || account.Plat != Jw.Common.EPlatform.Baidu)
                {
                    if (Privonex.Platform.Client.Manager.RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7326));
                    }
                    return false;
                }
                if (!AccountValidator.AccountAuthorizer.chceckAccount(account))
                {
                    return false;
                }
                Privonex.baiduapi.CampaignService api = new Privonex.baiduapi.CampaignService(Authentication.AuthHeaderFactory.CreateBaiduHeader(account));
                var rz = api.getCampaign(null, new Privonex.baiduapi.Model.ECampaignField[0]);
                if (rz.status == Privonex.baiduapi.ResultStatus.Success)
                {
                    // An empty data list is treated like a missing one: the result is true with
                    // campaigns null.
                    if (rz.body != null && rz.body.data != null && rz.body.data.Count > 0)
                    {
                        campaigns = rz.body.data;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7406), ex);
                return false;
            }
        }
        ///<summary>
        ///获取某百度账户下的所有计划信息（不查设备）
        ///</summary>
        internal static bool GetBaiduPlans(Privonex.MainSDK.V2.MyModels.User.ResAccList account, List<long> planIds, out List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans)
        {
            plans = null;
            try
            {
                List<Privonex.baiduapi.Model.CampaignType> campaigns;
                // A fetch failure returns false; an account with no campaigns returns true with
                // plans null.
                if (GetBaiduCampaigns(account, out campaigns))
                {
                    if (campaigns != null && campaigns.Count > 0)
                    {
                        bool filter = false;
                        Dictionary<long, long> wanted = new Dictionary<long, long>();
                        if (planIds != null && planIds.Count > 0)
                        {
                            filter = true;
                            foreach (long id in planIds)
                            {
                                wanted[id] = id;
                            }
                        }
                        plans = new List<Privonex.Platform.Domain.Models.Controls.MPlanBase>();
                        foreach (Privonex.baiduapi.Model.CampaignType item in campaigns)
                        {
                            // item.campaignId is a plain long used directly as a dictionary key,
                            // so this filter cannot throw for a missing id the way the Velsalix
                            // and Sogou filters can.
                            if (!filter || wanted.ContainsKey(item.campaignId))
                            {
                                Privonex.Platform.Domain.Models.Controls.MPlanBase plan = new Privonex.Platform.Domain.Models.Controls.MPlanBase();
                                plan.AccID = account.Aid;
                                plan.AccName = account.AName;
                                plan.Platform = account.Plat;
                                Privonex.Platform.Domain.Models.MPlatformInfo platInfo = Privonex.Platform.Client.Common.Config.PlatformItemConfig.GetPlatformInfo(account.Plat);
                                if (platInfo != null)
                                {
                                    plan.PlatformLogo = platInfo.Logo_32;
                                }
                                // FillPlan handles its own errors, so a plan that fails partway is
                                // still added and cached.
                                FillPlan(plan, item);
                                plans.Add(plan);
                                global::App.PlanCaching.PlanCache.AddPlan(plan);
                            }
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7406), ex);
                return false;
            }
        }
        ///<summary>
        ///获取搜狗账户下的所有计划
        ///</summary>
        internal static bool GetSogouCampaigns(Privonex.MainSDK.V2.MyModels.User.ResAccList account, out List<Privonex.sogouapi.Model.cpcPlanType> campaigns)
        {
            campaigns = null;
            try
            {
                // A missing account or one for another platform is rejected, with logging only
                // under Debug_Log.
                if (account == null || account.Plat != Jw.Common.EPlatform.Sogou)
                {
                    if (Privonex.Platform.Client.Manager.RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7434));
                    }
                    return false;
                }
                if (!AccountValidator.AccountAuthorizer.chceckAccount(account))
                {
                    return false;
                }
                // Unlike the other platforms, the Sogou header is built directly from the
                // account's Aid, LName and LPwd rather than through AuthHeaderFactory.
                Privonex.sogouapi.Api.CpcPlanService api = new Privonex.sogouapi.Api.CpcPlanService(new Privonex.sogouapi.ApiHeader(account.Aid, account.LName, account.LPwd));
                var rz = api.getAllCpcPlan();
                if (rz.status == Privonex.sogouapi.MyEnum.ResultStatus.Success)
                {
                    // cpcPlanTypes is passed through as it is and may be null or empty;
                    // GetSogouPlans treats both as having no campaigns.
                    if (rz.body != null)
                    {
                        campaigns = rz.body.cpcPlanTypes;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7514), ex);
                return false;
            }
        }
        ///<summary>
        ///获取某搜狗账户下的所有计划信息（不查设备）
        ///</summary>
        internal static bool GetSogouPlans(Privonex.MainSDK.V2.MyModels.User.ResAccList account, List<long> planIds, out List<Privonex.Platform.Domain.Models.Controls.MPlanBase> plans)
        {
            plans = null;
            try
            {
                List<Privonex.sogouapi.Model.cpcPlanType> campaigns;
                // A fetch failure returns false; an account with no campaigns returns true with
                // plans null.
                if (GetSogouCampaigns(account, out campaigns))
                {
                    if (campaigns != null && campaigns.Count > 0)
                    {
                        bool filter = false;
                        Dictionary<long, long> wanted = new Dictionary<long, long>();
                        if (planIds != null && planIds.Count > 0)
                        {
                            filter = true;
                            foreach (long id in planIds)
                            {
                                wanted[id] = id;
                            }
                        }
                        plans = new List<Privonex.Platform.Domain.Models.Controls.MPlanBase>();
                        foreach (Privonex.sogouapi.Model.cpcPlanType item in campaigns)
                        {
                            if (filter)
                            {
                                // cpcPlanId.Value is read only when filtering, so a missing id
                                // throws here and aborts the loop with a partial plans list and a
                                // false return.
                                if (!wanted.ContainsKey(item.cpcPlanId.Value))
                                {
                                    continue;
                                }
                            }
                            Privonex.Platform.Domain.Models.Controls.MPlanBase plan = new Privonex.Platform.Domain.Models.Controls.MPlanBase();
                            plan.AccID = account.Aid;
                            plan.AccName = account.AName;
                            plan.Platform = account.Plat;
                            Privonex.Platform.Domain.Models.MPlatformInfo platInfo = Privonex.Platform.Client.Common.Config.PlatformItemConfig.GetPlatformInfo(account.Plat);
                            if (platInfo != null)
                            {
                                plan.PlatformLogo = platInfo.Logo_32;
                            }
                            // FillPlan reads cpcPlanId.Value again, so without a filter a missing
                            // id is logged there and the plan is added with only the account
                            // fields set.
                            FillPlan(plan, item);
                            plans.Add(plan);
                            global::App.PlanCaching.PlanCache.AddPlan(plan);
                        }
                    }
                    // True here also covers a filter that matched nothing, in which case plans is
                    // an empty list rather than null.
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorCodes.StringTable.GdC2MgqeflI(7514), ex);
                return false;
            }
        }
    }
}
