/*
 * Serializable response models that describe a hotspot's area by two points, Start and End, each
 * with double X and Y.
 */
using System;

namespace Privonex.AdSDK.Model.Response
{
    /// <summary>
    /// 热点对应区域响应对象
    /// </summary>
    [Serializable]
    public class HotspotInfo
    {
        /// <summary>
        /// Both points stay null until set, and nothing here enforces any order between Start and
        /// End.
        /// </summary>
        public HotspotItem Start
        {
            get;
            set;
        }
        public HotspotItem End
        {
            get;
            set;
        }

    }

    [Serializable]
    public class HotspotItem
    {
        public double X
        {
            get;
            set;
        }
        public double Y
        {
            get;
            set;
        }
    }
}
