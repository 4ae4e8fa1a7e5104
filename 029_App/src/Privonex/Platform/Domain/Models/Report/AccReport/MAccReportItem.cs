/*
 * Holds one row of an account report: the raw Click, Imp, Cost, Cpc and Ctr values for a date
 * range and device, the same values for a comparison range, and the display strings and colors
 * built from them. Every property setter stores its value and then raises NotifyPropertyChanged
 * with the property name, so a bound view refreshes one property at a time. Raw values are filled
 * directly, by Copy, or reset by ClearReport. Copy and ClearReport then call SetViewValue, which
 * runs the base view setup and then SetReportValue to rebuild the formatted V-prefixed strings,
 * the date-range text and the per-value colors. Setting a raw property by itself does not refresh
 * its text or color, so SetViewValue or SetReportValue must be called afterwards.
 */
using System;
using Privonex.Platform.Domain.Models.Controls;
using Pro.Common;
using EReportDeviceType = Privonex.MainSDK.V2.MyEnums.EReportDeviceType;

namespace Privonex.Platform.Domain.Models.Report.AccReport
{
    /// <summary>
    /// 报表数据单元
    /// </summary>
    public class MAccReportItem : MAccBase
    {
        #region field

        /// <summary>
        /// Backing fields for the properties below; each setter writes its field and then raises
        /// NotifyPropertyChanged under the matching property name.
        /// </summary>
        private Boolean _proSelected;
        private DateTime? _startDate;
        private DateTime? _endDate;
        /// <summary>
        /// The Ratio fields hold the same kinds of value for the comparison period; SetReportValue
        /// formats them and weighs them against the main values to choose each color.
        /// </summary>
        private DateTime? _startDateRatio;
        private DateTime? _endDateRatio;
        private EReportDeviceType? _device;
        private String _dateRange;
        private string _dateRangeRatio;
        private int? _click;
        /// <summary>
        /// The Color fields hold one of three hex strings chosen in SetReportValue; nothing
        /// recomputes them when they are read.
        /// </summary>
        private String _clickColor;
        private int? _clickRatio;
        private Double? _cost;
        private String _costColor;
        private Double? _costRatio;
        private Double? _cpc;
        private String _cpcColor;
        private Double? _cpcRatio;
        private Double? _ctr;
        private String _ctrColor;
        private Double? _ctrRatio;
        private Int64? _imp;
        private String _impColor;
        private Int64? _impRatio;
        /// <summary>
        /// The _v fields hold display text built by SetReportValue from the raw values, where an
        /// empty string stands for a null raw value.
        /// </summary>
        private String _vDevice;
        private String _vClick;
        private String _vClickRatio;
        private String _vCost;
        private String _vCostRatio;
        private String _vCpc;
        private String _vCpcRatio;
        private String _vCtr;
        private String _vCtrRatio;
        private String _vImp;
        private String _vImpRatio;

        #endregion

        #region property

