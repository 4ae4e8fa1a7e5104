/*
 * Serializable model of four strings, akey, aid, asec and rurl, each null until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class ResSoftWolong
    {
        public string akey { get; set; }
        public string aid { get; set; }
        public string asec { get; set; }
        public string rurl { get; set; }
       
    }
}
