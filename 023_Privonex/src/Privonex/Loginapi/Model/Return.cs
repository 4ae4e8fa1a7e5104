using System;
using Privonex.Loginapi.MyEnum;

namespace Privonex.Loginapi.Model
{
    /// <summary>
    /// 返回结果: status, code and message of one call, with the failed items.
    /// </summary>
    [Serializable]
    public class Return
    {
        public EStatus Status { get; set; }

        public long Code { get; set; }

        public string Message { get; set; }

        public Fail[] Fails { get; set; }
    }

    /// <summary>
    /// 返回单个数据结果
    /// </summary>
    [Serializable]
    public class Return<T> : Return
    {
        public T Data { get; set; }
    }
}
