/*
 * Wraps calls to a remote bid-comparison service behind static methods that the client UI uses to
 * list, compare and edit bid groups, their analysis records, domain rankings, keyword clouds, idea
 * lists, and related user and usage data. Most methods follow one pattern: build a request object,
 * call the shared static service, check the result status, map the response body into client-side
 * models, and on failure log and return null, an empty list, -1 or false instead of throwing.
 * LoadGroupChartData combines GetAnalysisDescribe, GetRecordDomains and GetKeywordCloud into one
 * chart object. Its loaded flags let a repeat call fetch only the parts that failed before. Shared
 * state is the static service instances and a static cache of image links keyed by user and
 * function codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CompeteGroups
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Jw.Common;
    using Privonex.Compete.Client.ExControls.Windows.MsgDialog;
    using Privonex.Compete.Client.Manager;
    using Privonex.Compete.Common;
    using Privonex.Compete.Common.CommonEnum;
    using Privonex.Compete.Common.CommonModel;
    using Privonex.Compete.CompeteSDK;
    using Privonex.Compete.CompeteSDK.MyModels.Compete;
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.Api;
    using Privonex.MainSDK.V2.Common;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.Search;
    using Privonex.MainSDK.V2.MyModels.Soft;
    using Privonex.MainSDK.V2.MyModels.User;
    using Logging;
    using EPlatform = Jw.Common.EPlatform;
    using System.Runtime.CompilerServices;
    class CompeteGateway
    {
        #region 属性

        /// <summary>
        /// Several methods re-create this instance with ?? before use, but others
        /// (GetRecordDomains, GetAnalysisDescribe, the delete and edit calls) use it directly.
        /// Because it is public and writable, it must not be left null by outside code.
        /// </summary>
        public static CompeteService CompeteApi= new CompeteService();

        #region userservice
        /// <summary>
        /// Used only by LoadSessionUser. RecordUsage builds its own UserService on each call
        /// instead.
        /// </summary>
        private static UserService userService= new UserService();
        #endregion

        #region 获取更新链接
        /// <summary>
        /// Used only by GetWeixinImageUrl to fetch scan-link images.
        /// </summary>
        private static SoftService service= new SoftService();
        /// <summary>
        /// Maps a key built from uid, mid and fid to the last successful link response. The shown
        /// code never removes entries, so a link stays cached for the life of the process.
        /// </summary>
        private static Dictionary<string, getWeixinCodeLinkRsp> imgCache= new Dictionary<string, getWeixinCodeLinkRsp>();
        #endregion

        #endregion

        #region 竞价对比

        /// <summary>
        /// 获取analysisLog
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static MChartsData LoadGroupChartData(object[] param)
        {
            try
            {
                // param layout is [0] a boxed long analysis id, [1] the MRuleWhere filter, [2] an
                // optional MChartsData to reuse. Unboxing needs an exact boxed long; a boxed int
                // throws InvalidCastException, which the catch below turns into a null return.
                long groupAId = (long)param[0];

                // where is dereferenced only when the domains or the keyword cloud still have to
                // be loaded, so a fully loaded chartsData can be refreshed without a filter.
                MRuleWhere where = param[1] as MRuleWhere;

                // Passing back the object from an earlier call lets parts that already loaded be
                // skipped. Only the parts whose flag is still false are fetched again.
                MChartsData chartsData = param[2] as MChartsData;
                if (null == chartsData)
                {
                    chartsData = new MChartsData();
                }

                CompeteApi = CompeteApi ?? new CompeteService();

                // Overwritten on every call, even on a reused object, so a reused object takes on
                // the new id while keeping its already-loaded parts.
                chartsData.GroupID = groupAId;
                if (false == chartsData.AnalysisDetailsLoaded)
                {
                    MAnalysisDescribe detail = GetAnalysisDescribe(groupAId);
                    chartsData.AnalysisDetails = detail;

                    // The flag becomes true only for a non-null result. A failed fetch leaves it
                    // false, so the next call with the same object retries just that part.
                    chartsData.AnalysisDetailsLoaded = (null == detail ? false : true);
                }

                if (false == chartsData.DomainsLoaded)
                {
                    List<MDomainChart> domains = GetRecordDomains(groupAId, where.DeviceType, where.Platform, where.Region);
                    chartsData.Domains = domains;
                    chartsData.DomainsLoaded = (null == domains ? false : true);
                }

                if(false == chartsData.RepeatColudLoaded)
                {
                    // 30 is passed through as the request's kcount.
                    List<MRCompeteKeywordColudItem> orepeatClouds = GetKeywordCloud(groupAId, 30, where.DeviceType,
                        where.Platform, where.Region);
                    chartsData.RepeatCloud = orepeatClouds;
                    chartsData.RepeatColudLoaded = (null == orepeatClouds ? false : true);
                }

                // Scales are recomputed on every call, and only when there is at least one domain.
                // Each scale is 100 divided by the largest value, so multiplying by it maps the
                // maximum to 100. Example: max SIndex 25 gives scale 4; a domain with 25 charts at
                // 100 and one with 10 at 40.
                if (null != chartsData.Domains && chartsData.Domains.Count > 0)
                {
                    if (null != chartsData.AnalysisDetails)
                    {
                        // KoverIndexscale divides by the number of keywords in the analysis
                        // details rather than by a per-domain maximum.
                        chartsData.KoverIndexscale = 100.00 / chartsData.AnalysisDetails.Keywords.Count;
                    }
                    chartsData.SIndexscale = 100.00 / chartsData.Domains.Max(x => x.SIndex);
                    // Radarkavgrank and Radariavgrank are the inverted rank values built in
                    // GetRecordDomains, so the best-ranked domain gets the largest radar value and
                    // maps to 100.
                    chartsData.Kavgrankscale = 100.00 / chartsData.Domains.Max(x => x.Radarkavgrank);
                    chartsData.Iavgrankscale = 100.00 / chartsData.Domains.Max(x => x.Radariavgrank);
                    chartsData.IdeaIndexscale = 100.00 / chartsData.Domains.Max(x => x.Ideacount);
                }

                return chartsData;
            }
            catch (Exception err)
            {
                // Any exception here, including bad casts of param, ends as a null return with the
                // error logged.
                LogContext.GetDefaultParent().Print.Error(err);
                return null;
            }

        }
        #endregion

        #region 竞价组操作
        /// <summary>
        /// 获取竞价名称
        /// </summary>
        /// <param name="groupIds">竞价组id</param>
        /// <returns></returns>
        public static List<MCompeteName> GetGroupNames(List<long> groupIds = null)
        {
            try
            {
                // Re-creates the service if it was set to null, before any request is built.
                CompeteApi = CompeteApi ?? new CompeteService();

                Result<MCompeteGroupNameList> result = null;
                MCompeteGroupReq req = new MCompeteGroupReq();
                // An empty list is treated like null. In both cases getGroup is called with a null
                // request, which asks for all groups.
                if(null != groupIds && groupIds.Count > 0)
                {
                    req.groupIds = groupIds;
                    result = CompeteApi.getGroup(req);
                }
                else
                {
                    result = CompeteApi.getGroup(null);
                }
                // The loading indicator is hidden before the status check, so it goes away on
                // success and on failure alike. The ?. makes these calls do nothing when
                // AnalysisLog is not set.
                DataManager.AnalysisLog?.SetGroupsLoadingVisibility(System.Windows.Visibility.Collapsed);
                // On service failure the reload button and an error tip are shown and null is
                // returned. This is distinct from the empty list returned when there are no
                // groups.
                if (result.status != ResutStatus.Success)
                {
                    DataManager.AnalysisLog?.SetGroupsReloadVisibility(System.Windows.Visibility.Visible);
                    DataManager.AnalysisLog?.ShowGetGroupErrTip();
                    LogContext.GetDefaultParent().Print.Error("竞价比对" + result.head.des);
                    return null;
                }

                if (null == result.body.groups || result.body.groups.Count < 1)
                {
                    return new List<MCompeteName>();
                }

                List<MCompeteName> list = new List<MCompeteName>();
                foreach (MCompeteGroupNameItem item in result.body.groups)
                {
                    MCompeteName name = new MCompeteName();
                    name.groupName = item.groupName;
                    name.groupId = item.groupId;
                    name.updateTime = item.updateTime;
                    list.Add(name);
                }
                // Negating CompareTo sorts newest updateTime first. Example: times 5, 9, 7 come
                // out as 9, 7, 5.
                list.Sort((a, b) => -a.updateTime.CompareTo(b.updateTime));

                return list;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价组名称失败:", err);
                // An exception returns an empty list, so callers cannot tell it apart from an
                // account with no groups.
                return new List<MCompeteName>();
            }
        }


        /// <summary>
        /// 竞价词总数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CountKeywords()
        {
            // Sums the keyword counts of all groups returned by GetWordGroups(null). A null result
            // gives 0, and so does any exception, such as a group whose KeyWords is null.
            try
            {
                int count = 0;
                List<MWordGroup> groups = GetWordGroups(null);
                if (null != groups)
                {
                    foreach (MWordGroup group in groups)
                    {
                        count += group.KeyWords.Count;
                    }
                }

                return count;
            }
            catch
            {
                return 0;
            }
            
        }

        /// <summary>
        /// 获取分组策略
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static List<MWordGroup> GetWordGroups(object[] param)
        {
            try
            {
                // -1 is the sentinel for "all groups". With no param, or an empty one, the request
                // is sent as null.
                long id = -1;
                if (null != param && param.Count() > 0)
                {
                    // Unboxing requires param[0] to be a boxed long. Anything else throws, and the
                    // catch returns null.
                    id = (long)param[0];
                }

                CompeteApi = CompeteApi ?? new CompeteService();

                Result<MCompeteGroupRuleDetailRsp> result = null;
                MCompeteGroupReq req = new MCompeteGroupReq();
                if(-1 != id)
                {
                    req.groupIds = new List<long>() { id };
                    result = CompeteApi.getGroupRule(req);
                }
                else
                {
                    result = CompeteApi.getGroupRule(null);
                }
                if (result.status != ResutStatus.Success)
                {
                    // SuccessWithFailure still returns null but skips the error log. Every other
                    // non-success status is logged.
                    if(result.status != ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("获取竞价组详情失败:" + result.head.des);
                    }

                    return null;
                }

                // No details gives an empty list, while service failure and exceptions give null.
                // Callers such as CountKeywords rely on this difference only for null.
                if (null == result.body.details || result.body.details.Count < 1)
                {
                    return new List<MWordGroup>();
                }

                List<MWordGroup> list = new List<MWordGroup>();
                // Each service editor item is copied field by field into the client MWordGroup,
                // with domains mapped to DoMain, plats to Platforms and devices to Device.
                foreach (MCompeteGroup_Editor item in result.body.details)
                {
                    MWordGroup group = new MWordGroup();
                    group.DoMain = item.domains;
                    group.GroupName = item.groupName;
                    group.KeyWords = item.keywords;
                    group.Platforms = item.plats;
                    group.Regions = item.regions;
                    group.Device = item.devices;
                    group.GroupId = item.groupId;
                    list.Add(group);
                }

                return list;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价组详情失败:", err);
                return null;
            }
        }

        /// <summary>
        /// 获取单个分组策略
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static MWordGroup GetWordGroup(long id)
        {
            try
            {
                CompeteApi = CompeteApi ?? new CompeteService();

                Result<MCompeteGroupRuleDetailRsp> result = null;
                MCompeteGroupReq req = new MCompeteGroupReq();
                req.groupIds = new List<long>() { id };
                result = CompeteApi.getGroupRule(req);
                // Unlike GetWordGroups, every non-success status is logged here, including
                // SuccessWithFailure.
                if (result.status != ResutStatus.Success)
                {
                    
                    LogContext.GetDefaultParent().Print.Error("获取竞价组详情失败:" + result.head.des);

                    return null;
                }

                if (null == result.body.details || result.body.details.Count < 1)
                {
                    // An empty detail list yields a default-initialised MWordGroup, not null, so
                    // callers see default field values rather than a missing group.
                    return new MWordGroup();
                }

                MWordGroup group = new MWordGroup();
                // Only the first detail is used; the return inside the loop ends the method on the
                // first iteration.
                foreach (MCompeteGroup_Editor item in result.body.details)
                {
                    group.DoMain = item.domains;
                    group.GroupName = item.groupName;
                    group.KeyWords = item.keywords;
                    group.Platforms = item.plats;
                    group.Regions = item.regions;
                    group.Device = item.devices;
                    group.GroupId = item.groupId;
                    return group;
                }

                return group;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价组详情失败:", err);
                return null;
            }
        }

        /// <summary>
        /// 获取竞价记录竞价组列表
        /// </summary>
        /// <param name="groupId"></param>
        public static List<MRecord> GetGroupRecords(long groupId, List<long> groupAIds)
        {
            try
            {
                CompeteApi = CompeteApi ?? new CompeteService();

                Result<MCompeteRecordNameListRsp> result = null;
                // A null or empty groupAIds list sends only groupId. Otherwise both fields go in
                // the same request.
                if(null == groupAIds || groupAIds.Count < 1)
                {
                    result = CompeteApi.getRecord(new MRCompeteGroupRecordListReq() { groupId = groupId });
                }
                else
                {
                    result = CompeteApi.getRecord(new MRCompeteGroupRecordListReq() { groupId = groupId, groupAIds = groupAIds });
                }
                if (result.status != ResutStatus.Success)
                {
                    LogContext.GetDefaultParent().Print.Error("获取竞价组分析记录失败:" + result.head.des);
                    return null;
                }
                // Sorts the service's own list in place, newest createTime first, before mapping.
                // The output list keeps that order.
                result.body.records.Sort((a, b) => -a.createTime.CompareTo(b.createTime));
                List<MRecord> list = new List<MRecord>();
                foreach (MCompeteRecordItem item in result.body.records)
                {
                    MRecord record = new MRecord();
                    record.GroupName = item.groupName;
                    record.GroupAId = item.groupAId;
                    record.ExpectEndTime = item.expectEndTime;
                    record.Status = item.status;
                    record.CreateTime = item.createTime;
                    record.GroupId = item.groupId;
                    list.Add(record);
                }

                return list;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价组分析记录失败", err);
                // Service failure returns null above, but an exception returns an empty list.
                return new List<MRecord>();
            }
        }

        /// <summary>
        /// 竞价对比域名排行
        /// </summary>
        public static List<MDomainChart> GetRecordDomains(long groupA, EDeviceType device,EPlatform platform,int regioinId)
        {
            try
            {
                // No ?? guard on CompeteApi here, so this method depends on an earlier call or the
                // static initialiser having set it.
                MRCompeteGroupRecordAnasyReq req = new MRCompeteGroupRecordAnasyReq();
                req.device = device;
                req.platform = platform;
                req.region = regioinId;
                req.groupAId = groupA;

                Result<MRCompeteDomainListRsp> result = CompeteApi.getRecordDomain(req);
                List<MDomainChart> list = new List<MDomainChart>();
              
                // A null domain list is treated as a failure and returns null. A non-null empty
                // list goes on and returns an empty list.
                if (result.status != ResutStatus.Success || null == result.body.domains)
                {
                    LogContext.GetDefaultParent().Print.Error("对比域名排行失败:" + result.head.des);
                    return null;
                }
                // Sorted by ellanixIndex descending, so RankIndex follows list order: the highest
                // ellanixIndex gets RankIndex 1.
                result.body.domains.Sort((a, b) => -a.ellanixIndex.CompareTo(b.ellanixIndex));
                //计算距离第一名的相差的排名
                if (result.body.domains.Count > 0)
                {
                    
                    // The reference value is the worst (largest) average rank plus one. Each
                    // domain's radar value is that reference minus its own rank, so better ranks
                    // give larger values and the worst domain gets 1. Example: kavgrank 2, 5, 9
                    // gives reference 10 and radar values 8, 5, 1.
                    decimal firstEllaNix = result.body.domains.Max(x => x.kavgrank) + 1;
                    decimal firstEllaNixIavgRank = result.body.domains.Max(x => x.Iavgrank) + 1;
                    
                    for (int i = 0; i < result.body.domains.Count; i++)
                    {
                        MDomainChart _temp = new MDomainChart();
                        // CopyValue fills the chart item from the service item. The two radar
                        // fields and RankIndex are then set from the computed values.
                        _temp.CopyValue(result.body.domains[i]);
                        // Convert.ToInt64 on a decimal rounds to the nearest whole number, with
                        // ties going to even, so fractional average ranks are rounded, not
                        // truncated.
                        _temp.Radariavgrank = Convert.ToInt64( firstEllaNixIavgRank - result.body.domains[i].Iavgrank);
                        _temp.Radarkavgrank = Convert.ToInt64(firstEllaNix - result.body.domains[i].kavgrank);
                        _temp.RankIndex = i + 1;
                        list.Add(_temp);
                    }
                }
                return list;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("对比域名排行失败:", err);
                return null;
            }
        }




        /// <summary>
        /// 竞价对比关键词云
        /// </summary>
        public static List<MRCompeteKeywordColudItem> GetKeywordCloud(long groupAId,int kcount, 
            EDeviceType device, EPlatform platform, int regioinId)
        {
            try
            {
                // Re-creates the service if it was set to null, before the request is built.
                CompeteApi = CompeteApi ?? new CompeteService();

                MRCompeteKeywordColudReq req = new MRCompeteKeywordColudReq
                {
                    device = device,
                    groupAId = groupAId,
                    kcount = kcount,
                    platform = platform,
                    region = regioinId
                };
                Result<MRCompeteDomainColudListRsp> result = CompeteApi.getRecordKeywordColud(req);
                if (result.status != ResutStatus.Success)
                {
                    LogContext.GetDefaultParent().Print.Error("对比关键词云失败:" + result.head.des);
                    return null;
                }

                // The service list is returned as-is, unsorted. It may itself be null if the body
                // carries none.
                return result.body.kcoluds;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("对比关键词云失败", err);
                return null;
            }
        }

        /// <summary>
        /// 获取竞价对比重复关键字
        /// </summary>
        /// <param name="groupAId"></param>
        /// <param name="domains"></param>
        /// <param name="IsRepeat"></param>
        /// <param name="regioinId"></param>
        /// <param name="deviceType"></param>
        /// <param name="platform"></param>
        /// <returns></returns>
        public static List<MRGroupKeyordRepeatItem> GetRepeatKeywords(long groupAId, List<string> domains, bool IsRepeat,
            int regioinId, EDeviceType deviceType, EPlatform platform)
        {
            try
            {
                // The domains list and the IsRepeat flag are passed straight through. Filtering by
                // repeat state is left to the service.
                MRGroupKeywordRepeatReq req = new MRGroupKeywordRepeatReq();
                req.domains = domains;
                req.groupAId = groupAId;
                req.region = regioinId;
                req.platform = platform;
                req.device = deviceType;
                req.IsRepeat = IsRepeat;
                Result<MRGroupKeywordRepeatRsp> result = CompeteApi.getRecordRepeatKeyword(req);
                if(result.status != ResutStatus.Success)
                {
                    // SuccessWithFailure returns null without logging. Other failures log only the
                    // service description.
                    if (result.status != ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("" + result.head.des);
                    }
                    return null;
                }

                return result.body.keywords;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价对比重复关键字失败", err);
                return null;
            }
        }


        #endregion

        #region 竞价详情

        /// <summary>
        /// 获取单个竞价组详情
        /// </summary>
        /// <param name="groupAId"></param>
        /// <returns></returns>
        public static MAnalysisDescribe GetAnalysisDescribe(long groupAId)
        {
            try
            {
                MRCompeteGroupRecordSingleReq req = new MRCompeteGroupRecordSingleReq();
                req.groupAId = groupAId;
                // No ?? guard on CompeteApi here.
                Result<MCompeteRecordDetailListRsp> result = CompeteApi.getRecordRule(req);
                if (result.status != ResutStatus.Success)
                {
                    LogContext.GetDefaultParent().Print.Error("获取竞价组详情失败:" + result.head.des);
                    return null;
                }
                List<MAnalysisDescribe> outList = new List<MAnalysisDescribe>();
                // All returned records are mapped, but only the first is returned. An empty record
                // list yields null, the same as a failure.
                foreach (MCompeteGroupRecordItem item in result.body.records)
                {
                    MAnalysisDescribe jbrecord = new MAnalysisDescribe();
                    jbrecord.CopyValue(item);
                    outList.Add(jbrecord);
                }
                if (outList.Count > 0)
                {
                    return outList[0];
                }

                return null;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价组详情失败:", err);
                return null;
            }
        }

        /// <summary>
        /// 获取单个关键字的竞价详情
        /// </summary>
        /// <returns></returns>
        public static List<MDisPlayIdea> GetKeywordIdeas(long groupAId, long keywordId, int regioinId, 
            EDeviceType device, EPlatform platform)
        {
            try
            {
                MRGroupKeywordIdeaReq req = new MRGroupKeywordIdeaReq();
                req.groupAId = groupAId;
                req.keywordId = keywordId;
                req.device = device;
                req.platform = platform;
                req.region = regioinId;
                Result<MRGroupKeywordIdeaRsp> result = CompeteApi.getRKwordIdea(req);
                if (result.status != ResutStatus.Success)
                {
                    if (result.status != ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("获取竞价关键字详情失败:" + result.head.des);
                    }

                    return null;
                }

                List<MDisPlayIdea> list = new List<MDisPlayIdea>();
                // Ideas are sorted in place by zrank ascending, so the lowest zrank comes first in
                // the returned list.
                result.body.Ideas.Sort((a,b)=>a.zrank.CompareTo(b.zrank));
                foreach (MIdeaItem item in result.body.Ideas)
                {
                    MDisPlayIdea _temp = new MDisPlayIdea();
                    _temp.CopyValue(item);
                    list.Add(_temp);
                }

                return list;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价关键字详情失败:", err);
                return null;
            }
        }

        /// <summary>
        /// 竞价关键词域名排名(分组模式下点击多个域名)
        /// </summary>
        /// <returns></returns>
        public static List<MRGroupKeyordDomainItem> GetKeywordDomainRank(long groupAId, List<string> domains,
            int regioinId, EDeviceType device, EPlatform platform)
        {
            try
            {
                MRGroupKeyordDomainReq req = new MRGroupKeyordDomainReq();
                req.groupAId = groupAId;
                req.domains = domains;
                req.region = regioinId;
                req.platform = platform;
                req.device = device;
                // No ?? guard on CompeteApi here.
                Result<MRGroupKeyordDomainRsp> result = CompeteApi.getRecordKDRank(req);
                if (result.status != ResutStatus.Success)
                {
                    if (result.status != ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("竞价关键词域名排名:" + result.head.des);
                    }

                    return null;
                }

                // Returned unchanged from the response body.
                return result.body.kdomains;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("竞价关键词域名排名", err);
                return null;
            }
        }

        /// <summary>
        /// 激活竞价组并获取竞价记录
        /// </summary>
        /// <returns></returns>
        public static List<MCompeteRecordItem> GetActiveGroupRecords(List<long> groupAId)
        {
            try
            {
                MCompeteGroupReq req = new MCompeteGroupReq();
                req.groupIds = groupAId;
                // The given ids are sent as groupIds to activeGroup. The response carries the
                // record list returned below.
                Result<MCompeteRecordNameListRsp> result = CompeteApi.activeGroup(req);
                if(result.status != ResutStatus.Success)
                {
                    // On failure the service description is shown to the user in a message dialog
                    // titled by UITexts.Cookies_Switch, and also written to the log.
                    MessageDialog.Show(result.head.des, UITexts.Cookies_Switch);
                    LogContext.GetDefaultParent().Print.Error("获取竞价详情-域名排行:" + result.head.des);
                    return null;
                }

                return result.body.records;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价详情-域名排行:", err);
                return null;
            }
        }

        #endregion

        #region 分组操作

        #region 增删改

        /// <summary>
        /// 添加竞价
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static long AddGroup(MCompeteGroup_AddReq info)
        {
            try
            {
                // addGroup returns an untyped Result whose body is deserialized into
                // MCompeteGroup_AddRsp to read the new group id.
                Result result = CompeteApi.addGroup(info);
                if(result.status != ResutStatus.Success)
                {
                    MessageDialog.Show(result.head.des, UITexts.Cookies_Switch);
                    // -1 signals failure to callers, both here and in the catch. A dialog is shown
                    // only for a service failure, not for an exception.
                    return -1;
                }
                var temp = MyJson.Deserialize<MCompeteGroup_AddRsp>(result.body);
                return temp.groupId;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error(err);
                return -1;
            }
        }

        /// <summary>
        /// 修改竞价配置
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool EditGroup(MCompeteGroup_Editor info)
        {
            try
            {
                // A service failure shows a dialog and logs; an exception only logs. Both return
                // false.
                Result result = CompeteApi.editGroup(info);
                if (result.status != ResutStatus.Success)
                {
                    MessageDialog.Show(result.head.des, UITexts.Cookies_Switch);
                    LogContext.GetDefaultParent().Print.Error("修改竞价组错误:" + result.head.des);
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error(err);
                return false;
            }
        }

        /// <summary>
        /// 删除竞价组
        /// </summary>
        public static bool DeleteGroups(List<long> groupIds)
        {
            try
            {
                // All ids go in one request, so the service either reports success for the whole
                // batch or the method returns false.
                MCompeteGroupReq req = new MCompeteGroupReq();
                req.groupIds = groupIds;

                Result result = CompeteApi.delGroup(req);
                if(result.status != ResutStatus.Success)
                {
                    LogContext.GetDefaultParent().Print.Error("删除竞价组错误:" + result.head.des);
                    return false;
                }

                return true;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("删除竞价组错误:", err);
                return false;
            }
        }

        /// <summary>
        /// 删除竞价记录
        /// </summary>
        /// <param name="groupAId"></param>
        /// <returns></returns>
        public static bool DeleteRecord(long groupAId)
        {
            try
            {
                MRCompeteGroupRecordSingleReq req = new MRCompeteGroupRecordSingleReq();
                req.groupAId = groupAId;
                // The response body is ignored; only the status decides the return value.
                Result<object> result = CompeteApi.delRecord(req);

                if(result.status != ResutStatus.Success)
                {
                    LogContext.GetDefaultParent().Print.Error("删除竞价记录错误:" + result.head.des);
                    return false;
                }

                return true;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("删除竞价组错误:", err);
                return false;
            }
        }

        #endregion



        #region 竞价详情

        /// <summary>
        /// 获取竞价详情(削价模式) 点击多个域名时
        /// </summary>
        /// <returns></returns>
        public static List<MDisPlayIdea> GetGroupIdeas(long groupAId, int topNum,List<string> domains,
            int regioinId, EDeviceType device, EPlatform platform)
        {
            try
            {
                // topNum is passed through to the service together with the domain and filter
                // values.
                MRGroupIdeaReq req = new MRGroupIdeaReq();

                req.groupAId = groupAId;
                req.topNum = topNum;
                req.domains = domains;
                req.region = regioinId;
                req.device = device;
                req.platform = platform;
                Result<MRGroupKeywordIdeaRsp> result = CompeteApi.getRGroupIdea(req);
                if (result.status != ResutStatus.Success)
                {
                    if (result.status != ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("获取竞价详情(削价模式):" + result.head.des);
                    }

                    return null;
                }

                List<MDisPlayIdea> list = new List<MDisPlayIdea>();
                // Sorted in place by zrank ascending, the same ordering as GetKeywordIdeas.
                result.body.Ideas.Sort((a, b) => a.zrank.CompareTo(b.zrank));
                foreach (MIdeaItem item in result.body.Ideas)
                {
                    MDisPlayIdea _temp = new MDisPlayIdea();
                    _temp.CopyValue(item);
                    list.Add(_temp);
                }

                return list;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价详情(削价模式):", err);
                return null;
            }
        }

        /// <summary>
        /// Sends repeatTag with the domains and filter values to getRIdeaKeyword and returns the
        /// keyword list unchanged. SuccessWithFailure returns null without logging, and other
        /// failures log the service description.
        /// </summary>
        public static List<MRGroupKeyordRepeatItem> GetIdeaRepeatKeywords(long groupAId, long repeatTag, List<string> domains,
            int regioinId, EDeviceType device, EPlatform platform)
        {
            try
            {
                MRGroupIdeaKeywordReq req = new MRGroupIdeaKeywordReq();
                req.groupAId = groupAId;
                req.repeatTag = repeatTag;
                req.domains = domains;
                req.region = regioinId;
                req.device = device;
                req.platform = platform;
                Result<MRGroupKeywordRepeatRsp> result = CompeteApi.getRIdeaKeyword(req);
                if (result.status != ResutStatus.Success)
                {
                    if (result.status != ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("获取竞价详情(对比模式):" + result.head.des);
                    }
                    return null;
                }

                return result.body.keywords;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价详情(对比模式):", err);
                return null;
            }
        }

        /// <summary>
        /// 关键词视图 分页
        /// </summary>
        /// <param name="groupAId"></param>
        /// <param name="search"></param>
        /// <param name="domains"></param>
        /// <param name="regioinId"></param>
        /// <param name="device"></param>
        /// <param name="platform"></param>
        /// <returns></returns>
        public static MRGroupKeywordBIdeaData GetGroupBIdeas(long groupAId,iSearch search, List<string> domains,
            int regioinId, EDeviceType device, EPlatform platform)
        {
            try
            {
                MRGroupIdeaReq req = new MRGroupIdeaReq();
                req.groupAId = groupAId;
                // search is passed to the service with the request, and the paging data comes back
                // in page_info.
                req.search = search;
                req.domains = domains;
                req.region = regioinId;
                req.device = device;
                req.platform = platform;
                Result<MRGroupKeywordBIdeaRsp> result = CompeteApi.getRGroupBIdea(req);
                // Every non-success status, including SuccessWithFailure, is logged here and
                // returns null.
                if (result.status != ResutStatus.Success)
                {
                    LogContext.GetDefaultParent().Print.Error("获取竞价详情(削价模式):" + result.head.des);
                    return null;
                }
                var _Ideas = new List<MIdeaBaseData>();
                // A null or empty idea list still returns a result object, carrying the service's
                // page_info and an empty idea list.
                if (null != result.body.Ideas && result.body.Ideas.Count > 0)
                {
                    result.body.Ideas.ForEach(item =>
                    {
                        MIdeaBaseData _temp = new MIdeaBaseData();
                        // CopyBase copies each service idea into a new MIdeaBaseData.
                        _temp.CopyBase(item);
                        _Ideas.Add(_temp);
                    });
                }

                return new MRGroupKeywordBIdeaData() { page_info= result.body.page_info, mIdeaBaseDatas= _Ideas };
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取竞价详情(削价模式):", err);
                return null;
            }
        }

        #endregion

        #region userservice
        /// <summary>
        /// 获取账号信息
        /// </summary>
        /// <returns></returns>
        public static MUserCache RefreshUserCache()
        {
            // A null or unsuccessful result returns null; otherwise the body is deserialized.
            Result result =CompeteApi.UpdateUser();
            if(result == null || result.status != ResutStatus.Success)
            {
                return null;
            }
            // There is no try block here, so an exception from the call or from deserialization
            // reaches the caller instead of being logged.
            return Jw.Common.MyJson.Deserialize<MUserCache>(result.body);
        }


        #endregion

        #region 获取更新链接
        /// <summary>
        /// 获取扫一扫跳转链接图片
        /// </summary>
        /// <param name="funcode"></param>
        /// <returns></returns>
        public static string GetWeixinImageUrl(EFunCode funcode)
        {
            try
            {
                getWeixinCodeLinkReq req = new getWeixinCodeLinkReq();
                // A missing current user throws here, and the catch turns that into an empty
                // string.
                req.uid = AppGlobal.CurrentUser.Uid;
                req.pid = EProduct.斯莱姆竞价快照;
                // mid is always the 正版软件 code, so in practice the cache key varies only with
                // the user and funcode.
                req.mid = ((int)EFunCode.JWWKZHYJ).ToString();
                req.fid = ((int)funcode).ToString();
                req.cid = ApiConfigSet.GetComputerKey();
                req.osid = ApiConfigSet.GetOSKey();
                req.sv = AppGlobal.ProgramVersion;

                // The key joins uid, an underscore, then mid and fid with no separator between
                // them. Example: uid "u", mid "M", fid "F" gives "u_MF".
                string key = string.Concat(req.uid, "_", req.mid, req.fid);
                // A cached entry is returned without a service call, even if the computer key has
                // changed since.
                if (imgCache.ContainsKey(key))
                {
                    return imgCache[key].url;
                }



                Result<getWeixinCodeLinkRsp> result = service.getWeixinImage(req);
                // Only a successful response with a body is cached. Failures are not stored, so
                // the next call with the same key tries the service again.
                if (result.status == ResutStatus.Success && result.body != null)
                {
                    if (result.body != null)
                    {
                        imgCache[key] = result.body;

                        return imgCache[key].url;
                    }
                    
                }

                // An empty string means no link was obtained, whether from a service failure or an
                // exception.
                return string.Empty;
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("获取更新链接", err);
                return string.Empty;

            }
        }
        #endregion

        /// <summary>
        /// 按会话登录并获取用户信息
        /// </summary>
        /// <returns></returns>
        public static Result<MUserCache> LoadSessionUser(ResSessionDescript result)
        {
            Result<MUserCache> info = new Result<MUserCache>();
            // Installs the session id and access token globally before any call, so the two
            // service calls below run under the new session.
            ApiConfigSet.SetSessionId(result.SessionID, result.Accesstoken);

            // Info must succeed before GetUser is tried. A failure here copies its status into the
            // result and returns with a null body.
            Result<Info> _info = userService.Info();
            if (_info.status != ResutStatus.Success)
            {
                info.status = _info.status;
                // Logs the numeric code from head.s rather than the description.
                LogContext.GetDefaultParent().Print.Error("获取新cookie出错:" + _info.head.s.ToString());
                return info;
            }

            // No try block, so exceptions from either call reach the caller.
            Result<MUserCache> _Profile = userService.GetUser();
            if (_Profile.status != ResutStatus.Success)
            {
                info.status = _Profile.status;
                LogContext.GetDefaultParent().Print.Error("获取用户信息出错:" + _Profile.head.s.ToString());
                return info;
            }

            // Only when both calls succeed is the profile copied over and the status set to
            // Success.
            info.body = _Profile.body;

            info.status = ResutStatus.Success;

            return info;
        }
        #region 使用记录
        public static Result RecordUsage(RecordUsing info)
        {
            try
            {
                // Uses a fresh UserService for each call rather than the shared userService field.
                Result result = new Privonex.MainSDK.V2.Api.UserService().RecordUsing(info);
                if (result.status == ResutStatus.Success)
                {
                    return result;
                }
                else
                {
                    // A SuccessWithFailure result is logged in full as JSON and replaced by a new
                    // result with the same status and a fixed description.
                    if (result.status == ResutStatus.SuccessWithFailure)
                    {
                        LogContext.GetDefaultParent().Print.Error("使用记录无数据"+Jw.Common.MyJson.SerializeObject(result, ""));
                        return new Privonex.MainSDK.V2.Result() { status = ResutStatus.SuccessWithFailure, head = new ResultHeader() { des = "中断使用记录" } };
                    }
                    LogContext.GetDefaultParent().Print.Error("使用记录错误码:" + result.head.des);
                    return result;
                }
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("使用记录错误码:", err);
                // Any exception, including a null result from the service, becomes a SoftFailure
                // result whose head.s holds that status's numeric value, so callers always receive
                // a non-null Result.
                return new Privonex.MainSDK.V2.Result() { status = ResutStatus.SoftFailure, head = new ResultHeader() { des = "中断使用记录", s = (long)ResutStatus.SoftFailure } };
            }
        }
        #endregion
        #endregion
    }
}
