/*
 * Serializable request whose only content is the copied data string.
 */
using System;

namespace Privonex.IPCSDK.V2.Model.Edit
{
    [Serializable]
    public class ReqSetCopy
    {
        /// <summary>
        /// 复制的数据
        /// </summary>
        public string CopyData { get; set; }
    }
}
