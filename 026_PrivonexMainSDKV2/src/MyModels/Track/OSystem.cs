/*
 * Serializable model describing an operating system with strings, an integer bit width and a
 * platform value.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Track
{
    [Serializable]
    public class OSystem
    {
        public string sn { get; set; }
        /// <summary>
        /// Typed as System.PlatformID, the runtime's platform enumeration.
        /// </summary>
        public PlatformID p { get; set; }
        public int bit { get; set; }
        public string sp { get; set; }
        public string v { get; set; }
        public string vf { get; set; }
        public string f { get; set; }
    }
}
