/*
 * Static wrappers around SoftService calls for configuration, suggestions, about data, a code
 * link, server time and operation logs; each wrapper builds a new SoftService per call. Most
 * wrappers turn the Result status into a bool plus a user-facing msg. A version-too-low status
 * logs the whole serialized result, while other failures log only head.des, and every wrapper
 * catches exceptions and logs them instead of throwing. GetWeixinCodeLink runs up to two attempts
 * on a task bounded by a 2-second wait. The operation-log queries page through results 100 at a
 * time, and GetServerTime falls back to the local clock.
 */
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.Manager;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jw.Common;
using MyJson = Pro.Common.MyJson;
using MyConvert = Pro.Common.MyConvert;

namespace SoftApi
{
    //xx软件管理平台 - 服务器端使用API 
    internal class SoftApiHelper : ApiHelperBase
    {

        #region .消息建议

        /// <summary> 读取软件版本公告
        /// </summary>
        internal static Result<Soft_Config> GetSoftConfig(EProduct id)
        {
            Result<Soft_Config> rz = new Result<Soft_Config>() { status = ResutStatus.网络异常 };
            try
            {
                SoftService srv = new SoftService();
                Configid pdata = new Configid();
                pdata.id = id;
                // The service's status is passed through unchanged; this method does not check it
                // or log a non-OK result.
                rz = srv.Configid(pdata);
            }
            catch (Exception ex)
            {
                // On any exception the caller gets a fresh result with 网络异常 status and no body
                // instead of the exception.
                rz = new Result<Soft_Config>() { status = ResutStatus.网络异常 };
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.Configid]发生异常", ex);
            }
            return rz;
        }

