/*
 * Collects the advertiser accounts reachable from a Toutiao login response and fills a UI-bound
 * collection with their public info. AnsyGetAgentManagedAdvertiser hands
 * SyncSetAgentManagedAdvertiser to the thread pool and returns the still-empty collection at once.
 * The worker walks the logged-in accounts: a plain advertiser contributes its own id, and an agent
 * contributes the ids paged from the agent API. The ids then pass through
 * AccWarnManager.FilterAccount and are resolved to names and companies in batches of at most 100.
 * The results are added to the collection in one dispatch to the main window, because the
 * collection may be bound to the UI.
 */
using InvokeHelper = Privonex.AccountWarning.Domain.Common.InvokeHelper1;
using Privonex.AccountWarning.Client.Manager;
using Privonex.AccountWarning.Client.Model;
using Privonex.AccountWarning.Domain.Common;
using Privonex.Loginapi.LoginTouTiao.Model;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using Privonex.toutiaoapi;
using Privonex.toutiaoapi.Api;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Privonex.AccountWarning.Client.BLL.Toutiao
{
    public class ToutiaoAgentServiceHelper
    {
        /// <summary>
        /// 异步获取代理商下所有子账户Id（包括子代理商子账户）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ObservableCollection<AdvertiserPublicInfo> AnsyGetAgentManagedAdvertiser(MLoginTouTiaoAccountRsp loginRsp)
        {
            // The caller gets this collection before any data exists; items appear later, all in
            // one batch on the UI thread, or never if the worker fails.
            ObservableCollection<AdvertiserPublicInfo> rAdvPubInfos = new ObservableCollection<AdvertiserPublicInfo>();

            ThreadPool.QueueUserWorkItem(p =>
            {
                SyncSetAgentManagedAdvertiser(loginRsp, rAdvPubInfos);
            });

            return rAdvPubInfos;
        }

        /// <summary>
        /// 为代理商设置下所有子账户Id（包括子代理商子账户）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncSetAgentManagedAdvertiser(MLoginTouTiaoAccountRsp loginRsp, ObservableCollection<AdvertiserPublicInfo> rAdvPubInfos)
        {
            try
            {
                // Any of these being null ends the work silently, and the returned collection
                // stays empty.
                if (rAdvPubInfos == null || loginRsp == null || loginRsp.Advertisers == null) return;

                // 代理商下所有账户ID集合（包括子代理商下的账户）
                List<long> rAdvertiserIds = new List<long>();

                // 基本账户信息集合
                List<AdvertiserPublicInfo> rPubInfos = new List<AdvertiserPublicInfo>();
                foreach (AdvertiserItem item in loginRsp.Advertisers)
                {
                    // Accounts not marked valid are skipped, so they add neither ids nor info.
                    if (!item.is_valid) continue;

                    // The id list is reused for each login account, so it is cleared here to keep
                    // ids from the previous account out of this one's filtering and lookup.
                    rAdvertiserIds.Clear();

                    // Roles other than these three add nothing, and the count check below then
                    // skips the account.
                    switch (item.advertiser_role)
                    {
                        case ETouTiao.Advertiser.Role.Advertiser: // 是否是代理账户（请求的是 “代理商” 下所有账户）
                            {
                                rAdvertiserIds.Add(item.advertiser_id);

                                break;
                            }
                        case ETouTiao.Advertiser.Role.AgentL1:
                            {
                                rAdvertiserIds.AddRange(GetAgentManagedAdvertiserIds(item.advertiser_id, loginRsp.access_token));

                                break;
                            }
                        case ETouTiao.Advertiser.Role.AgentL2:
                            {
                                rAdvertiserIds.AddRange(GetAgentManagedAdvertiserIds(item.advertiser_id, loginRsp.access_token));

                                break;
                            }
                    }

                    // Covers other roles and agents whose lookup returned no ids or failed, since
                    // that lookup returns an empty list on error.
                    if (rAdvertiserIds.Count <= 0) continue;

                    // Ids the filter drops are never looked up, so they never reach the
                    // collection.
                    List<long> rFilteredIds = AccWarnManager.FilterAccount(rAdvertiserIds, Jw.Common.EPlatform.TouTiao);

                    // 获取账户基本信息
                    List<AdvertiserPublicInfo> rSubPubInfos = GetAdvertiserPubInfos(loginRsp.advertiser_id, loginRsp.access_token, rFilteredIds);

                    // 代理商账户下账户
                    if (item.advertiser_role == ETouTiao.Advertiser.Role.AgentL1 || item.advertiser_role == ETouTiao.Advertiser.Role.AgentL2)
                    {
                        // Tags each sub-account with the agent it was found under; direct
                        // advertiser accounts keep whatever ParentInfo they already had.
                        foreach (AdvertiserPublicInfo oAccpub in rSubPubInfos)
                        {
                            oAccpub.ParentInfo.agentId = item.advertiser_id;
                            oAccpub.ParentInfo.agentName = item.advertiser_name;
                        }
                    }

                    // Results are buffered here rather than added one by one, so the UI collection
                    // changes only once, after every account is processed.
                    rPubInfos.AddRange(rSubPubInfos);
                }

                // 在子线程更新UI需借用[InvokeHelper.Invoke()]方法调用，进到底层调用的[Dispatcher.Invoke()]方法
                InvokeHelper.Invoke(MainManager.MainWindow, () =>
                {
                    foreach (AdvertiserPublicInfo oAccpub in rPubInfos)
                    {
                        rAdvPubInfos.Add(oAccpub);
                    }
                });

            }
            catch (Exception ex)
            {
                // An exception at any point before the dispatch leaves the UI collection empty,
                // because no partial results have been added yet.
                Loger.Log4.Error("代理商账户下授权账户查询异常", ex);
            }
        }

        /// <summary>
        /// 获取代理商所有子账户Id（包括子代理商子账户）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<long> GetChildAgentManagedAdvertiserIds(long agentId, string accessToken)
        {
            // Pages through the child agents of agentId, then gathers the advertisers under each
            // child. Advertisers held directly by agentId are not included. Exceptions are not
            // caught here.
            AgentServices lApi_Agent = new AgentServices(new ApiHeader(agentId, accessToken));

            // 实际需要管理的子账户
            List<long> rAdvertiserIds = new List<long>();

            // 查询“某代理商”下的所有子代理商
            var result = default(Privonex.toutiaoapi.ApiResult<AgentChildAgentSelectRsp>);
            int page = 1;
            do
            {
                // Requests are made one page at a time, starting from page 1.
                result = lApi_Agent.child_agent_select(new AgentChildAgentSelectReq() { advertiser_id = agentId, page = page });

                // A failed or empty page ends the loop, and the ids from earlier pages are kept.
                if (result == null || result.status != EResutStatus.Success || result.data == null || result.data.child_agent_ids == null) break;

                // 这里取代理商的ID集合来查询实际需要管理的账户集合
                rAdvertiserIds.AddRange(result.data.child_agent_ids);

                // 本次是第几页
                PageInfo rPageInfo = result.data.page_info;
                if (rPageInfo == null) break;

                // The next page number comes from the page the server reports, not from the local
                // counter. For example, with total_page 3, pages 1, 2 and 3 are fetched; after
                // page 3 the value becomes 4, which is greater than 3, so the loop stops.
                page = rPageInfo.page + 1;
                if (page > rPageInfo.total_page) break;

            } while (true);

            // Replaces the child-agent ids with the advertiser ids managed by those children.
            rAdvertiserIds = GetAgentManagedAdvertiserIds(rAdvertiserIds, accessToken);

            return rAdvertiserIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<long> GetAgentManagedAdvertiserIds(List<long> agentIds, string accessToken)
        {
            // Concatenates per-agent results without removing duplicates; an agent whose lookup
            // fails contributes nothing.
            List<long> rAdvIds = new List<long>();

            foreach (long agentId in agentIds)
            {
                rAdvIds.AddRange(GetAgentManagedAdvertiserIds(agentId, accessToken));
            }

            return rAdvIds;
        }


        /// <summary>
        /// 获取代理商下所有账户Id
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<long> GetAgentManagedAdvertiserIds(long agentId, string accessToken)
        {
            try
            {
                // Uses the same paging as the child-agent query: the loop stops on a failed
                // response, a missing list, missing page info, or a next page beyond total_page.
                AgentServices lApi_Agent = new AgentServices(new ApiHeader(agentId, accessToken));

                // 实际需要管理的子账户
                List<long> rAdvertiserIds = new List<long>();

                // 查询“某代理商”下的所有子账户
                var result = default(Privonex.toutiaoapi.ApiResult<AdvertiserSelectRsp>);
                int page = 1;
                do
                {
                    result = lApi_Agent.advertiser_select(new AdvertiserSelectReq() { advertiser_id = agentId, page = page });

                    if (result == null || result.status != EResutStatus.Success || result.data == null || result.data.list == null) break;

                    rAdvertiserIds.AddRange(result.data.list);

                    // 本次是第几页
                    PageInfo rPageInfo = result.data.page_info;
                    if (rPageInfo == null) break;

                    page = rPageInfo.page + 1;
                    if (page > rPageInfo.total_page) break;

                } while (true);

                return rAdvertiserIds;
            }
            catch (Exception ex)
            {
                // The error is logged and an empty list is returned, so one failed page request
                // discards ids already collected from earlier pages.
                Loger.Log4.Error("获取代理商下所有账户Id异常", ex);

                return new List<long>();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<AdvertiserPublicInfo> GetAdvertiserPubInfos(long advId, string accessToken, List<long> advIds = null)
        {
            try
            {
                // With no id list given, only advId itself is looked up; an empty list makes no
                // request and returns an empty result.
                if (advIds == null) advIds = new List<long>() { advId };

                AdvertiserServices lApi_Adv = new AdvertiserServices(new ApiHeader(advId, accessToken));

                // 每次传送的账户少于100，接口的规定 [query_list]最大允许100，包含基本信息[advertiser_id],[advertiser_name],[company],
                var rPubInfos = new List<AdvertiserPublicInfo>();

                var lAdvIds = new List<long>();
                // Ids are sent in batches of at most 100. For example, 250 ids are sent as two
                // full batches inside the loop, and the remaining 50 are sent after it.
                foreach (long aid in advIds)
                {
                    lAdvIds.Add(aid);

                    if (lAdvIds.Count >= 100)
                    {
                        Privonex.toutiaoapi.ApiResult<List<AdvertiserPublicInfoItem>> accPubRsp = lApi_Adv.advertiser_public_info(lAdvIds);
                        // A failed batch is skipped without logging, so its accounts are simply
                        // missing from the result.
                        if (accPubRsp != null && accPubRsp.status == EResutStatus.Success && accPubRsp.data != null)
                        {
                            rPubInfos.AddRange(TransfromAdvPubInfo(accPubRsp.data));
                        }

                        // The batch is cleared only after the request, so the same list object is
                        // reused for the next 100 ids.
                        lAdvIds.Clear();
                    }
                }

                // Sends the final partial batch, which holds between 1 and 99 ids when the total
                // is not a multiple of 100.
                if (lAdvIds.Count > 0)
                {
                    Privonex.toutiaoapi.ApiResult<List<AdvertiserPublicInfoItem>> accPubRsp = lApi_Adv.advertiser_public_info(lAdvIds);
                    if (accPubRsp != null && accPubRsp.status == EResutStatus.Success && accPubRsp.data != null)
                    {
                        rPubInfos.AddRange(TransfromAdvPubInfo(accPubRsp.data));
                    }
                }

                return rPubInfos;
            }
            catch (Exception ex)
            {
                // An exception discards every batch already resolved, and the caller gets an empty
                // list.
                Loger.Log4.Error("获得多个账号的基本信息异常", ex);

                return new List<AdvertiserPublicInfo>();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<AdvertiserPublicInfo> TransfromAdvPubInfo(List<AdvertiserPublicInfoItem> rAdvPubInfoItems)
        {
            // Converts every item in order, one result per input item.
            List<AdvertiserPublicInfo> rAdvPubInfos = new List<AdvertiserPublicInfo>();

            foreach (var item in rAdvPubInfoItems)
            {
                rAdvPubInfos.Add(TransfromAdvPubInfo(item));
            }

            return rAdvPubInfos;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static AdvertiserPublicInfo TransfromAdvPubInfo(AdvertiserPublicInfoItem aItem)
        {
            // Only name, company and id are copied; ParentInfo is not set here, and agent details
            // are filled in by the caller.
            return new AdvertiserPublicInfo()
            {
                // 该账户名字
                name = aItem.name,

                // 该账户对应的公司名字
                company = aItem.company,

                // 该账户Id
                id = aItem.id,
            };
        }
    }
}
