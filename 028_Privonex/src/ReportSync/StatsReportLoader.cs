/*
 * Fetches per-day statistics rows for an account or its plans from StateService.StatsList, then
 * merges them into report models by matching a numeric key. The Try loaders check account access,
 * build a Req_List and call the service, then stamp each returned row with the account name and
 * the requested device type. The Apply methods index those rows by a key from BuildAccountKey or
 * BuildPlanKey, then set or clear each model's convert values and recompute it. Rows from a loader
 * should go to the Apply method of the same level, since both sides must build their keys from the
 * same fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Runtime.CompilerServices;

using System.Windows.Media.Animation;
using System.Windows.Media.Effects;


using Pro.Common;

using Privonex.MainSDK.V2.MyEnums;

using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Privonex.TrackingReportSDK.Service;
using Privonex.TrackingReportSDK.Service.Impl;
using Privonex.TrackingReportSDK.Model.Request;
using Privonex.TrackingReportSDK.Model.Response;
using Privonex.MainSDK.V2.MyModels.User;
using MAccReportData = Privonex.Platform.Domain.Models.Report.MReportData;
namespace ReportSync
{
    /// <summary>
    /// Stateless helper: every member is static and each call creates its own StateService.
    /// </summary>
    class StatsReportLoader
    {
        #region 数据统计 

        #region 查询
        /// <summary>
        /// 获取账户统计数据
        /// </summary>
        /// <param name="dt1">开始日期</param>
        /// <param name="dt2">截止日期</param>
        /// <param name="acc">账户</param>
        /// <param name="mEReportDeviceType">设备类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryLoadAccountStats(long umainid, long uid, ResAccList acc, DateTime dt1, DateTime dt2, EReportDeviceType mEReportDeviceType, bool bCheckAccRight, out List<ResListItem> lstItem)
        {
            // The out list stays null on every false return, so callers should test the result
            // before using it.
            lstItem = null;

            try
            {

                // The access check runs only when bCheckAccRight is true; when it is false the
                // request is sent without any check.
                if (bCheckAccRight && !AccountAccessGuard.HasAccess(umainid, uid, acc.Plat, acc.Aid))
                {
                    return false;
                }

                StateService serApi = new StateService();
                Req_List cPara = new Req_List();
                cPara.accountId = acc.Aid;
                cPara.bdate = dt1.ToString(LocalizedStrings.GetString(30774));
                cPara.dtype = (int)mEReportDeviceType;
                cPara.edate = dt2.ToString(LocalizedStrings.GetString(30774));
                cPara.plat = (int)acc.Plat;
                // The account level sends 0 for statrange and targettype, where the plan loader
                // sends 1 for both; timetype is 1 in both.
                cPara.statrange = 0;
                cPara.targettype = 0;
                cPara.timetype = 1;
                cPara.uid = uid;
                cPara.umainid = umainid;

                var tAPIResult = serApi.StatsList(umainid, uid, cPara);
                // Any status other than 200 counts as failure, and lstItem is still null at that
                // point.
                if ((int)tAPIResult.status != 200)
                {
                    return false;
                }

                lstItem = tAPIResult.body;
                // A 200 response with a null or empty body still returns true, so true does not
                // guarantee any rows.
                if (lstItem != null && lstItem.Count > 0)
                {
                    foreach (var x in lstItem)
                    {
                        x.account = acc.AName;
                        // Stamping dtype with the requested device type gives each row the
                        // non-null dtype that ApplyAccountConvertValues reads with .Value to build
                        // its key.
                        x.dtype = (int)mEReportDeviceType;
                    }
                }
                

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the service call, is logged and reported as
                // false rather than rethrown.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LocalizedStrings.GetString(136872), ex);
                return false;
            }
        }

        /// <summary>
        /// 获取计划统计数据
        /// </summary>
        /// <param name="dt1">开始日期</param>
        /// <param name="dt2">截止日期</param>
        /// <param name="acc">账户</param>
        /// <param name="mEReportDeviceType">设备类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryLoadPlanStats(long umainid, long uid, ResAccList acc, List<MPlanBase> lstPlanID, DateTime dt1, DateTime dt2, EReportDeviceType mEReportDeviceType, out List<ResListItem> lstItem)
        {
            lstItem = null;

            try
            {
               
                // Unlike in the account loader, this access check is unconditional.
                if (!AccountAccessGuard.HasAccess(umainid, uid, acc.Plat, acc.Aid))
                {
                    return false;
                }


                StateService serApi = new StateService();
                Req_List cPara = new Req_List();
                cPara.accountId = acc.Aid;
                cPara.bdate = dt1.ToString(LocalizedStrings.GetString(30774));
                cPara.dtype = (int)mEReportDeviceType;
                cPara.edate = dt2.ToString(LocalizedStrings.GetString(30774));

                if(lstPlanID !=null && lstPlanID.Count>0)
                {
                    // Distinct removes repeated plan IDs, so plans 5, 5 and 9 send [5, 9]; a null
                    // or empty list leaves ids unset on the request.
                    cPara.ids = lstPlanID.Select(c => c.PlanID).Distinct().ToList();
                }
               
                cPara.plat = (int)acc.Plat;
                cPara.statrange = 1;
                cPara.targettype = 1;
                cPara.timetype = 1;
                cPara.uid = uid;
                cPara.umainid = umainid;

                var tAPIResult = serApi.StatsList(umainid, uid, cPara);
                if ((int)tAPIResult.status != 200)
                {
                    return false;
                }
                lstItem = tAPIResult.body;
                if (lstItem != null && lstItem.Count > 0)
                {
                    foreach (var x in lstItem)
                    {
                        x.account = acc.AName;
                        x.dtype = (int)mEReportDeviceType;
                    }
                }
               

                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LocalizedStrings.GetString(136896), ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyAccountConvertValues(long umainid, long uid, List<MAccReportData> accDate, List<ResListItem> lstItem)
        {
            try
            {
                // With no models there is nothing to update, so no lookup is built and
                // ComputeValue does not run.
                if (accDate == null || accDate.Count == 0)
                {
                    return;
                }

                // Each row of lstItem is keyed once; when two rows share a key the later one is
                // kept, because the indexer overwrites.
                Dictionary<decimal, ResListItem> dicValue = new Dictionary<decimal, ResListItem>();
                if (lstItem != null && lstItem.Count() > 0)
                {
                    foreach (ResListItem x in lstItem)
                    {
                        // Rows must carry a dtype value; a null throws into the catch below before
                        // any model is updated.
                        decimal key = BuildAccountKey((int)x.plat, (long)x.accountId, x.dtype.Value, MyConvert.ToDateTime(x.cdate, ""));
                        dicValue[key] = x;
                    }
                }

                foreach (MAccReportData modItem in accDate)
                {
                    decimal key = BuildAccountKey((int)modItem.Pt, modItem.Aid, (int)modItem.Dev, modItem.Dt.Date);
                    // Models for accounts the user cannot access have their convert values
                    // cleared, even when a matching row exists.
                    if (!AccountAccessGuard.HasAccess(umainid, uid, modItem.Pt, modItem.Aid))
                    {
                        modItem.ClearConvertValue();
                    }
                    else
                    {
                        ResListItem tValue;
                        if (dicValue.TryGetValue(key, out tValue))
                        {
                            modItem.SetConvertValue(tValue);
                        }
                        else
                        {
                            // A model with no matching row is cleared rather than keeping whatever
                            // convert values it held before.
                            modItem.ClearConvertValue();
                        }
                        
                    }
                    // Recompute runs for every model on every branch, after its convert values
                    // have been set or cleared.
                    modItem.ComputeValue();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; models handled before the failure keep their changes and
                // later models are left untouched.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LocalizedStrings.GetString(136220), ex);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyPlanConvertValues(long umainid, long uid, List<MPlanReportData> planDate, List<ResListItem> lstItem)
        {
            try
            {
                if (planDate == null || planDate.Count == 0)
                {
                    return;
                }

                Dictionary<decimal, ResListItem> dicValue = new Dictionary<decimal, ResListItem>();
                if (lstItem != null && lstItem.Count() > 0)
                {
                    foreach (ResListItem x in lstItem)
                    {
                        // The plan key adds the row's cid, matched against the model's Pid, so
                        // rows for different plans on the same account, device and day stay apart.
                        decimal key = BuildPlanKey((int)x.plat, (long)x.accountId,(long)x.cid, x.dtype.Value, MyConvert.ToDateTime(x.cdate, ""));
                        dicValue[key] = x;
                    }
                }

                foreach (MPlanReportData modItem in planDate)
                {
                    decimal key = BuildPlanKey((int)modItem.Pt, modItem.Aid, modItem.Pid, (int)modItem.Dev, modItem.Dt.Date);
                    if (!AccountAccessGuard.HasAccess(umainid, uid, modItem.Pt, modItem.Aid))
                    {
                        modItem.ClearConvertValue();
                    }
                    else
                    {
                        ResListItem tValue;
                        if (dicValue.TryGetValue(key, out tValue))
                        {
                            modItem.SetConvertValue(tValue);
                        }
                        else
                        {
                            modItem.ClearConvertValue();
                        }

                    }
                    modItem.ComputeValue();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LocalizedStrings.GetString(136296), ex);
            }

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal BuildPlanKey(int plat, long AId, long PId, int type, DateTime dt)
        {
            try
            {
                // The template from resource 46490 is filled with account, device type, platform,
                // the date formatted by resource 38834 and the plan ID, and the result is parsed
                // as a decimal, so the filled template must read as a number.
                return Convert.ToDecimal(string.Format(LocalizedStrings.GetString(46490), AId, type, plat, dt.Date.ToString(LocalizedStrings.GetString(38834)), PId));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LocalizedStrings.GetString(136368), ex);
                // A format or parse failure returns -1; every failing input gets this same key, so
                // such rows and models can match one another.
                return -1;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal BuildAccountKey(int plat, long AId, int type, DateTime dt)
        {
            try
            {
                // Same scheme as BuildPlanKey without the plan ID, using template 38804; only the
                // date part of dt is used, so any times within one day share a key.
                return Convert.ToDecimal(string.Format(LocalizedStrings.GetString(38804), AId, type, plat, dt.Date.ToString(LocalizedStrings.GetString(38834))));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(LocalizedStrings.GetString(136402), ex);
                return -1;
            }
        }

        #endregion
        #endregion
    }
}
