using System;
using System.Collections.Generic;

namespace Privonex.baiduapi
{
    public enum ResultStatus
    {
        Success = 0,
        PartialSuccess = 1,
        Fail = 2,
        SystemFail = 3,
        DataIsEmpty = 100,
        WebException = 101,
        LocalFail = 102
    }

    [Serializable]
    public class ApiResHeader
    {
        public ApiResHeader()
        {
            status = 2;
        }

        public string desc { get; set; }
        public List<ApiResFailure> failures { get; set; }
        public int oprs { get; set; }
        public int succ { get; set; }
        public int oprtime { get; set; }
        public double quota { get; set; }
        public double rquota { get; set; }
        public int status { get; set; }
    }

    [Serializable]
    public class ApiResFailure
    {
        public long code { get; set; }
        public string message { get; set; }
        public string position { get; set; }
        public string content { get; set; }
    }

    /// <summary>
    /// The reply body: the rows the method returns.
    /// </summary>
    [Serializable]
    public class ResultData<T>
    {
        public List<T> data { get; set; }
    }

    [Serializable]
    public class ApiResult<T> where T : class, new()
    {
        public ApiResult()
        {
            header = new ApiResHeader();
            status = ResultStatus.LocalFail;
        }

        public ApiResHeader header { get; set; }
        public ResultStatus status { get; set; }
        public ResultData<T> body { get; set; }
    }

    internal class ResHeaderError
    {
        /// <summary>
        /// Failure codes that mean the access token is missing, wrong or expired.
        /// </summary>
        internal static List<long> DicUserTokenError = new List<long>() { 8401, 8402, 8403, 8404, 8408, 8410, 8412, 8501 };
    }
}
