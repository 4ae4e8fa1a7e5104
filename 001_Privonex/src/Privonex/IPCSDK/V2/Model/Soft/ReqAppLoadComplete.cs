using System;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// APP加载完成
    /// </summary>
    [Serializable]
    public class ReqAppLoadComplete
    {
        /// <summary>
        /// 当次唯一标识,从其他接口获得
        /// </summary>
        public string Handle { get; set; }

        /// <summary>
        /// 加载结果
        /// </summary>
        public bool Result { get; set; }
    }
}
