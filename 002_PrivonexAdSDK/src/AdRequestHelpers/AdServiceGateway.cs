/*
 * Wraps the ad configuration, ad fetch, click and stats services in static calls. Each call builds
 * a request from AdConfig values plus a freshly generated rid, sends it, and turns any exception
 * into a logged result whose status is Failure. The rid of a config or ad fetch is copied onto the
 * returned data as adrid, which callers pass back as adRid so click and stats reports can be tied
 * to the fetch that served the ad. The Queue methods copy their arguments into a small context
 * object and hand its method to the thread pool, so the report is sent later on a worker thread
 * and its result is discarded.
 */
namespace AdRequestHelpers {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Privonex.AdSDK;
    using Privonex.AdSDK.Model;
    using Privonex.AdSDK.Model.Request;
    using Privonex.AdSDK.Model.Response;
    using AdStats;
    using AdClickService;
    using App.Ads;
    using AdConfService;

    internal class AdServiceGateway {
        /// <summary>
        /// Requests the ad configuration for the given display value. A new client is built per
        /// call, and this class keeps no client or request between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ApiResult<Res_Ad_Conf> FetchAdConfig(long display) {
            try {
                AdConfClient client = new AdConfClient();
                Req_Ad_Conf request= new Req_Ad_Conf()
                {
                    rid =RequestIds.RequestIdGenerator.NewId(),
                uid = AdConfig.GetUserId(),
                version = AdConfig.GetVersion(),
                    sdkversion =AdConfig.SdkVersion,
                    display = display,
                };
                var result =    client.GetConf(request);
                if (result.data != null)
                {
                    // Stamps this request's rid onto the returned configuration so later reports
                    // can refer back to it. This is skipped when the call returned no data.
                    result.data.adrid = request.rid;
                }
                return result;
            }
            catch (Exception ex) {
                // The fallback result assigns only status and no data, so callers should check
                // status before reading data.
                Logging.LogProvider.Instance().GetLogger().Error(StringProtection.StringTable.Get(16268), ex);
                return new ApiResult<Privonex.AdSDK.Model.Response.Res_Ad_Conf>(){status=  Privonex.AdSDK.MyEnum.EResultStatus.Failure};
            }
        }


