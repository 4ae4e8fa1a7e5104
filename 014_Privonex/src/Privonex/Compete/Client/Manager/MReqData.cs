/*
 * Holds one client request as plain settable properties: the task type, a delegate that takes an
 * object array and returns an object, its parameters, and an optional callback receiving a long
 * and an object.
 */
using System;
using Privonex.Compete.Common;
using CommonEnum = Privonex.Compete.Common.CommonEnum;

namespace Privonex.Compete.Client.Manager
{
    /// <summary>
    /// Parameters starts as a zero-length array, not null, unless it is later set to null.
    /// </summary>
    public class MReqData
    {
        /// <summary>
        /// 请求类型,用于打印请求日志
        /// </summary>
        public CommonEnum.EReqTaskType TaskType { get; set; }

        /// <summary>
        /// 请求方法
        /// </summary>
        public Func<object[], object> ReqAction { get; set; }

        /// <summary>
        /// 回调方法(传回调方法的时候,就不返回请求的结果,而使用传入的回调方法)
        /// </summary>
        public Action<long, object> CallBackAction { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public object[] Parameters { get; set; } = new object[0];
    }
}
