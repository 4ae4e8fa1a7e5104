/*
 * Wraps three SDK PerService calls (list, add and delete promotion plans) in static methods that
 * return bool and pass back a user-facing message through an out string. Each method builds a
 * request with UId 0, sends it synchronously and maps the response status. Succ returns true.
 * Error sets the retry message and logs the serialized response. Any other status formats the
 * head's s field into a localized message and logs head.des. Exceptions are logged and turned into
 * false, keeping the default message set on entry.
 */
namespace App.PlanServices {

    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    internal class PlanPerGateway : JDMcRdsAnCqHglVOtN.mVc6HBVEaU3bqqweXw {

            /// <summary>
            /// plans is non-null only when the method returns true. Every false path leaves it
            /// null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool ListPlans(out List<Privonex.MainSDK.V2.MyModels.Per.PlanPerItemRsp> plans, out string error) {

                plans = null;
                // error is set before the try so every false path, including the catch, carries a
                // message. Success returns without clearing it, so error is meaningful only when
                // the result is false.
                error = Logging.AppLogger.Lang.TipPerPlanLoadError;
                
                try
                {
                    // The request uses only fixed values, so every call sends the same query
                    // regardless of caller.
                    Privonex.MainSDK.V2.MyModels.Per.PlanPerListReq req = new Privonex.MainSDK.V2.MyModels.Per.PlanPerListReq
                    {
                        UId = 0,
                        Platform = (Jw.Common.EPlatform)(-1)
                    };
                    var rsp = new Privonex.MainSDK.V2.Api.PerService().PlanPerList(req);
                    if (rsp.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Succ)
                    {
                        // The response body is handed out as the same list reference, without
                        // filtering.
                        plans = rsp.body;
                        return true;
                    }
                    else if (rsp.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Error)
                    {
                        error = Logging.AppLogger.Lang.TipRequestExceptionRetry;
                        // Serializes the whole response, head and body, so the log shows exactly
                        // what came back.
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取推广计划列表响应异常 :{Pro.Common.MyJson.SerializeObject(rsp)}");
                    }
                    else
                    {
                        // head.s fills the template's placeholder. If rsp.head is null, the read
                        // throws before error is reassigned, so the catch returns false with the
                        // default message.
                        error = string.Format(Logging.AppLogger.Lang.TipPerPlanLoadError1, rsp.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取推广计划列表请求返回失败 :{rsp.head.des}");
                    }

                    return false;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取推广计划列表 异常 :", ex);
                    return false;
                }
            }

            /// <summary>
            /// Sends all planIds for one platform and account in a single request. true means only
            /// that the service reported Succ.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool AddPlans(Jw.Common.EPlatform platform, long accountId, List<long> planIds, out string error)
            {

                error = Logging.AppLogger.Lang.TipPerPlanAddError;
                try
                {
                    Privonex.MainSDK.V2.MyModels.Per.PlanPerAddReq req = new Privonex.MainSDK.V2.MyModels.Per.PlanPerAddReq
                    {
                        UId = 0,
                        Platform = platform,
                        AccId = accountId,
                        PlanIds = planIds
                    };

                    var rsp = new Privonex.MainSDK.V2.Api.PerService().PlanPerAdd(req);
                    // Status mapping is the same as in ListPlans: Succ, Error, then everything
                    // else.
                    if(rsp.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Succ)
                    {
                        return true;
                    }
                    else if (rsp.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Error)
                    {
                        error = Logging.AppLogger.Lang.TipRequestExceptionRetry;
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"推广计划加入个人 响应异常 :{Pro.Common.MyJson.SerializeObject(rsp)}");
                    }
                    else
                    {
                        error = string.Format(Logging.AppLogger.Lang.TipPerPlanAddError1, rsp.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"推广计划加入个人 请求失败 :{rsp.head.des}");
                    }

                    return false;
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("推广计划加入个人 异常 :", ex);
                    return false;
                }
            }

            /// <summary>
            /// Mirrors AddPlans but calls PlanPerDel and starts from the delete error message.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool DeletePlans(Jw.Common.EPlatform platform, long accountId, List<long> planIds, out string error)
            {
                error = Logging.AppLogger.Lang.TipPerPlanDelError;
                try
                {
                    Privonex.MainSDK.V2.MyModels.Per.PlanPerDelReq req = new Privonex.MainSDK.V2.MyModels.Per.PlanPerDelReq
                    {
                        UId = 0,
                        Platform = platform,
                        AccId = accountId,
                        PlanIds = planIds
                    };

                    var rsp = new Privonex.MainSDK.V2.Api.PerService().PlanPerDel(req);
                    if (rsp.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Succ)
                    {
                        return true;
                    }
                    else if (rsp.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Error)
                    {
                        error = Logging.AppLogger.Lang.TipRequestExceptionRetry;
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"推广计划从个人移除 响应异常 :{Pro.Common.MyJson.SerializeObject(rsp)}");
                    }
                    else
                    {
                        error = string.Format(Logging.AppLogger.Lang.TipPerPlanAddError1, rsp.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"推广计划从个人移除 请求失败 :{rsp.head.des}");
                    }

                    return false;
                }
                catch (Exception ex)
                {
                    // Failures while sending the request and failures while reading the response
                    // both end here.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("推广计划从个人移除 异常 :", ex);
                    return false;
                }
            }
    }
}
