using System;

using Privonex.Loginapi.MyEnum;

namespace Privonex.Loginapi.Model
{
    /// <summary>
    /// API返回对象
    /// </summary>
    [Serializable]
    public class LoginApiResult
    {
        /// <summary>
        /// new
        /// </summary>
        public LoginApiResult()
        {
            // Starting at None means GetErroMsg reports an error until the status is set to
            // Sucessed.
            this.status = ELoginApiStatus.None;
        }
        /// <summary>
        /// 操作结果状态
        /// </summary>
        public ELoginApiStatus status { get; set; }
        /// <summary>
        /// Json格式的返回body体
        /// </summary>
        public string body { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public long code { get; set; }
        /// <summary>
        /// 错误信息描述
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="aStatus"></param>
        /// <param name="aCode"></param>
        /// <param name="aDes"></param>
        public void SetError(ELoginApiStatus aStatus, long aCode, string aDes)
        {
            // body is left unchanged, so an earlier body can remain beside the new error.
            status = aStatus;
            code = aCode;
            Description = aDes;
        }


        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <returns></returns>
        public string GetErroMsg()
        {
            // Only Sucessed gives an empty string; None and every other status produce the text.
            if (this.status == ELoginApiStatus.Sucessed)
            {
                return string.Empty;
            }
            // With code 5 and a null Description this gives "错误码：5 错误信息：".
            return $"错误码：{code} 错误信息：{Description}";
        }
    }

    /// <summary>
    /// API返回对象
    /// </summary>
    [Serializable]
    public class LoginApiResult<T> where T : class, new()
    {
        /// <summary>
        /// new
        /// </summary>
        public LoginApiResult()
        {
            // A new result has no body and status None until the call fills them.
            this.status = ELoginApiStatus.None;
            this.body = null;
        }
        /// <summary>
        /// 操作结果状态
        /// </summary>
        public ELoginApiStatus status { get; set; }
        /// <summary>
        /// Json格式的返回body体
        /// </summary>
        public T body { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public long code { get; set; }
        /// <summary>
        /// 错误信息描述
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <returns></returns>
        public string GetErroMsg()
        {
            // Any status other than Sucessed, including None, produces the code and description
            // text.
            if (this.status == ELoginApiStatus.Sucessed)
            {
                return string.Empty;
            }

            return $"错误码：{code} 错误信息：{Description}";
        }
    }
}
