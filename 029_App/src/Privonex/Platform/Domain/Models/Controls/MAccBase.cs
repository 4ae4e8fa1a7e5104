using System;
using System.ComponentModel;

namespace Privonex.Platform.Domain.Models.Controls
{
    /// <summary>
    /// 账户数据单元的基类：平台、账户 ID 和属性变更通知。
    /// </summary>
    public class MAccBase : INotifyPropertyChanged
    {
        private Jw.Common.EPlatform _platform;
        private long _accID;

        public event PropertyChangedEventHandler PropertyChanged;

        public Jw.Common.EPlatform Platform
        {
            get { return _platform; }
            set
            {
                _platform = value;
                NotifyPropertyChanged("Platform");
            }
        }

        public long AccID
        {
            get { return _accID; }
            set
            {
                _accID = value;
                NotifyPropertyChanged("AccID");
            }
        }

        private bool _tokenExpire;

        /// <summary>
        /// 账户令牌已过期
        /// </summary>
        public bool TokenExpire
        {
            get { return _tokenExpire; }
            set
            {
                _tokenExpire = value;
                NotifyPropertyChanged("TokenExpire");
            }
        }

        /// <summary>
        /// 账户本身（取账户信息、计划时所用）
        /// </summary>
        public Privonex.MainSDK.V2.MyModels.User.ResAccList Wb_AccData { get; set; }

        /// <summary>
        /// 账户信息：余额、预算、状态及其显示文本
        /// </summary>
        public double Balance { get; set; }
        public string VBalance { get; set; }
        public double Budget { get; set; }
        public string VBudget { get; set; }
        public string Status { get; set; }
        public bool StatusError { get; set; }

        // 账户名称、服务商、备注与列表状态（置顶、最近使用、刷新中）
        private string _accName;
        public string AccName { get { return _accName; } set { _accName = value; NotifyPropertyChanged("AccName"); } }
        private string _service;
        public string Service { get { return _service; } set { _service = value; NotifyPropertyChanged("Service"); } }
        private string _note;
        public string Note { get { return _note; } set { _note = value; NotifyPropertyChanged("Note"); } }
        private bool _setTop;
        public bool SetTop { get { return _setTop; } set { _setTop = value; NotifyPropertyChanged("SetTop"); } }
        private DateTime _useDate;
        public DateTime UseDate { get { return _useDate; } set { _useDate = value; NotifyPropertyChanged("UseDate"); } }
        private bool _infoRefreshing;
        public bool InfoRefreshing { get { return _infoRefreshing; } set { _infoRefreshing = value; NotifyPropertyChanged("InfoRefreshing"); } }
        private bool _reportRefreshing;
        public bool ReportRefreshing { get { return _reportRefreshing; } set { _reportRefreshing = value; NotifyPropertyChanged("ReportRefreshing"); } }

        public MAccBase()
        {
        }

        public void NotifyPropertyChanged(string aPropertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(aPropertyName));
        }

        /// <summary>
        /// 复制基础属性
        /// </summary>
        public void Copy(MAccBase aModel)
        {
            if (aModel == null)
                return;
            Platform = aModel.Platform;
            AccID = aModel.AccID;
            AccName = aModel.AccName;
            Service = aModel.Service;
            Note = aModel.Note;
            Status = aModel.Status;
            StatusError = aModel.StatusError;
            Budget = aModel.Budget;
            VBudget = aModel.VBudget;
            Balance = aModel.Balance;
            VBalance = aModel.VBalance;
            SetTop = aModel.SetTop;
            UseDate = aModel.UseDate;
        }

        /// <summary>
        /// 构建展示属性
        /// </summary>
        public void SetViewValue()
        {
        }
    }
}
