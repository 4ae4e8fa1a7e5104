using Jw.Common;
using System;

namespace Privonex.MainSDK.V2.MyModels.Per
{
    /// <summary>
    /// Fee-account permission for one product on one platform.
    /// </summary>
    [Serializable]
    public class AccPerFee
    {
        public long Aid { get; set; }
        public long AccPerId { get; set; }
        /// <summary>
        /// 产品Id
        /// </summary>
        public EProduct Proid { get; set; }

        /// <summary>
        /// 数据为 预留 字段需要处理。
        /// </summary>
        public EPlatform Plat { get; set; }
    }
}
