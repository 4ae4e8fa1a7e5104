/*
 * Serializable request object whose only data is a creation timestamp.
 */
using System;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// 显示app
    /// </summary>
    [Serializable]
    public class ReqShowApp
    {
        public DateTime T { get; set; }
        public ReqShowApp()
        {
            // Set to local time when the object is constructed.
            T = DateTime.Now;
        }
    }
}
