/*
 * Wraps the state controller. Its single query is sent without an access token.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.State;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 软件状态相关接口
    /// </summary>
    public class StateService : ServiceBase
    {

        /// <summary>
        /// 初始化类型
        /// </summary>
        public StateService()
            : base(EController.state)
        { }

        /// <summary>
        /// 排队查询
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResQueueStatus> QueueStatus(QueueStatus postData)
        {
            // Unlike every other call in these services, this one passes two extra arguments to
            // Request, 300000 and false.
            return Request<ResQueueStatus>(EAction.queuestatus, postData, AMToken.None, 300000, false);
        }
    }
}