        /// <summary> 发送意见建议
        /// </summary>
        internal static bool UploadSuggestion(SuggestReq req, System.IO.FileInfo img, out string msg)
        {
            // On success msg keeps this failure text, so it is meaningful only when false is
            // returned.
            msg = "发送失败!";
            try
            {
                Result<object> rz = new SoftService().setSuggest(req, img);
                if (rz.status == ResutStatus.OK)
                {
                    return true;
                }
                else if (rz.status == ResutStatus.版本号过低)
                {
                    // Only this branch logs the full serialized result; the other failure branch
                    // logs just head.des.
                    msg = "您的软件版本过低,请升级软件再发送!";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.setSuggest]不成功:详情" + MyJson.SerializeObject(rz));
                }
                else
                {
                    // msg puts a <br> tag before the server's head.s text, so it is HTML-formatted
                    // rather than plain text.
                    msg = string.Format("发送失败!<br>{0}", rz.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.setSuggest]不成功:" + rz.head.des);
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.setSuggest]发生异常", ex);
                return false;
            }
        }
        #endregion


        #region 关于
        /// <summary> 获取"关于"信息
        /// </summary>
        internal static bool GetAboutList(EProduct proid, out List<AboutData> list, out string msg)
        {
            // list stays null on every failure path and on exceptions.
            list = null;
            msg = "获取关于信息失败";
            try
            {
                Result<List<AboutData>> rz = new SoftService().About(new About() { proid = proid });
                if (rz.status == ResutStatus.OK)
                {
                    // The body is handed back as returned, with no null check, so a true result
                    // does not by itself guarantee a non-null list.
                    list = rz.body;
                    return true;
                }
                else if (rz.status == ResutStatus.版本号过低)
                {
                    msg = "您的软件版本过低,请升级软件再读取!";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.About]不成功:详情" + MyJson.SerializeObject(rz));
                }
                else
                {
                    msg = string.Format("获取关于信息失败!<br>{0}", rz.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.About]不成功:" + rz.head.des);
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.About]发生异常", ex);
                return false;
            }
        }

        #endregion 关于

        #region 验证码


        /// <summary>
        /// Returns true with Data set only when the final attempt reports OK and carries a non-null
        /// body; the request identifies the current user, product, machine, OS and software
        /// version.
        /// </summary>
        internal static bool GetWeixinCodeLink(int appid, int appmetaid, out getWeixinCodeLinkRsp Data, out string msg)
        {
            Data = null;
            msg = "网络异常";
            try
            {
                Result<getWeixinCodeLinkRsp> _Result;
                var _Service = new SoftService();
                getWeixinCodeLinkReq _PostData = new getWeixinCodeLinkReq();
                _PostData.uid = RuntimeManager.CurrrentUser.Uid;
                _PostData.pid = AppInfo.GetProductId();
                // mid and fid carry the two integer arguments as decimal strings.
                _PostData.mid = appid.ToString();
                _PostData.fid = appmetaid.ToString();
                _PostData.cid = ApiConfigSet.GetComputerKeySyn();
                _PostData.osid = ApiConfigSet.GetOSKey();
                _PostData.sv = AppInfo.GetSoftVersion().ToString();
                // _Result is captured by the task lambda below, and the code after Wait reads
                // whatever value the task last wrote.
                _Result = null;
                // The 2000 ms limit covers both attempts together; when Wait returns false the
                // task is not cancelled and keeps running, and it may still write _Result
                // afterwards.
                if (Task.Factory.StartNew(() =>
                {
                    // At most two calls: the loop stops at the first OK, so if the first call
                    // fails and the second succeeds the OK result is kept, and if both fail the
                    // second result is what gets read.
                    for (int i = 0; i < 2; i++)
                    {
                        _Result = _Service.getWeixinImage(_PostData);
                        if (_Result.status == ResutStatus.OK)
                        {
                            break;
                        }
                    }
                }).Wait(2000))
                {
                    if (_Result.status == ResutStatus.OK && _Result.body != null)
                    {
                        Data = _Result.body;
                        return true;
                    }
                    else
                    {
                        // The user sees the server's short head.s text, while head.des goes only
                        // to the log, and only when it is non-empty.
                        msg = string.Format("获取失败:{0}", _Result.head.s);
                        if (_Result != null && _Result.head != null && !string.IsNullOrEmpty(_Result.head.des))
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取失败细节:" + _Result.head.des);
                        }
                    }
                }
                else
                {
                    // Timeout path: msg is reset to the generic network error and only a timeout
                    // line is logged, with no server detail.
                    msg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网路请求超时");
                }
                return false;
            }
            catch (Exception ex)
            {
                // Also reached when getWeixinImage throws inside the task within the time limit,
                // because Wait rethrows that failure as an AggregateException.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取二维码信息发生异常", ex);
                return false;
            }
        }


        #endregion 验证码

        #region 时间

        /// <summary>
        /// Returns the server's ct when the call is OK with a body; every other outcome, including
        /// exceptions, logs the problem and returns the local DateTime.Now, so callers cannot tell
        /// the fallback from a real server time.
        /// </summary>
        internal static DateTime GetServerTime()
        {
            try
            {
                Result<CurrentTime> rz = new SoftService().CurrentTime();
                if (rz.status == ResutStatus.OK && rz.body != null)
                {
                    return rz.body.ct;
                }
                else
                {
                    if (rz.status == ResutStatus.版本号过低)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.CurrentTime]不成功:详情" + MyJson.SerializeObject(rz));
                    }
                    else
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.CurrentTime]不成功:" + rz.head.des);
                    }
                    return DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.CurrentTime]发生异常", ex);
                return DateTime.Now;
            }

        }

        #endregion

        #region 操作记录查询

        /// <summary>
        /// Collects all operation-log entries for uid within the date range by requesting page
        /// after page. It returns true only if every page succeeds. If a later page fails, it
        /// returns false while list still holds the entries from the earlier pages.
        /// </summary>
        internal static bool GetSoftOpLogsByUser(DateTime start, DateTime end, long uid, out List<SoftOpLogItemRsp> list, out string msg)
        {
            list = null;
            msg = "网络请求出错";
            try
            {
                SoftOpLogReq req = new SoftOpLogReq();
                // Only the year, month and day of each bound are passed to MyConvert.ToDateTime,
                // so the time of day is not sent to the server.
                req.dts = MyConvert.ToDateTime(start.ToString("yyyy/MM/dd"), "");
                req.dte = MyConvert.ToDateTime(end.ToString("yyyy/MM/dd"), "");
                req.uid = uid;

                // The first request asks for page 1 with 100 entries; the total_page in its
                // response decides how many more requests follow.
                req.page = 1;
                req.page_size = 100;

                SoftService srv = new SoftService();
                Result<dsSearchData<SoftOpLogItemRsp>> rz = srv.getSoftOpLog(req);
                if (rz.status != ResutStatus.OK)
                {
                    if (rz.status == ResutStatus.版本号过低)
                    {
                        msg = "您的软件版本过低,请升级软件再读取!";
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:详情" + MyJson.SerializeObject(rz));
                    }
                    else
                    {
                        msg = string.Format("网络请求出错:[{0}]!", rz.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:" + rz.head.des);
                    }
                    return false;
                }
                else
                {
                    list = new List<SoftOpLogItemRsp>();
                    if (rz.body.list != null && rz.body.list.Count > 0)
                    {
                        list.AddRange(rz.body.list);
                    }
                    // The loop bound is re-read from rz on every pass, and rz is replaced by each
                    // new page, so the latest response's total_page governs. For example,
                    // total_page 3 leads to requests for pages 2 and 3, up to 300 entries in all.
                    if (rz.body.page_info.total_page > 1)
                    {
                        for (int i = 2; i <= rz.body.page_info.total_page; i++)
                        {
                            // The same request object is reused with only page changed, so the
                            // date, user and filters stay identical across pages.
                            req.page = i;
                            rz = srv.getSoftOpLog(req);
                            if (rz.status != ResutStatus.OK)
                            {
                                if (rz.status == ResutStatus.版本号过低)
                                {
                                    msg = "您的软件版本过低,请升级软件再读取!";
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:详情" + MyJson.SerializeObject(rz));
                                }
                                else
                                {
                                    msg = string.Format("网络请求出错:[{0}]!", rz.head.s);
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:" + rz.head.des);
                                }
                                // A failed page ends the whole query, and the pages after it are
                                // never requested.
                                return false;
                            }
                            if (rz.body.list != null && rz.body.list.Count > 0)
                            {
                                list.AddRange(rz.body.list);
                            }
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]发生异常", ex);
                return false;
            }
        }
        /// <summary>
        /// Same paging and error handling as GetSoftOpLogsByUser, with the query also narrowed to
        /// one platform and one appid.
        /// </summary>
        internal static bool GetSoftOpLogsByPlatform(DateTime start, DateTime end, long uid, EPlatform paid, long appid, out List<SoftOpLogItemRsp> list, out string msg)
        {
            list = null;
            msg = "网络请求出错";
            try
            {
                SoftOpLogReq req = new SoftOpLogReq();
                req.dts = MyConvert.ToDateTime(start.ToString("yyyy/MM/dd"), "");
                req.dte = MyConvert.ToDateTime(end.ToString("yyyy/MM/dd"), "");
                req.uid = uid;
                // paids maps the single platform key to a one-element list holding appid.
                req.paids = new Dictionary<EPlatform, List<long>>();
                req.paids[paid] = new List<long> { appid };
                req.page = 1;
                req.page_size = 100;

                SoftService srv = new SoftService();
                Result<dsSearchData<SoftOpLogItemRsp>> rz = srv.getSoftOpLog(req);
                if (rz.status != ResutStatus.OK)
                {
                    if (rz.status == ResutStatus.版本号过低)
                    {
                        msg = "您的软件版本过低,请升级软件再读取!";
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:详情" + MyJson.SerializeObject(rz));
                    }
                    else
                    {
                        msg = string.Format("网络请求出错:[{0}]!", rz.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:" + rz.head.des);
                    }
                    return false;
                }
                else
                {
                    list = new List<SoftOpLogItemRsp>();
                    if (rz.body.list != null && rz.body.list.Count > 0)
                    {
                        list.AddRange(rz.body.list);
                    }
                    if (rz.body.page_info.total_page > 1)
                    {
                        // As in the by-user query, each new page updates rz, and its total_page
                        // becomes the bound for the next check.
                        for (int i = 2; i <= rz.body.page_info.total_page; i++)
                        {
                            req.page = i;
                            rz = srv.getSoftOpLog(req);
                            if (rz.status != ResutStatus.OK)
                            {
                                if (rz.status == ResutStatus.版本号过低)
                                {
                                    msg = "您的软件版本过低,请升级软件再读取!";
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:详情" + MyJson.SerializeObject(rz));
                                }
                                else
                                {
                                    msg = string.Format("网络请求出错:[{0}]!", rz.head.s);
                                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]不成功:" + rz.head.des);
                                }
                                // Returning here leaves list holding the entries from the pages
                                // that succeeded before this one.
                                return false;
                            }
                            if (rz.body.list != null && rz.body.list.Count > 0)
                            {
                                list.AddRange(rz.body.list);
                            }
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.getSoftOpLog]发生异常", ex);
                return false;
            }
        }

        /// <summary>
        /// One non-paged statistics request; the uids list and paids dictionary are placed on the
        /// request as given, so the caller's objects are what gets sent.
        /// </summary>
        internal static bool GetSoftOpLogStatistics(DateTime start, DateTime end, List<long> uids, Dictionary<EPlatform, List<long>> paids, out List<SoftOpLogStaticItemRsp> list, out string msg)
        {
            list = null;
            msg = "网络请求出错";
            try
            {
                SoftOpLogStaticReq soft = new SoftOpLogStaticReq();
                soft.dts = MyConvert.ToDateTime(start.ToString("yyyy/MM/dd"), "");
                soft.dte = MyConvert.ToDateTime(end.ToString("yyyy/MM/dd"), "");
                soft.uids = uids;
                soft.paids = paids;

                SoftService srv = new SoftService();
                Result<List<SoftOpLogStaticItemRsp>> rz = srv.SoftOplogStatic(soft);
                if (rz.status == ResutStatus.OK)
                {
                    // The body is returned as is, with no null check.
                    list = rz.body;
                    return true;
                }
                else
                {
                    if (rz.status == ResutStatus.版本号过低)
                    {
                        msg = "您的软件版本过低,请升级软件再读取!";
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.SoftOplogStatic]不成功:详情" + MyJson.SerializeObject(rz));
                    }
                    else
                    {
                        msg = string.Format("网络请求出错:[{0}]!", rz.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.SoftOplogStatic]不成功:" + rz.head.des);
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.SoftOplogStatic]发生异常", ex);
                return false;
            }
        }
        /// <summary>
        /// Single-user, single-app form of the statistics query that keeps only the first returned
        /// entry.
        /// </summary>
        internal static bool GetSoftOpLogStatistic(DateTime start, DateTime end, long uid, EPlatform paid, long appid, out SoftOpLogStaticItemRsp item, out string msg)
        {
            item = null;
            msg = "网络请求出错";
            try
            {
                SoftOpLogStaticReq soft = new SoftOpLogStaticReq();
                soft.dts = MyConvert.ToDateTime(start.ToString("yyyy/MM/dd"), "");
                soft.dte = MyConvert.ToDateTime(end.ToString("yyyy/MM/dd"), "");
                // The request is built with a one-element uids list and a paids dictionary holding
                // one platform mapped to one appid.
                soft.uids = new List<long> { uid };
                soft.paids = new Dictionary<EPlatform, List<long>>();
                soft.paids[paid] = new List<long> { appid };
                SoftService srv = new SoftService();
                Result<List<SoftOpLogStaticItemRsp>> rz = srv.SoftOplogStatic(soft);
                if (rz.status == ResutStatus.OK)
                {
                    // An OK status with a null or empty body still returns true, with item left
                    // null, so callers must check item as well as the return value; with two or
                    // more entries only the first is kept.
                    if (rz.body != null && rz.body.Count > 0)
                    {
                        item = rz.body[0];
                    }
                    return true;
                }
                else
                {
                    if (rz.status == ResutStatus.版本号过低)
                    {
                        msg = "您的软件版本过低,请升级软件再读取!";
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.SoftOplogStatic]不成功:详情" + MyJson.SerializeObject(rz));
                    }
                    else
                    {
                        msg = string.Format("网络请求出错:[{0}]!", rz.head.s);
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.SoftOplogStatic]不成功:" + rz.head.des);
                    }
                    // As in the other wrappers, msg shows either the upgrade prompt or the
                    // server's head.s text, depending on the status.
                    return false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络请求[MainSDK.V2.Api.SoftService.SoftOplogStatic]发生异常", ex);
                return false;
            }
        }

        #endregion

    }
}
