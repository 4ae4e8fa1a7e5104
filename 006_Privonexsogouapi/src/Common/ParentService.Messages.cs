using log4net;

namespace Privonex.sogouapi.Common
{
    public partial class ParentService
    {
        /// <summary>
        /// Message of the failure a service puts in its result when the call threw locally.
        /// </summary>
        protected static string api_sdk_wrong_desc = "API SDK 本地执行出错";

        /// <summary>
        /// Logger the services write their local errors to.
        /// </summary>
        protected static ILog logger = LogHelper.GetLogger();

        protected static ILog log = LogHelper.GetLogger();
    }

    /// <summary>
    /// A request envelope (header and body) as the paging helpers hand it back.
    /// </summary>
    [System.Serializable]
    public class ApiRequest<T> : ApiPostHeaderReq<T>
    {
    }
}
