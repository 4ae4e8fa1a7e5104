using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    /// <summary>
    /// 请求返回头部
    /// </summary>
    [Serializable]
    public class ApiResHeader
    {
        /// <summary>
        /// 新建失败列表实例
        /// </summary>
        public ApiResHeader()
        {
            // Failures starts as an empty list, not null, so callers can iterate it or check Count
            // without a guard.
            Failures = new List<ApiResFailure>();
            // Status starts at 2, the failure code, so a header never filled in from a reply reads
            // as failed rather than as success (1) or empty data (3).
            status = 2;
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string desc { get; set; }
        /// <summary>
        /// 返回码：	
        /// 1--请求成功,且有数据返回	
        /// 2--请求失败, 请检查Failures节点	
        /// 3--请求成功,但数据为空(没有返回数据)
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 某些方法限制调用次数, 表示还可以调用此方法多少次
        /// </summary>
        public int quota { get; set; }
        /// <summary>
        /// 当前已经调用的此方法次数
        /// </summary>
        public int leftQuota { get; set; }
        /// <summary>
        /// 执行失败信息
        /// </summary>
        public List<ApiResFailure> Failures { get; set; }
    }

    /// <summary>
    /// 执行失败列表
    /// </summary>
    [Serializable]
    public class ApiResFailures
    {
        /// <summary>
        /// 执行失败列表
        /// </summary>
        public List<ApiResFailure> failures { get; set; }
    }

    /// <summary>
    /// 执行失败信息
    /// </summary>
    [Serializable]
    public class ApiResFailure
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public long code { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 错误描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 错误内容
        /// </summary>
        public string content { get; set; }
    }
}