        /// <summary>
        /// 报表中是否选中
        /// </summary>
        public Boolean ProSelected
        {
            // Neither Copy nor ClearReport touches this flag, so a row keeps its selection through
            // both.
            get { return _proSelected; }
            set
            {
                _proSelected = value;
                NotifyPropertyChanged("ProSelected");
            }
        }
        /// <summary>
        /// Paired with EndDate: DateRange is only built when both are non-null.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                NotifyPropertyChanged("StartDate");
            }
        }
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }
        /// <summary>
        /// Paired with EndDateRatio to build DateRangeRatio, the text for the comparison period.
        /// </summary>
        public DateTime? StartDateRatio
        {
            get { return _startDateRatio; }
            set
            {
                _startDateRatio = value;
                NotifyPropertyChanged("StartDateRatio");
            }
        }
        public DateTime? EndDateRatio
        {
            get { return _endDateRatio; }
            set
            {
                _endDateRatio = value;
                NotifyPropertyChanged("EndDateRatio");
            }
        }
        /// <summary>
        /// SetReportValue turns this into VDevice; a null Device gives an empty label.
        /// </summary>
        public EReportDeviceType? Device
        {
            get { return _device; }
            set
            {
                _device = value;
                NotifyPropertyChanged("Device");
            }
        }
        /// <summary>
        /// Setting this alone leaves VClick and ClickColor as they were until SetReportValue runs.
        /// </summary>
        public int? Click
        {
            get { return _click; }
            set
            {
                _click = value;
                NotifyPropertyChanged("Click");
            }
        }
        /// <summary>
        /// Compared with Click through the int overload of CompereReportValue to choose ClickColor.
        /// </summary>
        public int? ClickRatio
        {
            get { return _clickRatio; }
            set
            {
                _clickRatio = value;
                NotifyPropertyChanged("ClickRatio");
            }
        }
        /// <summary>
        /// Shown and compared at two decimal places, so differences smaller than that do not change
        /// CostColor.
        /// </summary>
        public Double? Cost
        {
            get { return _cost; }
            set
            {
                _cost = value;
                NotifyPropertyChanged("Cost");
            }
        }
        public Double? CostRatio
        {
            get { return _costRatio; }
            set
            {
                _costRatio = value;
                NotifyPropertyChanged("CostRatio");
            }
        }
        public Double? Cpc
        {
            get { return _cpc; }
            set
            {
                _cpc = value;
                NotifyPropertyChanged("Cpc");
            }
        }
        public Double? CpcRatio
        {
            get { return _cpcRatio; }
            set
            {
                _cpcRatio = value;
                NotifyPropertyChanged("CpcRatio");
            }
        }
        /// <summary>
        /// Held as a fraction and multiplied by 100 for the percent text, so 0.1234 shows as
        /// 12.34%.
        /// </summary>
        public Double? Ctr
        {
            get { return _ctr; }
            set
            {
                _ctr = value;
                NotifyPropertyChanged("Ctr");
            }
        }
        public Double? CtrRatio
        {
            get { return _ctrRatio; }
            set
            {
                _ctrRatio = value;
                NotifyPropertyChanged("CtrRatio");
            }
        }
        /// <summary>
        /// Int64 rather than int, so it goes through the long overload of CompereReportValue.
        /// </summary>
        public Int64? Imp
        {
            get { return _imp; }
            set
            {
                _imp = value;
                NotifyPropertyChanged("Imp");
            }
        }
        public Int64? ImpRatio
        {
            get { return _impRatio; }
            set
            {
                _impRatio = value;
                NotifyPropertyChanged("ImpRatio");
            }
        }

        /// <summary>
        /// 日期区间
        /// </summary>
        public String DateRange
        {
            // Written by SetReportValue from StartDate and EndDate, so a value set here directly
            // is replaced the next time the view values are rebuilt.
            get { return _dateRange; }
            set
            {
                _dateRange = value;
                NotifyPropertyChanged("DateRange");
            }
        }
        /// <summary>
        /// 比较日期区间
        /// </summary>
        public string DateRangeRatio
        {
            get { return _dateRangeRatio; }
            set
            {
                _dateRangeRatio = value;
                NotifyPropertyChanged("DateRangeRatio");
            }
        }
        /// <summary>
        /// 点击
        /// </summary>
        public String ClickColor
        {
            // Set by SetReportValue from the Click versus ClickRatio comparison; the same holds
            // for the other Color properties below.
            get { return _clickColor; }
            set
            {
                _clickColor = value;
                NotifyPropertyChanged("ClickColor");
            }
        }
        /// <summary>
        /// 消费
        /// </summary>
        public String CostColor
        {
            get { return _costColor; }
            set
            {
                _costColor = value;
                NotifyPropertyChanged("CostColor");
            }
        }
        /// <summary>
        /// 平均点击花费
        /// </summary>
        public String CpcColor
        {
            get { return _cpcColor; }
            set
            {
                _cpcColor = value;
                NotifyPropertyChanged("CpcColor");
            }
        }
        /// <summary>
        /// 点击率
        /// </summary>
        public String CtrColor
        {
            get { return _ctrColor; }
            set
            {
                _ctrColor = value;
                NotifyPropertyChanged("CtrColor");
            }
        }
        /// <summary>
        /// 展现
        /// </summary>
        public String ImpColor
        {
            get { return _impColor; }
            set
            {
                _impColor = value;
                NotifyPropertyChanged("ImpColor");
            }
        }

        #region 格式化变量属性
        /// <summary>
        /// 终端类型
        /// </summary>
        public String VDevice
        {
            get { return _vDevice; }
            set
            {
                _vDevice = value;
                NotifyPropertyChanged("VDevice");
            }
        }
        /// <summary>
        /// 点击
        /// </summary>
        public String VClick
        {
            // Plain ToString of Click, with no grouping, so 12345 shows as 12345; an empty string
            // means Click is null.
            get { return _vClick; }
            set
            {
                _vClick = value;
                NotifyPropertyChanged("VClick");
            }
        }
        /// <summary>
        /// 点击相比率
        /// </summary>
        public String VClickRatio
        {
            get { return _vClickRatio; }
            set
            {
                _vClickRatio = value;
                NotifyPropertyChanged("VClickRatio");
            }
        }
        /// <summary>
        /// 消费
        /// </summary>
        public String VCost
        {
            get { return _vCost; }
            set
            {
                _vCost = value;
                NotifyPropertyChanged("VCost");
            }
        }
        /// <summary>
        /// 消费相比率
        /// </summary>
        public String VCostRatio
        {
            get { return _vCostRatio; }
            set
            {
                _vCostRatio = value;
                NotifyPropertyChanged("VCostRatio");
            }
        }
        /// <summary>
        /// 平均点击花费
        /// </summary>
        public String VCpc
        {
            get { return _vCpc; }
            set
            {
                _vCpc = value;
                NotifyPropertyChanged("VCpc");
            }
        }
        /// <summary>
        /// 平均点击花费相比率
        /// </summary>
        public String VCpcRatio
        {
            get { return _vCpcRatio; }
            set
            {
                _vCpcRatio = value;
                NotifyPropertyChanged("VCpcRatio");
            }
        }
        /// <summary>
        /// 点击率
        /// </summary>
        public String VCtr
        {
            get { return _vCtr; }
            set
            {
                _vCtr = value;
                NotifyPropertyChanged("VCtr");
            }
        }
        /// <summary>
        /// 点击率相比率
        /// </summary>
        public String VCtrRatio
        {
            get { return _vCtrRatio; }
            set
            {
                _vCtrRatio = value;
                NotifyPropertyChanged("VCtrRatio");
            }
        }
        /// <summary>
        /// 展现
        /// </summary>
        public String VImp
        {
            get { return _vImp; }
            set
            {
                _vImp = value;
                NotifyPropertyChanged("VImp");
            }
        }
        /// <summary>
        /// 展现相比率
        /// </summary>
        public String VImpRatio
        {
            get { return _vImpRatio; }
            set
            {
                _vImpRatio = value;
                NotifyPropertyChanged("VImpRatio");
            }
        }
        #endregion
        #endregion

        #region construct

        /// <summary>
        /// 构造函数
        /// </summary>
        public MAccReportItem()
            : base()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aAccModItem">A acc mod item.</param>
        public MAccReportItem(MAccModItem aAccModItem)
            : base()
        {
            // Fills the new item from the given item through Copy, and any failure inside is
            // logged rather than thrown.
            Copy(aAccModItem);
        }
        #endregion
        #region Clear

        /// <summary>
        /// 数据清空
        /// </summary>
        public void ClearReport()
        {
            try
            {
                // After every raw value is nulled, SetViewValue leaves DateRange, VDevice and
                // every V-prefixed string empty and every color at the normal color, because each
                // comparison returns 0 when its main value is null.
                StartDate = null;
                StartDateRatio = null;
                EndDate = null;
                EndDateRatio = null;
                Device = null;
                Click = null;
                ClickRatio = null;
                Cost = null;
                CostRatio = null;
                Imp = null;
                ImpRatio = null;
                Ctr = null;
                CtrRatio = null;
                Cpc = null;
                CpcRatio = null;

                SetViewValue();
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so properties nulled before the failure
                // stay null and the display values may not have been rebuilt.
                MyLog.GetInstance().Print.Error("属性清空报错", ex);
            }
        }
        #endregion
        #region function

        /// <summary>
        /// 根据指定报表数据 赋值 当前报表数据
        /// </summary>
        /// <param name="aModel">A model.</param>
        public void Copy(MAccReportItem aModel)
        {
            try
            {
                // A null source leaves this item and its display values unchanged.
                if (aModel == null)
                {
                    return;
                }

                // Base fields are copied first and the report fields after them, so the
                // SetViewValue call at the end sees the whole copied state.
                base.Copy(aModel);

                StartDate = aModel.StartDate;
                StartDateRatio = aModel.StartDateRatio;
                EndDate = aModel.EndDate;
                EndDateRatio = aModel.EndDateRatio;
                Device = aModel.Device;
                Click = aModel.Click;
                ClickRatio = aModel.ClickRatio;
                Cost = aModel.Cost;
                CostRatio = aModel.CostRatio;
                Imp = aModel.Imp;
                ImpRatio = aModel.ImpRatio;
                Ctr = aModel.Ctr;
                CtrRatio = aModel.CtrRatio;
                Cpc = aModel.Cpc;
                CpcRatio = aModel.CpcRatio;

                SetViewValue();
            }
            catch (Exception ex)
            {
                // As in ClearReport, a failure partway through leaves only the properties set
                // before it updated.
                MyLog.GetInstance().Print.Error("复制属性值报错", ex);
            }
        }
        /// <summary>
        /// 设置报表属性值
        /// </summary>
        public void SetReportValue()
        {
            try
            {
                #region 属性赋值
                // A comparison result of 1 picks colorBigher, -1 picks colorLower, and 0 picks
                // colorNomal; 0 also covers a null main value and values that are equal after
                // rounding.
                string colorNomal = "#E5FCA3";
                string colorLower = "#EB7B7B";
                string colorBigher = "#A0EA7A";

                if (StartDate != null && EndDate != null)
                {
                    // Produces text shaped like yyyy.MM.dd-yyyy.MM.dd; if either end is null the
                    // range text is empty.
                    DateRange = string.Format("{0}-{1}", StartDate.Value.ToString("yyyy.MM.dd"), EndDate.Value.ToString("yyyy.MM.dd"));
                }
                else
                {
                    DateRange = string.Empty;
                }
                if (StartDateRatio != null && EndDateRatio != null)
                {
                    DateRangeRatio = string.Format("{0}-{1}", StartDateRatio.Value.ToString("yyyy.MM.dd"), EndDateRatio.Value.ToString("yyyy.MM.dd"));
                }
                else
                {
                    DateRangeRatio = string.Empty;
                }

                if (Device == null)
                {
                    VDevice = string.Empty;
                }
                else
                {
                    // Only these two device values get a label. Any other enum value leaves
                    // VDevice as it was before this call, so a stale label can remain after Device
                    // changes.
                    switch (Device)
                    {
                        case EReportDeviceType.PC:
                            VDevice = "电脑";
                            break;
                        case EReportDeviceType.Mobile:
                            VDevice = "移动";
                            break;
                    }
                }
                if (Click == null)
                {
                    VClick = string.Empty;
                }
                else
                {
                    VClick = Click.Value.ToString();
                }
                if (ClickRatio == null)
                {
                    VClickRatio = string.Empty;
                }
                else
                {
                    VClickRatio = ClickRatio.Value.ToString();
                }
                // Example: Click 120 against ClickRatio 100 gives 1 and colorBigher; Click 120
                // with ClickRatio null also gives 1, while Click null gives 0 whatever ClickRatio
                // is.
                int i = CompereReportValue(Click, ClickRatio);
                switch (i)
                {
                    case 1:
                        ClickColor = colorBigher;
                        break;
                    case -1:
                        ClickColor = colorLower;
                        break;
                    default:
                        ClickColor = colorNomal;
                        break;
                }
                if (Imp == null)
                {
                    VImp = string.Empty;
                }
                else
                {
                    VImp = Imp.Value.ToString();
                }
                if (ImpRatio == null)
                {
                    VImpRatio = string.Empty;
                }
                else
                {
                    VImpRatio = ImpRatio.Value.ToString();
                }
                // Same rules as for Click, applied through the long overload because Imp and
                // ImpRatio are Int64.
                int j = CompereReportValue(Imp, ImpRatio);
                switch (j)
                {
                    case 1:
                        ImpColor = colorBigher;
                        break;
                    case -1:
                        ImpColor = colorLower;
                        break;
                    default:
                        ImpColor = colorNomal;
                        break;
                }
                if (Cost == null)
                {
                    VCost = string.Empty;
                }
                else
                {
                    // The "0.##" format keeps at most two decimals and drops trailing zeros: 12.5
                    // shows as 12.5, 3 as 3, and 3.456 as 3.46.
                    VCost = Cost.Value.ToString("0.##");
                }
                if (CostRatio == null)
                {
                    VCostRatio = string.Empty;
                }
                else
                {
                    VCostRatio = CostRatio.Value.ToString("0.##");
                }
                // CompereReportValue2 rounds both values to two decimals before comparing, so Cost
                // 12.344 against CostRatio 12.341 both become 12.34 and give 0, which keeps the
                // color in line with the equal texts shown.
                int q = CompereReportValue2(Cost, CostRatio);
                switch (q)
                {
                    case 1:
                        CostColor = colorBigher;
                        break;
                    case -1:
                        CostColor = colorLower;
                        break;
                    default:
                        CostColor = colorNomal;
                        break;
                }
                if (Cpc == null)
                {
                    VCpc = string.Empty;
                }
                else
                {
                    VCpc = Cpc.Value.ToString("0.##");
                }
                if (CpcRatio == null)
                {
                    VCpcRatio = string.Empty;
                }
                else
                {
                    VCpcRatio = CpcRatio.Value.ToString("0.##");
                }
                // Cpc follows the same two-decimal rounding as Cost, so its color matches what
                // VCpc and VCpcRatio display.
                int n = CompereReportValue2(Cpc, CpcRatio);
                switch (n)
                {
                    case 1:
                        CpcColor = colorBigher;
                        break;
                    case -1:
                        CpcColor = colorLower;
                        break;
                    default:
                        CpcColor = colorNomal;
                        break;
                }
                if (Ctr == null)
                {
                    VCtr = string.Empty;
                }
                else if (Ctr.Value == 0)
                {
                    // An exact zero is shown as 0% and skips the lower bound below.
                    VCtr = "0%";
                }
                else
                {
                    // Example: Ctr 0.00005 becomes 0.005, which is under 0.01, so the text is
                    // 0.01%; a tiny non-zero rate never shows as 0%.
                    double ctrvalue = Ctr.Value * 100;
                    if (ctrvalue < 0.01)
                    {
                        VCtr = "0.01%";
                    }
                    else
                    {
                        // Example: Ctr 0.1234 becomes 12.34 and shows as 12.34%.
                        VCtr = ctrvalue.ToString("0.##") + "%";
                    }
                }
                if (CtrRatio == null)
                {
                    VCtrRatio = string.Empty;
                }
                else if (CtrRatio.Value == 0)
                {
                    VCtrRatio = "0%";
                }
                else
                {
                    // Same percent rules as for Ctr, applied to the comparison-period rate.
                    double Ctrvalue = CtrRatio.Value * 100;
                    if (Ctrvalue < 0.01)
                    {
                        VCtrRatio = "0.01%";
                    }
                    else
                    {
                        VCtrRatio = Ctrvalue.ToString("0.##") + "%";
                    }
                }
                // Ctr uses the double overload, which scales by 100 before rounding, so it
                // compares the percents shown: 0.01234 against 0.01236 becomes 1.23 against 1.24
                // and gives -1.
                int m = CompereReportValue(Ctr, CtrRatio);
                switch (m)
                {
                    case 1:
                        CtrColor = colorBigher;
                        break;
                    case -1:
                        CtrColor = colorLower;
                        break;
                    default:
                        CtrColor = colorNomal;
                        break;
                }
                #endregion
            }          
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so display properties set before the
                // failure keep their new values and the rest keep their old ones.
                MyLog.GetInstance().Print.Error("属性设置错误", ex);
            }
        }       
        /// <summary>
        /// 构建展示属性
        /// </summary>
        public void SetViewValue()
        {
            try
            {
                // The base view values are built first and the report values after, each inside
                // this one try block, so a base failure skips SetReportValue.
                base.SetViewValue();
                SetReportValue();
            }
            catch (Exception ex)
            {
                MyLog.GetInstance().Print.Error(ex);
            }
        }
        /// <summary>
        /// 比较值的大小
        /// </summary>
        private int CompereReportValue(int? a, int? b)
        {
            // Returns 1 when a is above b, -1 when below, and 0 when equal; a null a always gives
            // 0, and a non-null a with a null b gives 1.
            int flag;
            try
            {
                if (a == null)
                {
                    flag = 0;
                }
                else if (b == null)
                {
                    flag = 1;
                }
                else
                {
                    if (a > b)
                    {
                        flag = 1;
                    }
                    else if (a < b)
                    {
                        flag = -1;
                    }
                    else
                    {
                        flag = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.GetInstance().Print.Error("属性比较错误", ex);
                flag = 0;
            }
            return flag;        
        }
        /// <summary>
        /// 比较值的大小
        /// </summary>
        private int CompereReportValue(long? a, long? b)
        {
            // Same null and ordering rules as the int overload, for Int64 values such as Imp.
            int flag;
            try
            {
                if (a == null)
                {
                    flag = 0;
                }
                else if (b == null)
                {
                    flag = 1;
                }
                else
                {
                    if (a > b)
                    {
                        flag = 1;
                    }
                    else if (a < b)
                    {
                        flag = -1;
                    }
                    else
                    {
                        flag = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.GetInstance().Print.Error("属性比较错误", ex);
                flag = 0;
            }
            return flag;
        }
        /// <summary>
        /// 比较值的大小
        /// </summary>
        private int CompereReportValue(double? a, double? b)
        {
            int flag;
            try
            {                
                // A null a gives 0 and a non-null a with a null b gives 1, as in the integer
                // overloads.
                if (a == null)
                {
                    flag = 0;
                }
                else if (b == null)
                {
                    flag = 1;
                }
                else
                {
                    double i = MyConvert.ToDouble((a.Value*100).ToString("0.##"));
                    double j = MyConvert.ToDouble((b.Value*100).ToString("0.##"));
                    if (i > j)
                    {
                        flag = 1;
                    }
                    else if (i < j)
                    {
                        flag = -1;
                    }
                    else
                    {
                        flag = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.GetInstance().Print.Error("属性比较错误", ex);
                // On any failure the result falls back to 0, which makes the caller use the normal
                // color.
                flag = 0;
            }
            return flag;
        }
        /// <summary>
        /// 比较值的大小
        /// </summary>
        private int CompereReportValue2(double? a, double? b)
        {
            int flag;
            try
            {
                if (a == null)
                {
                    flag = 0;
                }
                else if (b == null)
                {
                    flag = 1;
                }
                else
                {
                    // Unlike the overload above there is no scaling by 100: each value is rounded
                    // to two decimals as text and converted back before comparing, so 5.004 and
                    // 5.001 both become 5 and give 0.
                    double i = MyConvert.ToDouble(a.Value.ToString("0.##"));
                    double j = MyConvert.ToDouble(b.Value.ToString("0.##"));
                    if (i > j)
                    {
                        flag = 1;
                    }
                    else if (i < j)
                    {
                        flag = -1;
                    }
                    else
                    {
                        flag = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.GetInstance().Print.Error("属性比较错误", ex);
                // As in the other overloads, a failure is logged and yields 0, the normal color.
                flag = 0;
            }
            return flag;
        }
        #endregion

    }
}
