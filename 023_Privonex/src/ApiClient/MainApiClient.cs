using Privonex.Loginapi.MainApiServices;
using V2 = Privonex.MainSDK.V2;

namespace ApiClient
{
    /// <summary>
    /// The product server's queue check for the Sogou OAuth window, on the MainSDK's state service:
    /// the window's queue request goes out as the SDK's and the reply comes back in the window's
    /// types (both status enums keep the same order).
    /// </summary>
    internal static class MainApiClient
    {
        internal static Result<ResQueueStatus> GetUniqueId(QueueStatus request, int retry)
        {
            var reply = new V2.Api.StateService().QueueStatus(new V2.MyModels.State.QueueStatus
            {
                uniqueid = request.uniqueid, removeid = request.removeid, locktime = request.locktime
            });
            return new Result<ResQueueStatus>
            {
                status = (EResutStatus)(int)reply.status,
                body = reply.body == null ? null : new ResQueueStatus { state = reply.body.state }
            };
        }
    }
}
