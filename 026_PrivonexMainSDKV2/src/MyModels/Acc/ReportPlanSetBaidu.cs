using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 百度报表
    /// </summary>
    [System.Serializable]
    public class SetReportPlanBaidu : SetReportPlan
    {
        /// <summary>
        /// 字段
        /// </summary>
        private List<Baidu> _rows;

        /// <summary>
        /// The backing field starts as null and the setter stores the given list as it is, so
        /// readers must handle a null or empty rows list.
        /// </summary>
        public List<Baidu> rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }

    /// <summary>
    /// 搜狗报表
    /// </summary>
    [System.Serializable]
    public class SetReportPlanSogou : SetReportPlan
    {
        private List<Sogou> _rows;

        /// <summary>
        /// The Sogou setting uses the same pattern as Baidu: rows is null until assigned, and no
        /// check is made on set.
        /// </summary>
        public List<Sogou> rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }

    /// <summary>
    /// 点睛报表
    /// </summary>
    [System.Serializable]
    public class SetReportPlanDianjing : SetReportPlan
    {
        private List<Dianjing> _rows;

        /// <summary>
        /// The Dianjing rows list also defaults to null; a null assignment is accepted.
        /// </summary>
        public List<Dianjing> rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }

    /// <summary>
    /// 神马报表
    /// </summary>
    [System.Serializable]
    public class SetReportPlanVelsalix : SetReportPlan
    {
        private List<Velsalix> _rows;

        /// <summary>
        /// The Velsalix rows list also defaults to null; a null assignment is accepted.
        /// </summary>
        public List<Velsalix> rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }
}
