/*
 * Sends account-related requests to a remote service and returns typed results. Each public method
 * hands its request object, an endpoint and the token in AMToken.LogonAccessToken to the inherited
 * Request call. The endpoint comes from a URL member, except in TodayReport, which uses a literal
 * path. Methods that only send data use the non-generic Request and return a plain Result. Reading
 * methods use Request<T> with the response model the endpoint is read as. The Set…Report… methods
 * reject null or empty input without sending anything, then flatten each typed row into a
 * positional list of objects whose columns depend on the platform, and send that reshaped payload
 * instead of the caller's object.
 */
using Privonex.MainSDK.V2.MyModels.Acc;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 账户服务
    /// </summary>
    public class AccService : ServiceBase
    {
        /// <summary>
        /// Every method in this class carries NoInlining, so the JIT keeps each one as its own call
        /// frame instead of folding it into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result TodayReport(AccReport postData)
        {
            // This is the only endpoint in the class given as a literal path rather than a URL
            // member, so changes to the URL table leave it untouched.
            return Request("cmd/accreport", postData, AMToken.LogonAccessToken);
        }


        #region 账户今日扣点
        /// <summary>
        /// 百度账户今日扣费
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetInfoBaidu(AccInfoBD_Full postData)
        {
            // Uses the non-generic Request, so the caller gets an outcome only and no typed
            // payload; the full Baidu model is posted as given, with no field checks here.
            return Request(URL.SetInfoBaidu, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 点睛账户今日扣费
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetInfoDianjing(AccInfoDJ_Full postData)
        {
            // Same shape as SetInfoBaidu, with the Dianjing model and endpoint; the parameter type
            // selects the endpoint, so a model from another platform will not compile here.
            return Request(URL.SetInfoDianjing, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 神马账户每日恒聊
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetInfoVelsalix(AccInfoSM_Full postData)
        {
            // Velsalix counterpart of SetInfoBaidu; AccInfoSM_Full is forwarded unchanged as the
            // request body.
            return Request(URL.SetInfoVelsalix, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
         /// 搜狗账户每日恒聊
         /// </summary>
         /// <param name="postData"></param>
         /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetInfoSogou(AccInfoSG_Full postData)
        {
            // Sogou counterpart; AccInfoSG_Full is forwarded unchanged and only the outcome comes
            // back.
            return Request(URL.SetInfoSogou, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 腾讯账户恒聊
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetInfoTencent(Tencent_Info_Full postData)
        {
            // The Tencent model is named Tencent_Info_Full, not AccInfo…_Full like the other
            // platforms, but the call pattern is the same.
            return Request(URL.SetInfoTencent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccInfoBD> GetInfoBaidu(GetInfoBaidu postData)
        {
            // The typed overload reads the response as one AccInfoBD, while GetInfosBaidu reads
            // the same model as a list.
            return Request<AccInfoBD>(URL.GetInfoBaidu, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户信息列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<AccInfoBD>> GetInfosBaidu(GetInfosBaidu postData)
        {
            // The response is read as a list, so one call returns several Baidu accounts; the
            // filtering is set by GetInfosBaidu, which is sent as is.
            return Request<List<AccInfoBD>>(URL.GetInfosBaidu, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户点睛(测试)
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccInfoDJ> GetInfoDianjing(GetInfoDianjing postData)
        {
            // Single-account read for Dianjing, read into AccInfoDJ.
            return Request<AccInfoDJ>(URL.GetInfoDianjing, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户列表点睛(测试)
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<AccInfoDJ>> GetInfosDianjing(GetInfosDianjing postData)
        {
            // List form of GetInfoDianjing, read into a list of AccInfoDJ.
            return Request<List<AccInfoDJ>>(URL.GetInfosDianjing, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户信息神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccInfoSM> GetInfoVelsalix(GetInfoVelsalix postData)
        {
            // Single-account read for Velsalix, read into AccInfoSM.
            return Request<AccInfoSM>(URL.GetInfoVelsalix, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户列表信息神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<AccInfoSM>> GetInfosVelsalix(GetInfosVelsalix postData)
        {
            // List form of GetInfoVelsalix, read into a list of AccInfoSM.
            return Request<List<AccInfoSM>>(URL.GetInfosVelsalix, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户信息搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccInfoSG> GetInfoSogou(GetInfoSogou postData)
        {
            // Single-account read for Sogou, read into AccInfoSG.
            return Request<AccInfoSG>(URL.GetInfoSogou, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户列表信息搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<AccInfoSG>> GetInfosSogou(GetInfosSogou postData)
        {
            // List form of GetInfoSogou, read into a list of AccInfoSG.
            return Request<List<AccInfoSG>>(URL.GetInfosSogou, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取后台百度信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<AccInnerBaiduRsp>> GetInnerBaidu(AccInnerBaiduReq postData)
        {
            // Its request and response models (AccInnerBaiduReq and AccInnerBaiduRsp) are separate
            // from the AccInfoBD models used by the other Baidu reads, and the response is a list.
            return Request<List<AccInnerBaiduRsp>>(URL.GetInnerBaidu, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取账户腾讯信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<Tencent_Info>> GetInfosTencent(TencentInfos postData)
        {
            // Tencent has only a list read in this class, with no single-account counterpart; the
            // response is read as a list of Tencent_Info.
            return Request<List<Tencent_Info>>(URL.GetInfosTencent, postData, AMToken.LogonAccessToken);
        }
        #endregion

        #region 登陆账户
        /// <summary>
        /// 设置百度登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetLogonBaidu(BD_Logon postData)
        {
            // Posts Baidu logon settings and returns only the outcome; the matching read is
            // GetLogonBaidu.
            return Request(URL.SetLogonBaidu, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置搜狗登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetLogonSogou(SG_Logon postData)
        {
            // Posts Sogou logon settings; the matching read is GetLogonSogou.
            return Request(URL.SetLogonSogou, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置神马登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetLogonVelsalix(SM_Logon postData)
        {
            // Posts Velsalix logon settings; this class has no matching logon read for Velsalix.
            return Request(URL.SetLogonVelsalix, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置点精登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetLogonDianjing(DJ_Logon postData)
        {
            // Posts Dianjing logon settings; this class has no matching logon read for Dianjing.
            return Request(URL.SetLogonDianjing, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置惠川登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetLogonLanmenia(Lanmenia_Logon postData)
        {
            // Posts Lanmenia logon settings; the matching read is GetLogonLanmenia.
            return Request(URL.SetLogonLanmenia, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取百度登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<ResLogonBaidu> GetLogonBaidu(GetLogonBaidu postData)
        {
            // Reads Baidu logon settings into ResLogonBaidu, the response-side model paired with
            // BD_Logon.
            return Request<ResLogonBaidu>(URL.GetLogonBaidu, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取搜狗登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<ResLogonSogou> GetLogonSogou(GetLogonSogou postData)
        {
            // Reads Sogou logon settings into ResLogonSogou.
            return Request<ResLogonSogou>(URL.GetLogonSogou, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取惠川登陆信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<ResLogonLanmenia> GetLogonLanmenia(GetLogonLanmenia postData)
        {
            // Reads Lanmenia logon settings into ResLogonLanmenia.
            return Request<ResLogonLanmenia>(URL.GetLogonLanmenia, postData, AMToken.LogonAccessToken);
        }

        #endregion

        #region 取得广告平台的Token
        /// <summary>
        /// 获取点精的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccTokenDJ> GetTokenDianjing(GetTokenDJ postData)
        {
            // The direct and agent Dianjing token reads share GetTokenDJ and AccTokenDJ and differ
            // only by endpoint.
            return Request<AccTokenDJ>(URL.GetTokenDianjing, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 获取代理商点精的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccTokenDJ> GetTokenDianjingAgent(GetTokenDJ postData)
        {
            // Same request type as GetTokenDianjing, so the same object can be sent to either
            // endpoint; the URL member alone picks the agent endpoint.
            return Request<AccTokenDJ>(URL.GetTokenDianjingAgent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置代理商点精的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetTokenDianjingAgent(SetTokenDJA postData)
        {
            // The only token-setting call in this region; it takes SetTokenDJA and returns an
            // outcome only.
            return Request(URL.SetTokenDianjingAgent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取神马的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccTokenSM> GetTokenVelsalix(GetTokenSM postData)
        {
            // Direct Velsalix token read into AccTokenSM; see GetTokenVelsalixAgent for the agent
            // form.
            return Request<AccTokenSM>(URL.GetTokenVelsalix, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 获取代理商神马的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccTokenSM> GetTokenVelsalixAgent(GetTokenSMA postData)
        {
            // The agent Velsalix call takes GetTokenSMA while the direct call takes GetTokenSM, so
            // the two request types are not interchangeable.
            return Request<AccTokenSM>(URL.GetTokenVelsalixAgent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取今日头条的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<TouTiaoTokenRsp> GetTokenTouTiao(TouTiaoTokenReq postData)
        {
            // The direct and agent TouTiao calls share TouTiaoTokenReq and TouTiaoTokenRsp; only
            // the endpoint differs.
            return Request<TouTiaoTokenRsp>(URL.GetTokenTouTiao, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取代理商今日头条的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<TouTiaoTokenRsp> GetTokenTouTiaoAgent(TouTiaoTokenReq postData)
        {
            // Agent form of GetTokenTouTiao, with the same request and response types.
            return Request<TouTiaoTokenRsp>(URL.GetTokenTouTiaoAgent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取快手的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<KuaishouTokenRsp> GetTokenKuaiShou(KuaishouTokenReq postData)
        {
            // Kuaishou has only a direct token read in this class.
            return Request<KuaishouTokenRsp>(URL.GetTokenKuaiShou, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取腾讯的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<TencentTokenRsp> GetTokenTencent(TencentTokenReq postData)
        {
            // The direct and agent Tencent token calls share TencentTokenReq and TencentTokenRsp.
            return Request<TencentTokenRsp>(URL.GetTokenTencent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取代理商腾讯的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<TencentTokenRsp> GetTokenTencentAgent(TencentTokenReq postData)
        {
            // Agent form of GetTokenTencent; only the URL member differs.
            return Request<TencentTokenRsp>(URL.GetTokenTencentAgent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取惠川的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccTokenHC> GetTokenLanmeNia(GetTokenHC postData)
        {
            // Direct Lanmenia token read with GetTokenHC, read into AccTokenHC.
            return Request<AccTokenHC>(URL.GetTokenLanmeNia, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取代理商惠川的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<AccTokenHC> GetTokenLanmeNiaAgent(GetTokenHCA postData)
        {
            // The agent Lanmenia call needs GetTokenHCA, not GetTokenHC.
            return Request<AccTokenHC>(URL.GetTokenLanmeNiaAgent, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取微博的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<WeiBoTokenRsp> GetTokenWeiBo(GetTokenWB postData)
        {
            // Direct WeiBo token read with GetTokenWB; the agent form takes GetTokenWBA.
            return Request<WeiBoTokenRsp>(URL.GetTokenWeiBo, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取代理商微博的Token
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<WeiBoTokenRsp> GetTokenWeiBoAgent(GetTokenWBA postData)
        {
            // Agent WeiBo token read; like the other agent calls with their own request type, a
            // GetTokenWB object cannot be passed here.
            return Request<WeiBoTokenRsp>(URL.GetTokenWeiBoAgent, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region Account Data
        /// <summary>
        /// 发送账户数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result AccData(AccData postData)
        {
            // Posts account data as given and returns only the outcome.
            return Request(URL.AccData, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 实时财务数据
        /// <summary>
        /// 取得实时财务数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<ResReportAccountSimple>> ReportAccountSimple(List<ReportAccountSimple> postData)
        {
            // The body is the caller's whole list, sent as one request, and the response is read
            // as a list of ResReportAccountSimple; the list is not checked for null or emptiness
            // here.
            return Request<List<ResReportAccountSimple>>(URL.ReportAccountSimple, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 首页风云榜
        /// <summary>
        /// 首页风云榜百度
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountIndexItemRsp>> ReportIndexBaidu(MReportAccountIndexBaiduReq postData)
        {
            // Reads the Baidu account index board as a list of the shared
            // MReportAccountIndexItemRsp items, also used by the Sogou, Dianjing and Velsalix
            // index reads.
            return Request<List<MReportAccountIndexItemRsp>>(URL.ReportIndexBaidu, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取历史推广数据
        /// <summary>
        /// 获取历史推广数据百度
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountBaiduItemRsp>> ReportAccBaidu(MReportAccountBaiduReq postData)
        {
            // Reads stored Baidu account history rows; SetReportAccountBaidu is the write side of
            // this data.
            return Request<List<MReportAccountBaiduItemRsp>>(URL.ReportAccBaidu, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 获取历史落地页（基木鱼）数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountJimuyuItemRsp>> ReportAccJimuyu(MReportAccountJimuyuReq postData)
        {
            // Reads landing-page history rows into MReportAccountJimuyuItemRsp; this class has no
            // matching write.
            return Request<List<MReportAccountJimuyuItemRsp>>(URL.ReportAccJimuyu, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置历史推广数据百度
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportAccountBaidu(SetReportAccountBaidu postData)
        {
            // A null request, null rows or an empty row list returns a new Result at once and
            // sends nothing, so the caller cannot tell a skip from a sent request by the call
            // alone.
            if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                return new Result();
            // The header copies aid to raid and begindate/enddate to bdate/edate, and casts type
            // to int, so its numeric value is sent rather than a name.
            setReportAccount data = new setReportAccount
            {
                raid = postData.aid,
                type = (int)postData.type,
                bdate = postData.begindate,
                edate = postData.enddate,
            };
            // The rows go out as lists of plain objects, not typed records, so the receiving side
            // relies on column position only.
            data.rows = new List<List<object>>();
            // Row order is kept as given; rows are neither sorted nor de-duplicated, so two items
            // with the same date both go out.
            foreach (var item in postData.rows)
            {
                List<object> row = new List<object>();
                // Column 0 is the date as a four-digit year, two-digit month and two-digit day
                // joined by dashes; any time-of-day part is dropped.
                row.Add(item.date.ToString("yyyy-MM-dd"));
                // Columns 1 to 7 follow in a fixed order: impression, click, ctr, cost, cpc, cpm,
                // converstion; reordering these lines changes what the receiver reads in each
                // slot.
                row.Add(item.impression);
                row.Add(item.click);
                row.Add(item.ctr);
                row.Add(item.cost);
                row.Add(item.cpc);
                row.Add(item.cpm);
                row.Add(item.converstion);
                // Each Baidu row therefore has eight entries; for example, one input item yields
                // [date, impression, click, ctr, cost, cpc, cpm, converstion].
                data.rows.Add(row);
            }
            // The reshaped setReportAccount object is sent, not postData, so fields of the input
            // that are not copied above never reach the endpoint.
            return Request(URL.SetReportAccountBaidu, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 首页风云榜搜狗
        /// <summary>
        /// 首页风云榜搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountIndexItemRsp>> ReportIndexSogou(MReportAccountIndexSogouReq postData)
        {
            // Sogou index board read, with the same shared item type as the Baidu index read.
            return Request<List<MReportAccountIndexItemRsp>>(URL.ReportIndexSogou, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取历史推广数据搜狗
        /// <summary>
        /// 获取历史推广数据搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccoutSogouItemRsp>> ReportAccSogou(MReportAccountSogouReq postData)
        {
            // Reads Sogou account history; the response type is spelled MReportAccoutSogouItemRsp
            // and is used as it stands.
            return Request<List<MReportAccoutSogouItemRsp>>(URL.ReportAccSogou, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置历史推广数据搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportAccountSogou(SetReportAccountSogou postData)
        {
            // Same guard as the Baidu writer: null or empty input returns a new Result without a
            // request.
            if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                return new Result();
            // The header mapping is the same as the Baidu writer's: aid to raid, type as int,
            // begin and end dates to bdate and edate.
            setReportAccount data = new setReportAccount
            {
                raid = postData.aid,
                type = (int)postData.type,
                bdate = postData.begindate,
                edate = postData.enddate,
            };
            data.rows = new List<List<object>>();
            foreach (var item in postData.rows)
            {
                List<object> row = new List<object>();
                // The date goes in column 0 with the same format as the other writers.
                row.Add(item.date.ToString("yyyy-MM-dd"));
                row.Add(item.impression);
                row.Add(item.click);
                row.Add(item.ctr);
                row.Add(item.cost);
                row.Add(item.cpc);
                // The Sogou layout shares the first six columns with Baidu, but columns 6 and 7
                // are position and appdownload instead of cpm and converstion, so the two row
                // layouts cannot be swapped.
                row.Add(item.position);
                row.Add(item.appdownload);
                data.rows.Add(row);
            }
            // Sends the eight-column Sogou rows to the Sogou endpoint.
            return Request(URL.SetReportAccountSogou, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 首页风云榜点精
        /// <summary>
        /// 首页风云榜点精
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountIndexItemRsp>> ReportIndexDianjing(MReportAccountIndexDianjingReq postData)
        {
            // Dianjing index board read into the shared index item type.
            return Request<List<MReportAccountIndexItemRsp>>(URL.ReportIndexDianjing, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取历史推广数据点睛
        /// <summary>
        /// 获取历史推广数据点睛
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountDianjingItemRsp>> ReportAccDianjing(MReportAccountDianjingReq postData)
        {
            // Reads Dianjing account history into MReportAccountDianjingItemRsp.
            return Request<List<MReportAccountDianjingItemRsp>>(URL.ReportAccDianjing, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置历史推广数据点睛
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportAccountDianjing(SetReportAccountDianjing postData)
        {
            // Same empty-input guard as the other account writers.
            if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                return new Result();
            // The header is built the same way as in the other account writers.
            setReportAccount data = new setReportAccount
            {
                raid = postData.aid,
                type = (int)postData.type,
                bdate = postData.begindate,
                edate = postData.enddate,
            };
            data.rows = new List<List<object>>();
            foreach (var item in postData.rows)
            {
                List<object> row = new List<object>();
                // Dianjing rows are the shortest layout: five columns of date, impression, click,
                // ctr and cost, with no per-click or per-thousand fields.
                row.Add(item.date.ToString("yyyy-MM-dd"));
                row.Add(item.impression);
                row.Add(item.click);
                row.Add(item.ctr);
                row.Add(item.cost);
                data.rows.Add(row);
            }
            // Sends the five-column rows; adding a column here also shifts nothing else, since the
            // layout ends at cost.
            return Request(URL.SetReportAccountDianjing, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 首页风云榜神马
        /// <summary>
        /// 首页风云榜神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountIndexItemRsp>> ReportIndexVelsalix(MReportAccountIndexVelsalixReq postData)
        {
            // Velsalix index board read into the shared index item type.
            return Request<List<MReportAccountIndexItemRsp>>(URL.ReportIndexVelsalix, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取历史推广数据神马
        /// <summary>
        /// 获取历史推广数据神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportAccountVelsalixItemRsp>> ReportAccVelsalix(MReportAccountVelsalixReq postData)
        {
            // Reads Velsalix account history into MReportAccountVelsalixItemRsp.
            return Request<List<MReportAccountVelsalixItemRsp>>(URL.ReportAccVelsalix, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置历史推广数据神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportAccountVelsalix(SetReportAccountVelsalix postData)
        {
            // Same empty-input guard as the other account writers.
            if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                return new Result();
            // The header mapping matches the other account writers.
            setReportAccount data = new setReportAccount
            {
                raid = postData.aid,
                type = (int)postData.type,
                bdate = postData.begindate,
                edate = postData.enddate,
            };
            data.rows = new List<List<object>>();
            foreach (var item in postData.rows)
            {
                // Velsalix account rows have six columns, ending at cpc.
                List<object> row = new List<object>();
                // The date column uses the same format string as every other writer in this class.
                row.Add(item.date.ToString("yyyy-MM-dd"));
                row.Add(item.impression);
                row.Add(item.click);
                row.Add(item.ctr);
                row.Add(item.cost);
                row.Add(item.cpc);
                data.rows.Add(row);
            }
            // Sends the six-column Velsalix rows.
            return Request(URL.SetReportAccountVelsalix, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 计划风云榜百度
        /// <summary>
        /// 计划风云榜百度
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanIndexItemRsp>> ReportPlanIndexBaidu(MReportPlanIndexBaiduReq postData)
        {
            // Plan-level index board for Baidu, read into MReportPlanIndexItemRsp rather than the
            // account-level index item.
            return Request<List<MReportPlanIndexItemRsp>>(URL.ReportPlanIndexBaidu, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取计划历史数据百度
        /// <summary>
        /// 获取计划历史数据百度
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanBaiduItemRsp>> ReportPlanBaidu(MReportPlanBaiduReq postData)
        {
            // Reads Baidu plan history into MReportPlanBaiduItemRsp.
            return Request<List<MReportPlanBaiduItemRsp>>(URL.ReportPlanBaidu, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置计划历史数据百度
        /// </summary>
        /// <param name="postDatas"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportPlanBaidu(List<SetReportPlanBaidu> postDatas)
        {
            // A null or empty batch returns a new Result without a request.
            if (postDatas == null || postDatas.Count <= 0)
                return new Result();
            // Plan writers send one request carrying a list of MReportPlanSetReq, one entry per
            // input plan, rather than one request per plan.
            var data = new List<MReportPlanSetReq>();
            foreach (var postData in postDatas)
            {
                // One null or rowless entry ends the whole call with a new Result, and entries
                // built before it are dropped; for example, in a batch of three whose second entry
                // has no rows, nothing at all is sent.
                if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                    return new Result();
                // Besides the account header fields, each plan entry copies pid to planid.
                var datum = new MReportPlanSetReq
                {
                    raid = postData.aid,
                    planid = postData.pid,
                    type = (int)postData.type,
                    bdate = postData.begindate,
                    edate = postData.enddate,
                };
                datum.rows = new List<List<object>>();
                foreach (var item in postData.rows)
                {
                    List<object> row = new List<object>();
                    // Plan rows use the same eight-column Baidu layout and date format as
                    // SetReportAccountBaidu.
                    row.Add(item.date.ToString("yyyy-MM-dd"));
                    row.Add(item.impression);
                    row.Add(item.click);
                    row.Add(item.ctr);
                    row.Add(item.cost);
                    row.Add(item.cpc);
                    row.Add(item.cpm);
                    row.Add(item.converstion);
                    datum.rows.Add(row);
                }
                // Entries are appended in input order, so the sent list matches the order of
                // postDatas.
                data.Add(datum);
            }
            // Reached only when every entry passed the check above; the batch goes out in one
            // request.
            return Request(URL.SetReportPlanBaidu, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 计划风云榜搜狗
        /// <summary>
        /// 计划风云榜搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanIndexItemRsp>> ReportPlanIndexSogou(MReportPlanIndexSogouReq postData)
        {
            // Plan-level index board for Sogou, read into MReportPlanIndexItemRsp.
            return Request<List<MReportPlanIndexItemRsp>>(URL.ReportPlanIndexSogou, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取计划历史数据搜狗
        /// <summary>
        /// 获取计划历史数据搜狗
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanSogouItemRsp>> ReportPlanSogou(MReportPlanSogouReq postData)
        {
            // Reads Sogou plan history into MReportPlanSogouItemRsp.
            return Request<List<MReportPlanSogouItemRsp>>(URL.ReportPlanSogou, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置计划历史数据搜狗
        /// </summary>
        /// <param name="postDatas"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportPlanSogou(List<SetReportPlanSogou> postDatas)
        {
            // A null or empty batch returns a new Result without a request.
            if (postDatas == null || postDatas.Count <= 0)
                return new Result();
            var data = new List<MReportPlanSetReq>();
            foreach (var postData in postDatas)
            {
                // As in SetReportPlanBaidu, one empty entry stops the whole batch from being sent.
                if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                    return new Result();
                // Each entry carries raid, planid, the int type and the date range.
                var datum = new MReportPlanSetReq
                {
                    raid = postData.aid,
                    planid = postData.pid,
                    type = (int)postData.type,
                    bdate = postData.begindate,
                    edate = postData.enddate,
                };
                datum.rows = new List<List<object>>();
                foreach (var item in postData.rows)
                {
                    List<object> row = new List<object>();
                    // Uses the eight-column Sogou layout ending in position and appdownload, the
                    // same as SetReportAccountSogou.
                    row.Add(item.date.ToString("yyyy-MM-dd"));
                    row.Add(item.impression);
                    row.Add(item.click);
                    row.Add(item.ctr);
                    row.Add(item.cost);
                    row.Add(item.cpc);
                    row.Add(item.position);
                    row.Add(item.appdownload);
                    datum.rows.Add(row);
                }
                // Entries keep the input order.
                data.Add(datum);
            }
            // Sends every Sogou plan entry in a single request.
            return Request(URL.SetReportPlanSogou, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 计划风云榜点精
        /// <summary>
        /// 计划风云榜点精
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanBaiduItemRsp>> ReportPlanIndexDianjing(MReportPlanIndexDianjingReq postData)
        {
            // Plan-level index board for Dianjing.
            return Request<List<MReportPlanBaiduItemRsp>>(URL.ReportPlanIndexDianjing, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取计划历史数据点睛
        /// <summary>
        /// 获取计划历史数据点睛
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanDianjingItemRsp>> ReportPlanDianjing(MReportPlanDianjingReq postData)
        {
            // Reads Dianjing plan history into MReportPlanDianjingItemRsp.
            return Request<List<MReportPlanDianjingItemRsp>>(URL.ReportPlanDianjing, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置计划历史数据点睛
        /// </summary>
        /// <param name="postDatas"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportPlanDianjing(List<SetReportPlanDianjing> postDatas)
        {
            // A null or empty batch returns a new Result without a request.
            if (postDatas == null || postDatas.Count <= 0)
                return new Result();
            var data = new List<MReportPlanSetReq>();
            foreach (var postData in postDatas)
            {
                // One empty entry drops the whole batch, as in the other plan writers.
                if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                    return new Result();
                // The header fields are mapped the same way as in the other plan writers.
                var datum = new MReportPlanSetReq
                {
                    raid = postData.aid,
                    planid = postData.pid,
                    type = (int)postData.type,
                    bdate = postData.begindate,
                    edate = postData.enddate,
                };
                datum.rows = new List<List<object>>();
                foreach (var item in postData.rows)
                {
                    List<object> row = new List<object>();
                    // Uses the five-column Dianjing layout, ending at cost.
                    row.Add(item.date.ToString("yyyy-MM-dd"));
                    row.Add(item.impression);
                    row.Add(item.click);
                    row.Add(item.ctr);
                    row.Add(item.cost);
                    datum.rows.Add(row);
                }
                // Entries keep the input order.
                data.Add(datum);
            }

            // Sends the Dianjing plan batch in one request.
            return Request(URL.SetReportPlanDianjing, data, AMToken.LogonAccessToken);
        }
        #endregion
        #region 计划风云榜神马
        /// <summary>
        /// 计划风云榜神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanVelsalixItemRsp>> ReportPlanIndexVelsalix(MReportPlanIndexVelsalixReq postData)
        {
            // The Velsalix plan index call returns the same item type as ReportPlanVelsalix, not the
            // shared index item type.
            return Request<List<MReportPlanVelsalixItemRsp>>(URL.ReportPlanIndexVelsalix, postData, AMToken.LogonAccessToken);
        }
        #endregion
        #region 获取计划历史数据神马
        /// <summary>
        /// 获取计划历史数据神马
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<MReportPlanVelsalixItemRsp>> ReportPlanVelsalix(MReportPlanVelsalixReq postData)
        {
            // Reads Velsalix plan history into MReportPlanVelsalixItemRsp.
            return Request<List<MReportPlanVelsalixItemRsp>>(URL.ReportPlanVelsalix, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 设置计划历史数据神马
        /// </summary>
        /// <param name="postDatas"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result SetReportPlanVelsalix(List<SetReportPlanVelsalix> postDatas)
        {
            // A null or empty batch returns a new Result without a request.
            if (postDatas == null || postDatas.Count <= 0)
                return new Result();
            var data = new List<MReportPlanSetReq>();
            foreach (var postData in postDatas)
            {
                // One empty entry drops the whole batch, as in the other plan writers.
                if (postData == null || postData.rows == null || postData.rows.Count <= 0)
                    return new Result();
                // The header fields are mapped the same way as in the other plan writers.
                var datum = new MReportPlanSetReq
                {
                    raid = postData.aid,
                    planid = postData.pid,
                    type = (int)postData.type,
                    bdate = postData.begindate,
                    edate = postData.enddate,
                };
                datum.rows = new List<List<object>>();
                foreach (var item in postData.rows)
                {
                    // Velsalix plan rows have six columns, ending with cpc.
                    List<object> row = new List<object>();
                    // The date is formatted the same way as in the other writers.
                    row.Add(item.date.ToString("yyyy-MM-dd"));
                    row.Add(item.impression);
                    row.Add(item.click);
                    row.Add(item.ctr);
                    row.Add(item.cost);
                    row.Add(item.cpc);
                    datum.rows.Add(row);
                }
                // Entries keep the input order.
                data.Add(datum);
            }
            // Sends the six-column Velsalix plan batch in one request.
            return Request(URL.SetReportPlanVelsalix, data, AMToken.LogonAccessToken);
        }
        #endregion
    }
}