        /// <summary>
        /// Asks the ad service for one ad (limit 1) of the given type and size for a display slot.
        /// Failure handling is the same as in FetchAdConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ApiResult<List<Res_Ad_Get>> FetchAds(long display, Privonex.AdSDK.MyEnum.EAdType adType, string expansion,
             double height, double width) {
            try {
                GetAdsService client = new GetAdsService();
                Req_Ad_Get request= new Req_Ad_Get()
                {
                    rid = RequestIds.RequestIdGenerator.NewId(),
                uid = AdConfig.GetUserId(),
                    osid =
                        AdConfig.GetOsId(), cid = AdConfig.GetChannelId(), version = AdConfig.GetVersion(),
                        sdkversion =AdConfig.SdkVersion,
                        expansion = expansion,
                        display = display,
                    limit = 1,
                    rad = new AdInfo()
                    {
                        adtype =adType,
                    height = height, width = width}
                };
                var result = client.GetAds(request);
                // Every returned ad gets the same adrid, the rid of this fetch; if two ads came
                // back, both would carry it. A null or empty list is returned unchanged.
                if (result.data != null&&result.data.Count>0)
                for (int index = 0; index <result.data.Count ; index++)
                {
                    result.data[index].adrid = request.rid;
                }
                 
                return result; 
            }
            catch (Exception ex) {
                Logging.LogProvider.Instance().GetLogger().Error(StringProtection.StringTable.Get(16286), ex);
                return new ApiResult<List<Res_Ad_Get>>(){status=  Privonex.AdSDK.MyEnum.EResultStatus.Failure};
            }
        }

        /// <summary>
        /// Sends a click report synchronously and returns the service result. Each report gets its
        /// own new rid, while adrid carries the rid of the fetch that returned the ad. stype is
        /// always click here, and data is passed through as given, which is null when
        /// QueueAdClick's default is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ApiResult<Object> SendAdClick(string adRid, long adId, long displayId, Privonex.AdSDK.MyEnum.EAdType adType, long creativeId, string clickUrl,
            string data) {
            try {
                 AdClickClient client = new AdClickClient();
                Req_Ad_Click request= new Req_Ad_Click()
                {
                    rid = RequestIds.RequestIdGenerator.NewId(),
                uid = AdConfig.GetUserId(),
                    osid =
                        AdConfig.GetOsId(), cid = AdConfig.GetChannelId(), version = AdConfig.GetVersion(),
                        sdkversion =AdConfig.SdkVersion,
                        adrid = adRid,
                        adid = adId,
                        adtype = adType,
                        clickurl = clickUrl,
                        creativeId = creativeId,
                        display = displayId,
                        stype = Privonex.AdSDK.MyEnum.EStatsType.click, data = data,
                    
                    };
              

                return client.ReportClick(request); 
            }
            catch (Exception ex) {
                Logging.LogProvider.Instance().GetLogger().Error(StringProtection.StringTable.Get(16286), ex);
                return new ApiResult<Object>(){status=  Privonex.AdSDK.MyEnum.EResultStatus.Failure};
            }
        }

 

        /// <summary>
        /// 广告点击事件上报
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void  QueueAdClick(string adRid, long adId, long displayId, Privonex.AdSDK.MyEnum.EAdType adType, long creativeId, string clickUrl,
            string data = null) {
            // The arguments are copied into a context object because the thread-pool callback
            // receives only a single state argument, which is not used here. The bound instance
            // method carries the values instead.
            AdServiceGateway.ClickReportContext context= new AdServiceGateway.ClickReportContext()
            {
            AdRid = adRid,
            AdId = adId,
            aDisplayID = displayId,
            aAdType = adType,
            aCreativeID = creativeId,
            aClickUrl = clickUrl,
            aData = data
            };
            // Returns as soon as the work item is queued, so the caller never sees the result, and
            // separately queued reports may be sent in any order. An exception from the service
            // call is caught and logged inside SendAdClick.
            ThreadPool.QueueUserWorkItem(context.SendClickInBackground);
        }
        
        
        
        /// <summary>
        /// Same flow as SendAdClick, but the caller chooses stype through statsType, and the
        /// request carries no data value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ApiResult<Object> SendAdStats(string adRid, long adId, long displayId, Privonex.AdSDK.MyEnum.EStatsType statsType,
            Privonex.AdSDK.MyEnum.EAdType adType, 
            long creativeId,
            string clickUrl) {
            try {
                AdStatsService client = new AdStatsService();
                Req_Ad_Stats request= new Req_Ad_Stats()
                {
                    rid = RequestIds.RequestIdGenerator.NewId(),
                uid = AdConfig.GetUserId(),
                    osid =
                        AdConfig.GetOsId(), cid = AdConfig.GetChannelId(), version = AdConfig.GetVersion(),
                        sdkversion =AdConfig.SdkVersion,
                        adrid = adRid,
                        adid = adId,
                        adtype = adType,
                        clickurl = clickUrl,
                        creativeId = creativeId,
                        display = displayId,
                        stype = statsType,
                    
                    };
              
                return client.Stats( request ); 
            }
            catch (Exception ex) {
                Logging.LogProvider.Instance().GetLogger().Error(StringProtection.StringTable.Get(16286), ex);
                return new ApiResult<Object>(){status=  Privonex.AdSDK.MyEnum.EResultStatus.Failure};
            }
        }
         
        /// <summary>
        /// 广告其它事件上报 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static  void  QueueAdStats(string adRid, long adId, long displayId, Privonex.AdSDK.MyEnum.EStatsType statsType,Privonex.AdSDK.MyEnum.EAdType adType, long creativeId,
            string clickUrl ) {
            // Captures the arguments as QueueAdClick does, with statsType added and no data.
            AdServiceGateway.StatsReportContext context= new AdServiceGateway.StatsReportContext()
            {
            AdRid = adRid,
            AdId = adId,
            aDisplayID = displayId,
            aStatsType = statsType,
            aAdType = adType,
            aCreativeID = creativeId,
            aClickUrl = clickUrl
            };
            // Fire-and-forget like QueueAdClick: the stats result is dropped once SendAdStats
            // returns on the worker thread.
            ThreadPool.QueueUserWorkItem(context.SendStatsInBackground);
        }

        /// <summary>
        /// Each queued click gets its own instance, so no fields are shared between work items. The
        /// fields are set once before queuing and are only read on the worker.
        /// </summary>
        private sealed class ClickReportContext {
            public string AdRid;
            public long AdId;
            public long aDisplayID;
            public Privonex.AdSDK.MyEnum.EAdType aAdType;
            public long aCreativeID;
            public string aClickUrl;
            public string aData;

            /// <summary>
            /// The state argument is ignored, and every value comes from the fields, forwarded in
            /// SendAdClick's parameter order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SendClickInBackground(object state) {
                AdServiceGateway.SendAdClick(AdRid, AdId, aDisplayID, aAdType, aCreativeID, aClickUrl, aData);
            }
        }

        /// <summary>
        /// Holds one stats report for the thread pool, in the same way ClickReportContext holds one
        /// click, with statsType in place of data.
        /// </summary>
        private sealed class StatsReportContext {
            public string AdRid;
            public long AdId;
            public long aDisplayID;
            public Privonex.AdSDK.MyEnum.EStatsType aStatsType;
            public Privonex.AdSDK.MyEnum.EAdType aAdType;
            public long aCreativeID;
            public string aClickUrl;

            /// <summary>
            /// Ignores state and forwards the captured fields to SendAdStats in the order of its
            /// parameters.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SendStatsInBackground(object state) {
                AdServiceGateway.SendAdStats(AdRid, AdId, aDisplayID, aStatsType, aAdType, aCreativeID, aClickUrl);
            }
        }
    }
}
