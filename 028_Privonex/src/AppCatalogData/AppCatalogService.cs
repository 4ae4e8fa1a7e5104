/*
 * Fetches catalog lists (categories, app infos, guesses, recommendations) from MobjService by tag
 * and reports each result through a bool return plus out parameters for the list and a user-facing
 * message. Every method has the same shape. It resets the outputs and calls GetObjectByTag. On
 * Success it takes the body and stamps positions into it. On Failure or any other status it sets a
 * message and logs, and a caught exception is logged and turned into false. Category indexes come
 * from FetchAppCategories, so it must run before FetchAppInfosForCategory for the composite app
 * indexes built there to carry the right category part.
 */
using AppLogging;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Manager;
using Pro.Common;
using System;
using System.Collections.Generic;

namespace AppCatalogData
{
    /// <summary>
    /// Holds only static methods, and no state is kept between calls; each fetch builds its own
    /// MobjService.
    /// </summary>
    internal class AppCatalogService : ServiceBase
    {

        /// <summary>
        /// Returns true on Success even when the body is null or empty, so callers must check apps
        /// before use. Each category's Index is its zero-based position in server order; for
        /// example the third category gets 2, which later becomes the integer part of its apps'
        /// indexes.
        /// </summary>
        internal static bool FetchAppCategories(out List<ResAppCategory> apps, out string msg)
        {
            // Both outputs are set before the try so that every return path leaves them defined;
            // on an exception msg keeps this default text because the catch does not change it.
            apps = null;
            msg = "发生未知错误";
            try
            {
                Result<List<ResAppCategory>> request = new MobjService().GetObjectByTag<ResAppCategory>(11,new string[]{"app_category_default" });
                if (request.status == ResutStatus.Success)
                {
                    apps = request.body;
                    if (apps != null && apps.Count > 0)
                    {
                        for (int i = 0; i < apps.Count; i++)
                        {
                            apps[i].Index = i;
                        }
                    }
                    return true;
                }
                else if (request.status == ResutStatus.Failure)
                {
                    msg = "没有分类数据";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppCategary:没有分类数据:" + MyJson.SerializeObject(request));
                }
                else
                {
                    // Any status that is neither Success nor Failure lands here; the user message
                    // carries the head.s code while the log gets the head.des description.
                    msg = string.Format("获取数据失败[{0}]", request.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppCategary:获取数据失败:" + request.head.des);
                }
                return false;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppCategary", er);
                return false;
            }
        }

        /// <summary>
        /// A null cate throws on cate.Tag, which the catch turns into false. The category's Tag
        /// selects the apps, and its Name and Index are stamped onto every returned app, so cate
        /// should come from FetchAppCategories.
        /// </summary>
        internal static bool FetchAppInfosForCategory(ResAppCategory cate, out List<ResAppInfo> apps, out string msg)
        {
            apps = null;
            msg = "发生未知错误";
            try
            {
                Result<List<ResAppInfo>> request = new MobjService().GetObjectByTag<ResAppInfo>(15, new string[] { cate.Tag });
                if (request.status == ResutStatus.Success)
                {
                    apps = request.body;
                    // Test apps are removed before indexing, so positions and the zero-pad width
                    // count only the apps that remain; when Debug_App is on they are kept and
                    // numbered like the rest.
                    if (!RuntimeManager.Debug_App && apps != null)
                    {
                        apps.RemoveAll(c => c.Test);//屏蔽掉测试功能
                    }
                    if (apps != null && apps.Count > 0)
                    {
                        for (int i = 0; i < apps.Count; i++)
                        {
                            string Category = cate.Name;
                            // The composite index is built as text and then parsed. Category 2,
                            // app 3 gives "2.3", which is 2.3. The app part is zero-padded to the
                            // width of the largest app number, so with 10 or more apps app 1 gives
                            // 2.01 and app 10 gives 2.10, keeping ordering distinct.
                            double Index = MyConvert.ToDouble($"{cate.Index}.{i.ToString().PadLeft((apps.Count - 1).ToString().Length, '0')}");
                            // The same category name and composite index are written to the app
                            // and, when present, to its ProductInfo, so that the two objects
                            // always agree.
                            apps[i].Category = Category;
                            apps[i].Index = Index;
                            if (apps[i].ProductInfo != null)
                            {
                                apps[i].ProductInfo.Category = Category;
                                apps[i].ProductInfo.Index = Index;
                            }
                        }
                    }
                    return true;
                }
                else if (request.status == ResutStatus.Failure)
                {
                    msg = "没有应用数据";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppInfo:没有应用数据:" + MyJson.SerializeObject(request));
                }
                else
                {
                    msg = string.Format("获取应用数据失败[{0}]", request.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppInfo:获取应用数据失败:" + request.head.des);
                }
                return false;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppInfo", er);
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as FetchAppCategories: on Success each guess's Index is its
        /// zero-based position, and a null body still returns true.
        /// </summary>
        internal static bool FetchAppGuesses(out List<ResAppGuess> apps, out string msg)
        {
            apps = null;
            msg = "发生未知错误";
            try
            {
                Result<List<ResAppGuess>> request = new MobjService().GetObjectByTag<ResAppGuess>(17, new string[] { "app_guess_default" });
                if (request.status == ResutStatus.Success)
                {
                    apps = request.body;
                    if (apps != null && apps.Count > 0)
                    {
                        for (int i = 0; i < apps.Count; i++)
                        {
                            apps[i].Index = i;
                        }
                    }
                    return true;
                }
                else if (request.status == ResutStatus.Failure)
                {
                    msg = "没有竞价对比数据";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppGuess:没有该数据:" + MyJson.SerializeObject(request));
                }
                else
                {
                    msg = string.Format("获取竞价对比数据失败[{0}]", request.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppGuess:获取竞价对比数据失败:" + request.head.des);
                }
                return false;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppGuess", er);
                return false;
            }
        }

        /// <summary>
        /// Numbers the recommendations by zero-based position in server order. Failure and other
        /// statuses leave recommends null and return false.
        /// </summary>
        internal static bool FetchAppRecommends(out List<ResAppRecommend> recommends, out string msg)
        {
            recommends = null;
            msg = "发生未知错误";
            try
            {
                Result<List<ResAppRecommend>> request = new MobjService().GetObjectByTag<ResAppRecommend>(18, new string[] { "app_recommend_default" });
                if (request.status == ResutStatus.Success)
                {
                    recommends = request.body;
                    if (recommends != null && recommends.Count > 0)
                    {
                        for (int i = 0; i < recommends.Count; i++)
                        {
                            recommends[i].Index = i;
                        }
                    }
                    return true;
                }
                else if (request.status == ResutStatus.Failure)
                {
                    msg = "没有推荐数据";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppRecommend:没有应用数据:" + MyJson.SerializeObject(request));
                }
                else
                {
                    msg = string.Format("获取推荐数据失败[{0}]", request.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppRecommend:获取应用数据失败:" + request.head.des);
                }
                return false;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetAppRecommend", er);
                return false;
            }
        }

        /// <summary>
        /// Unlike FetchAppInfosForCategory, the body is returned exactly as received: Test apps are
        /// not filtered, and no Category or Index is stamped, so these apps carry whatever values
        /// the server sent.
        /// </summary>
        internal static bool FetchAllAppInfos( out List<ResAppInfo> apps, out string msg)
        {
            apps = null;
            msg = "发生未知错误";
            try
            {
                Result<List<ResAppInfo>> res = new MobjService().GetObjectByTag<ResAppInfo>(15,new string[] { "app_info_custom_zero" });
                if (res.status == ResutStatus.Success)
                {
                    apps = res.body;
                    return true;
                }
                else if (res.status == ResutStatus.Failure)
                {
                    msg = "没有推荐数据";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetCustomAppInfo:没有应用数据:" + MyJson.SerializeObject(res));
                }
                else
                {
                    msg = string.Format("获取推荐数据失败[{0}]", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetCustomAppInfo:获取应用数据失败:" + res.head.des);
                }
                return false;
            }
            catch (Exception er)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetCustomAppInfo", er);
                return false;
            }
        }
    }
}
