/*
 * Wraps the PerService calls that list, add and delete plans. Each method sends a request with UId
 * 0 and reports success as true. On failure it returns false with a reason string and writes the
 * details to the client log. The reason is a fixed text for a server error and otherwise carries
 * the response's head.s code. A caught exception returns false with an empty reason.
 */
using System;
using System.Collections.Generic;
using Diagnostics;
using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Per;

namespace PlanPerServices
{
    /// <summary>
    /// 人群包管理器
    /// </summary>
    internal class PlanPerService : IPlanPerService
    {
        /// <summary>
        /// 获取推广计划
        /// </summary>
        /// <param name="b"></param>
        /// <param name="reasource"></param>
        /// <returns></returns>
        internal static bool GetPlanPerList(out List<PlanPerItemRsp> b, out string reasource)
        {
            // Both outputs are set first, so every return path leaves them defined: b is null and
            // the reason empty unless a branch below sets them.
            b = null;
            reasource = "";
            try
            {
                // Platform is 全部 rather than a single platform; a null response or null head makes
                // the member access below throw, and the catch handles it.
                var res = new PerService().PlanPerList(new PlanPerListReq()
                    { UId = 0, Platform = EPlatform.全部 });
                if (res.status == ResutStatus.成功)
                {
                    // On success b is the response body as given, which may itself be null or
                    // empty.
                    b = res.body;

                    return true;
                }

                if (res.status == ResutStatus.服务器错误)
                {
                    reasource = "服务器错误";
                    // A server error logs the whole response as JSON; other failures log only
                    // head.des and put head.s into the reason.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取人群包异常:" + MyJson.SerializeObject(res, ""));
                }
                else
                {
                    reasource = string.Format("获取人群包失败({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】ListPlanPer异常:" + res.head.des);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】ListPlanPer 异常:", ex);
            }

            // Reached after every failure; after a caught exception the reason stays empty.
            return false;
        }


        internal static bool AddPlanPer(EPlatform plat, long accid, List<long> PlanIds, out string reasource)
        {
            reasource = "";
            try
            {
                // The plan ids are forwarded as given for the chosen platform and account; nothing
                // here checks for null or an empty list.
                var res = new PerService().PlanPerAdd(new PlanPerAddReq()
                    { UId = 0, Platform = plat, AccId = accid, PlanIds = PlanIds });
                if (res.status == ResutStatus.成功)
                {
                    return true;
                }

                if (res.status == ResutStatus.服务器错误)
                {
                    reasource = "服务器错误";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取人群包异常:" + MyJson.SerializeObject(res, ""));
                }
                else
                {
                    reasource = string.Format("保存账户人群包失败({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】AccPlanPerAdd异常:" + res.head.des);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】AccPlanPerAdd 异常:", ex);
            }

            return false;
        }

        internal static bool DeletePlanPer(EPlatform plat, long accid, List<long> PlanIds, out string reasource)
        {
            reasource = "";
            try
            {
                // Same request shape and error handling as AddPlanPer, sent to PlanPerDel.
                var res = new PerService().PlanPerDel(new PlanPerDelReq()
                    { UId = 0, Platform = plat, AccId = accid, PlanIds = PlanIds });
                if (res.status == ResutStatus.成功)
                {
                    return true;
                }

                if (res.status == ResutStatus.服务器错误)
                {
                    reasource = "服务器错误";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取关闭人群包异常:" + MyJson.SerializeObject(res, ""));
                }
                else
                {
                    reasource = string.Format("保存账户人群包失败({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】AccPlanPerDel异常:" + res.head.des);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】AccPlanPerDel 异常:", ex);
            }

            return false;
        }
    }
}
