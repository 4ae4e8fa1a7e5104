/*
 * Reports software use to the track controller. Software should succeed first: it sends the
 * machine's feature data under the AesTracking token and, on success, stores the returned computer
 * and OS keys in ApiConfig. Event and EventSyn then stamp those keys onto each event before
 * sending it. Pulse sends no payload and uses the logon access token instead.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.Track;
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Common;

namespace Privonex.MainSDK.V2.Api
{
    public class TrackService: ServiceBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TrackService()
            : base(EController.track)
        {

        }

        #region 统计相关

        /// <summary>
        /// 软件启动
        /// </summary>
        /// <returns></returns>
        internal Result Pulse()
        {
            return this.Request(EAction.pulse, null, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 软件启动时候调用
        /// 获取当前机器的访问key
        /// </summary>
        /// <param name="data">特征码</param>
        /// <returns></returns>
        internal Result<ResSoftware> Software(Software data)
        {
            var ret = this.Request<ResSoftware>(EAction.soft, data, AMToken.AesTracking, 0, true);

            if (ret.status == ResutStatus.Success)
            {
                // The keys are cached only when the status is Success; on any other status
                // ApiConfig keeps the values it held before.
                ApiConfig.ComputerKey = ret.body.comkey;
                ApiConfig.OSKey = ret.body.oskey;
            }

            return ret;
        }

        /// <summary>
        /// 事件处理
        /// </summary>
        /// <param name="data"></param>
        public void Event(SoftEvent data)
        {
            // This reads the cached keys, so an event sent before Software succeeds carries the
            // earlier values; the Request result is discarded.
            data.SetKey(ApiConfig.ComputerKey, ApiConfig.OSKey);
            this.Request(EAction.even, data, AMToken.AesTracking, 0, true);
        }

        /// <summary>
        /// 同步事件处理
        /// </summary>
        /// <param name="data"></param>
        public void EventSyn(SoftEvent data)
        {
            // The computer key comes from ApiConfigSet.GetComputerKeySyn rather than the cached
            // field, while the OS key still comes from ApiConfig.
            data.SetKey(ApiConfigSet.GetComputerKeySyn(), ApiConfig.OSKey);
            this.Request(EAction.even, data, AMToken.AesTracking, 0, true);
        }

        #endregion
    }
}
