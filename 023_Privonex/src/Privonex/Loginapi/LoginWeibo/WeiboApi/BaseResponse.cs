using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Model;
using System.Collections.Generic;
namespace Privonex.Loginapi.LoginWeibo.WeiboApi
{
    //这些类型都是通用类型,不需要差异化处理
    /// <summary>
    /// 通用响应
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// 响应码,0: 成功
        /// </summary>
        public long code { get; set; }

        /// <summary>
        /// 响应码描述
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 追踪ID
        /// </summary>
        public string trace_id { get; set; }

        public BaseResponse() { }
    }

    /// <summary>
    /// 带分页的请求
    /// </summary>
    public class PageRequest
    {
        /// <summary>
        /// 页码（从1开始）
        /// </summary>
        public int page { get; set; }
        /// <summary>
        /// 分页大小
        /// </summary>
        public int page_size { get; set; }

        public PageRequest()
        {
            // Pages are 1-based, so a new request asks for the first page with 20 items per page.
            this.page = 1;
            this.page_size = 20;
        }
    }

    /// <summary>
    /// 带分页的响应
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PageResponse<T> : BaseResponse where T : class, new()
    {
        /// <summary>
        /// 总数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int page_total { get; set; }

        /// <summary>
        /// 分页大小
        /// </summary>
        public int page_size { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int page { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public List<T> list { get; set; }
    }

    /// <summary>
    /// 带数据的响应
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Result<T> where T : class, new()
    {
        /// <summary>
        /// 响应码,0: 成功
        /// </summary>
        public long code { get; set; }

        /// <summary>
        /// 响应码描述
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 响应数据
        /// </summary>
        public T data { get; set; }

        /// <summary>
        /// 请求ID
        /// </summary>
        public string request_id { get; set; }

        // 将 Result<T> 隐式转换为 Return<T>
        public static implicit operator Return<T>(Result<T> result)
        {
            EStatus status = EStatus.Success;
            if (Fail.AuthTokenFail.Code == result.code)
            {
                status = EStatus.AuthFail;
            }
            // The switch sets the final status from the code alone: 0 gives Success, 10000 gives
            // AuthFail, and any other code, negative ones included, gives Fail.
            switch (result.code)
            {
                case 0:
                    status = EStatus.Success;
                    break;
                case 10000:
                    status = EStatus.AuthFail;
                    break;
                default:
                    status = EStatus.Fail;
                    break;
            }
            // Data passes through as the same reference and is not copied. Message keeps whatever
            // the platform sent, null included.
            return new Return<T>
            {
                Code = result.code,
                Message = result.message,
                Data = result.data,
                Status = status
            };
        }
    }
}
