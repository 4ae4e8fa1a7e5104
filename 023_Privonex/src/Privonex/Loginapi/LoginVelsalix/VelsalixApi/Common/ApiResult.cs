/*
 * Wraps a call's outcome: a header with status code, quotas and failures, a ResultStatus, and a
 * body of type T, which must be a class with a parameterless constructor.
 */
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    public class ApiResult<T> where T:class,new()
    {
        /// <summary>
        /// 新建result实例
        /// </summary>
        public ApiResult()
        {
            header=new ApiResHeader();
            // Starts as LocalFail, matching the header's default status 2 (request failed).
            status = ResultStatus.LocalFail;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public ApiResHeader header { get; set; }
        /// <summary>
        /// 返回结果
        /// </summary>
        public ResultStatus status { get; set; }
        /// <summary>
        /// 返回内容
        /// </summary>
        public T body { get; set; }
    }
}
