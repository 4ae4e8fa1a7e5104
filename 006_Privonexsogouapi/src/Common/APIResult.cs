/*
 * Defines the serializable result envelope for API calls: a status, a description, failure details
 * and counters. Generic subclasses add a typed body, or posted data together with its request.
 */
using Privonex.sogouapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Common
{
    [Serializable]
    public partial class ApiResult
    {
        private ResultStatus _status;
        /// <summary>
        /// 返回状态
        /// </summary>
        public ResultStatus status { get { return _status; } set { _status = value; } }
        /// <summary>
        /// 状态说明
        /// </summary>
        public string desc { get; set; }
        /// <summary>
        /// 失败列表
        /// </summary>
        public List<ApiFailure> failures { get; set; }

        /// <summary>
        /// 操作成功数
        /// </summary>
        public long? oprs { get; set; }

        /// <summary>
        /// 操作花费时间
        /// </summary>
        public long? oprtime { get; set; }

        /// <summary>
        /// 派发的操作限额，为null表示用户限额够用
        /// </summary>
        public long? quota { get; set; }

        /// <summary>
        /// 派发的被操作计划的预算值，只有派发预算时，该字段才会有真实值
        /// </summary>
        public long? rquota { get; set; }

        public ApiResult()
        {
            // A new result reports a local failure until a caller sets a real status.
            _status = ResultStatus.LocalFail;
        }

    }

    [Serializable]
    public class ApiResult<T> : ApiResult
    {
        /// <summary>
        /// Typed payload. It stays at its default when nothing was assigned.
        /// </summary>
        public T body { get; set; }

        public ApiResult()
        { }
    }

    [Serializable]
    public class ApiPostResult<T> : ApiResult
    {
        public T data { get; set; }

        /// <summary>
        /// Holds the request that produced this result, so the caller can match the result to what
        /// was sent.
        /// </summary>
        public ApiRequest<T> request { get; set; }

        public ApiPostResult()
        { }
    }


    [Serializable]
    public class ApiFailure
    {
        public long code { get; set; }

        public string message { get; set; }

        /// <summary>
        /// Where the failure happened, kept with the offending content for diagnosis.
        /// </summary>
        public string position { get; set; }
        public string content { get; set; }
    }
}
