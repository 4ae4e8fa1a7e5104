/*
 * Fetches app recommendations from AppSuggestService and returns a filtered copy of them. A failed
 * service call or any exception returns null, while a successful call with no usable entries
 * returns an empty list.
 */
using System;
using System.Collections.Generic;
using CommonUtils;
using Diagnostics;
using Privonex.MainSDK.V2.MyModels.Mobj;

namespace AppRecommendFilter
{
    internal class AppRecommendProvider
    {
        internal static List<ResAppRecommend> GetRecommendApps(object o)
        {
            try
            {
                List<ResAppRecommend> l;
                string r;
                if (!AppSuggestService.GetAppRecommendSync(out l, out r))
                    return null;
                List<ResAppRecommend> newList = new List<ResAppRecommend>();
                if (l != null && l.Count > 0)
                {
                    foreach (ResAppRecommend rsp in l)
                    {
                        // An entry is kept only if it has an App and CompressUtil.Decompress
                        // returns true for its _objid; the null check must come first or reading
                        // _objid would throw.
                        if (rsp.App != null && CompressUtil.Decompress(rsp.App._objid))
                        {
                            newList.Add(rsp);
                        }
                    }
                }
                return newList;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】 异常:", ex);
                return null;
            }
        }
    }
}
