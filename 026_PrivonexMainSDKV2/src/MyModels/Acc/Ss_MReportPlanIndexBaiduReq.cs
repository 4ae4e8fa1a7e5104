using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 报表调转
    /// </summary>
    [System.Serializable]
    public class MReportPlanIndexBase
    {

        /// <summary>
        /// 字段
        /// </summary>
        private Dictionary<long, List<long>> _pids;

        /// <summary>
        /// 字段
        /// </summary>
        private int _type;


        /// <summary>
        /// 平台ID
        /// </summary>
        public Dictionary<long, List<long>> pids
        {
            // Each key maps to a list of longs, and both the dictionary and each list may be null
            // because nothing initializes or checks them.
            get { return _pids; }
            set { _pids = value; }
        }

        /// <summary>
        /// 跳转方式
        /// </summary>
        public int type
        {
            // The type value is passed through as it is: no range is checked, and it defaults to
            // zero when never set.
            get { return _type; }
            set { _type = value; }
        }
    }

    /// <summary>
    /// 百度报表调转
    /// </summary>
    [System.Serializable]
    public class MReportPlanIndexBaiduReq : MReportPlanIndexBase
    {

    }

    /// <summary>
    /// 搜狗报表调转
    /// </summary>
    [System.Serializable]
    public class MReportPlanIndexSogouReq : MReportPlanIndexBase
    {


    }

    /// <summary>
    /// 点睛报表调转
    /// </summary>
    [System.Serializable]
    public class MReportPlanIndexDianjingReq : MReportPlanIndexBase
    {

    }

    /// <summary>
    /// 神马报表调转
    /// </summary>
    [System.Serializable]
    public class MReportPlanIndexVelsalixReq : MReportPlanIndexBase
    {

    }
}
