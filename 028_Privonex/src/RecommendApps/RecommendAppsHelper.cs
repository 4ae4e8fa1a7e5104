/*
 * Loads app recommendations through RecommendLoader and keeps, in their original order, only
 * entries whose App is non-null and whose App._objid passes AppIdFilter.HasApp. It returns null
 * when loading fails or throws, and an empty list when nothing is loaded or nothing passes.
 */
using Privonex.MainSDK.V2.MyModels.Mobj;
using System;
using System.Collections.Generic;

namespace RecommendApps
{
    /// <summary> 应用推荐服务
    /// </summary>
    internal class RecommendAppsHelper
    {

        /// <summary> 获取推荐应用列表
        /// </summary>
        internal static List<ResAppRecommend> GetRecommendedApps(object state)
        {
            try
            {
                List<ResAppRecommend> list;
                string msg;
                // A false return from the loader gives null rather than an empty list, which
                // separates a failed load from one with no matches; the loader's msg is dropped.
                if (!RecommendLoader.getAppRecommend(out list, out msg))
                {
                    return null;
                }
                List<ResAppRecommend> dlist = new List<ResAppRecommend>();
                if (list!=null&&list.Count>0)
                {

                    foreach (var item in list)
                    {
                        // Entries with a null App are skipped before the id check.
                        if(item.App != null && AppIdFilter.HasApp(item.App._objid))
                        {
                            dlist.Add(item);
                        }
                    }
                }
                return dlist;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("推荐应用发生异常", ex);
                return null;
            }

        }
    }
}
