using System;

namespace Privonex.MQSDK.Model.Response
{
    /// <summary>
    /// 消息服务返回对象：status为0表示成功
    /// </summary>
    [Serializable]
    public class Res_Parent<T>
    {
        public int status { get; set; }

        public T data { get; set; }
    }
}
