using System;
using System.Collections.Generic;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// 返回启动参数
    /// </summary>
    [Serializable]
    public class ResGetStartParam
    {
        /// <summary>
        /// 启动参数
        /// </summary>
        public Dictionary<string, string> Param { get; set; }
    }
}
