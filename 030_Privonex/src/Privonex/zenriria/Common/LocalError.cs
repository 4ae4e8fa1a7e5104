namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 本地（未到服务器）失败的提示文字
    /// </summary>
    public class LocalError
    {
        /// <summary>
        /// 另一请求未结束，本次被拒（code -2）
        /// </summary>
        public const string CONST_TEXT_NOPILOT = "sdk内部出错，请求过快互斥";

        /// <summary>
        /// 本地异常（code -3）
        /// </summary>
        public const string CONST_TEXT_EXCEPTION = "执行异常 请查看日志";
    }

    /// <summary>
    /// 本地失败码
    /// </summary>
    public enum ResultCode
    {
        LocalAPIBusy = -2,
        InternalError = -3,
    }

    /// <summary>
    /// 创意接口出错时的日志文字
    /// </summary>
    internal class Constant
    {
        internal const string UNKNOWN_LOG = "creative API call error";
        internal const string UNKNOWN_LOG_DELETEBYIDLIST = "creative deleteByIdList API call error";
        internal const string UNKNOWN_LOG_GETCHANGEDIDLIST = "creative getChangedIdList API call error";
        internal const string UNKNOWN_LOG_GETINFOBYIDLIST = "creative getInfoByIdList API call error";
        internal const string UNKNOWN_LOG_GETSTATUSIDLIST = "creative getStatusByIdList API call error";
    }

    /// <summary>
    /// 创意接口的方法名
    /// </summary>
    internal class Apiurlconfig
    {
        internal const string suffix_creative_add = "add";
        internal const string suffix_creative_update = "update";
        internal const string suffix_creative_deleteByIdList = "deleteByIdList";
        internal const string suffix_creative_getIdListByGroupId = "getIdListByGroupId";
        internal const string suffix_creative_getChangedIdList = "getChangedIdList";
        internal const string suffix_creative_getInfoByIdList = "getInfoByIdList";
        internal const string suffix_creative_getStatusByIdList = "getStatusByIdList";
    }
}

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 推广计划接口的方法名
    /// </summary>
    internal class MethodType
    {
        internal const string campaignAdd = "add";
        internal const string campaignUpdate = "update";
        internal const string campaignBatchUpdate = "batchUpdate";
        internal const string campaignGetInfoByIdList = "getInfoByIdList";
        internal const string campaignDeleteById = "deleteById";
    }

    /// <summary>
    /// MyDateFormatter 认得的格式名
    /// </summary>
    public enum DateFormat
    {
        yyyyMMddHHmmss,
        hhmmss,
    }
}
