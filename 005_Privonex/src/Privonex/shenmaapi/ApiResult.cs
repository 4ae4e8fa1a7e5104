using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi
{
    public enum ResultStatus
    {
        UnKnow = -1,
        Success = 0,
        PartialSuccess = 1,
        Fail = 2,
        SystemFail = 3,
        DataIsEmpty = 100,
        WebException = 101,
        LocalFail = 102,
        /// <summary>
        /// A local step of the caller threw.
        /// </summary>
        Error = 103,
        /// <summary>
        /// The caller cancelled the task.
        /// </summary>
        Exit = 104
    }

    public class ApiResult<T> where T : class, new()
    {
        public ApiResult()
        {
            header = new ApiResHeader();
            status = ResultStatus.LocalFail;
        }

        public ApiResHeader header { get; set; }
        public ResultStatus status { get; set; }
        public T body { get; set; }
    }

    [Serializable]
    public class ApiResHeader
    {
        public ApiResHeader()
        {
            Failures = new List<ApiResFailure>();
            status = 2;
        }
        public string desc { get; set; }
        public int status { get; set; }
        public int quota { get; set; }
        public int leftQuota { get; set; }
        public List<ApiResFailure> Failures { get; set; }
    }

    [Serializable]
    public class ApiResFailure
    {
        public long code { get; set; }
        public string message { get; set; }
        public string description { get; set; }
        public string content { get; set; }
    }
}
