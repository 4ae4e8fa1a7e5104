using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 请求结果状态
    /// </summary>
    public enum ResultStatus
    {
        Success,
        PartFail,
        Fail,
        DataEmpty,
        LocalFail,
        WebFail,
    }

    /// <summary>
    /// 失败项：code/message，message在错误表中有时由表中文字替换
    /// </summary>
    [Serializable]
    public class FailureItem
    {
        public long id { get; set; }
        public long code { get; set; }
        public string message { get; set; }
        public string desc { get; set; }
    }

    /// <summary>
    /// 应答体中的失败列表
    /// </summary>
    public class APIFailures
    {
        public List<FailureItem> failures { get; set; }
    }

    /// <summary>
    /// API请求结果：状态、失败项、应答头中的结果码与配额、所用请求头
    /// </summary>
    [Serializable]
    public class APIResult
    {
        public ResultStatus status { get; set; }
        public List<FailureItem> failures { get; set; }
        public APIAuthHeader authheader { get; set; }
        public int resultCode { get; set; }
        public int quotaCost { get; set; }
        public int quotaRemain { get; set; }
    }

    /// <summary>
    /// 带应答体的API请求结果
    /// </summary>
    [Serializable]
    public class APIResult<T> : APIResult
    {
        public T body { get; set; }
    }
}
