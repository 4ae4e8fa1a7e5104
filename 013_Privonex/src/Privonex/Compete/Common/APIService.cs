/*
 * Asks one shared UserService for product permissions. GetPermissions returns the raw result and
 * parses the first entry's Details into a ToolCompeteDetails. GetVipInfo checks the Compete
 * product and gives a bool plus a message for the user. Both methods log exceptions and report
 * failure instead of throwing.
 */
using System;
using System.Collections.Generic;
using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common.Log;

namespace Privonex.Compete.Common
{
    public class APIService
    {
        private static UserService userService = new UserService();

        public static Result<List<ResPers>> GetPermissions(EProduct eProductType, out ToolCompeteDetails mBidPermission)
        {
            mBidPermission = null;
            // Starts as WebFailure, so a throw from the service call itself still returns a
            // failure status.
            Result<List<ResPers>> result = new Result<List<ResPers>>()
            {
                status = Privonex.MainSDK.V2.MyEnums.ResutStatus.WebFailure,
                

            };

            try
            {
                GetPers queryModel = new GetPers { Proids = new EProduct[] { eProductType } };
                result = userService.GetPermissions(queryModel);
                // An empty body throws here. The catch then returns the service's result as
                // received, and mBidPermission stays null.
                var permissionData = result.body[0];
                mBidPermission = MyJson.Deserialize<ToolCompeteDetails>(permissionData.Details.ToString());
                   
                return result;

            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("GetPermissions", ex);
                return result;
            }
        }

        public static bool GetVipInfo(out ResPers oVipInfo, out string oError)
        {
            oVipInfo = null;
            oError = "查看权限过程中出现异常情况！";

            try
            {
                var querymodel = new GetPers()
                {
                    Proids = new EProduct[] { EProduct.Compete }
                };
                var ret = userService.GetPermissions(querymodel);
                // Success alone is not enough: a null or empty body also falls through to the
                // generic error branch.
                if (ret.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success && ret.body != null && ret.body.Count > 0)
                {
                    oVipInfo = ret.body[0];
                    return true;
                }
                else if (ret.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth)
                {
                    oError = "请先登录！";
                    return false; //Unauth
                }
                else
                {
                    // The message for the user uses head.s, while the log records head.des.
                    oError = string.Format("查看权限过程中出现异常情况！{0}", ret.head.s);
                    ApplicationLogging.LogProvider.Log.Print.Error("查看权限过程中服务器返回的异常信息：" + ret.head.des);
                }
            }
            catch (Exception ex)
            {
                ApplicationLogging.LogProvider.Log.Print.Error("查看权限过程中服务器触发的异常", ex);
            }
            return false;
        }
    }
}
