/*
 * Serializable request object whose only data is a creation timestamp.
 */
using System;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// 隐藏app
    /// </summary>
    [Serializable]
    public class ReqHideApp
    {
        public DateTime T { get; set; }
        public ReqHideApp()
        {
            // Set to local time when the object is constructed.
            T = DateTime.Now;
        }
    }
}
