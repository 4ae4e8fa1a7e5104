/*
 * Holds one account's alert state for display: raw values (platform, ID, name, balance, budget,
 * alert lists) sit beside ready-made strings prefixed V that a bound view shows. Most setters
 * store the value and then raise PropertyChanged with the property's own name, so the view
 * refreshes. The V strings are not derived from the raw values here and must be set on their own.
 * AlertDesc is rebuilt from AlertNotices on each read, and Copy pushes another instance's values
 * through the setters so an existing bound object can be updated in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Privonex.AccountWarning.Domain.Enums;
using Jw.Common;

namespace Privonex.AccountWarning.Domain.Models
{
    public class AccountAlertModel : INotifyPropertyChanged
    {
        Boolean _vTokenShow = false;
        Jw.Common.EPlatform _ePlatform;
        String _accountName;
        Int64 _accountID;
        Double? _balance;
        Double? _budget;
        Boolean _isChecking = false;
        String _tag;
        String _vStatus;
        String _vAlertStatus;
        String _vBalance;
        String _vBudget;
        String _vRefreshTime;
        String _tagStyle;
        Int32 _tagIndex;
        String _vAlertsDesc;
        /// <summary>
        /// Notice items whose desc text AlertDesc joins; the field stays null until set, and
        /// AlertDesc treats null like an empty list.
        /// </summary>
        List<Privonex.UploadFolder.Model.AccountAlert.MQ_AccountAlertNoticeItem> _alertNotices = null;
        //目前警示狀態
        List<EAlerts> _alerts = null;
        //警示狀態
        List<EAccountAlert> _alertStatus = null;

        string _vPlatform;
        string _vAlertStatusColor;
        string _vStatusColor;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This setter raises no PropertyChanged, so a view bound to EPlatform won't see later
        /// changes.
        /// </summary>
        public Jw.Common.EPlatform EPlatform
        {
            get { return _ePlatform; }
            set
            {
                _ePlatform = value;
            }
        }
        public Boolean VTokenShow
        {
            get
            {
                return _vTokenShow;
            }
            set
            {
                _vTokenShow = value;
                NotifyPropertyChanged("VTokenShow");
            }
        }
        public Int64 AccountID
        {
            get { return _accountID; }
            set
            {
                _accountID = value;
                NotifyPropertyChanged("AccountID");
            }
        }
        /// <summary>
        /// Like EPlatform, this setter stores the value without raising PropertyChanged.
        /// </summary>
        public Int32 TagIndex
        {
            get { return _tagIndex; }
            set
            {
                _tagIndex = value;
            }
        }
        public String AccountName
        {
            get { return _accountName; }
            set
            {
                _accountName = value;
                NotifyPropertyChanged("AccountName");
            }
        }
        /// <summary>
        /// Nullable, so an account can have no balance at all; VBalance is a separate string and is
        /// not updated when this changes.
        /// </summary>
        public Double? Balance
        {
            get { return _balance; }
            set
            {
                _balance = value;
                NotifyPropertyChanged("Balance");
            }
        }
        public Double? Budget
        {
            get { return _budget; }
            set
            {
                _budget = value;
                NotifyPropertyChanged("Budget");
            }
        }
        public Boolean IsChecking
        {
            get { return _isChecking; }
            set
            {
                _isChecking = value;
                NotifyPropertyChanged("IsChecking");
            }
        }
        public String Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
                NotifyPropertyChanged("Tag");
            }
        }
        public List<EAccountAlert> AlertStatus
        {
            get { return _alertStatus; }
            set
            {
                _alertStatus = value;
                NotifyPropertyChanged("AlertStatus");
            }
        }
        public List<Privonex.UploadFolder.Model.AccountAlert.MQ_AccountAlertNoticeItem> AlertNotices
        {
            get { return _alertNotices; }
            set
            {
                _alertNotices = value;
                NotifyPropertyChanged("AlertNotices");
            }
        }
        /// <summary>
        /// Read-only and rebuilt on every read. With a null or empty notice list it returns the
        /// fixed string "100". Otherwise it appends each notice's desc plus CRLF, so notices "A"
        /// and "B" give "A\r\nB\r\n", ending in a line break. No change event carries this name, so
        /// setting AlertNotices raises only "AlertNotices".
        /// </summary>
        public String AlertDesc
        {
            get
            {
                if (this.AlertNotices == null || this.AlertNotices.Count <= 0)
                {
                    return "100";
                }
                else
                {
                    string desc = string.Empty;
                    foreach (var item in this.AlertNotices)
                    {
                        desc += item.desc + "\r\n";
                    }
                    return desc;
                    
                }
            }
        }
        public List<EAlerts> Alerts
        {
            get { return _alerts; }
            set
            {
                _alerts = value;
                NotifyPropertyChanged("Alerts");
            }
        }
        public String VBalance
        {
            get { return _vBalance; }
            set
            {
                _vBalance = value;
                NotifyPropertyChanged("VBalance");
            }
        }
        public String VBudget
        {
            get { return _vBudget; }
            set
            {
                _vBudget = value;
                NotifyPropertyChanged("VBudget");
            }
        }
        public String VStatus
        {
            get { return _vStatus; }
            set
            {
                _vStatus = value;
                NotifyPropertyChanged("VStatus");
            }
        }
        public String VAlertStatus
        {
            get { return _vAlertStatus; }
            set
            {
                _vAlertStatus = value;
                NotifyPropertyChanged("VAlertStatus");
            }
        }
        public String VStatusColor
        {
            get { return _vStatusColor; }
            set
            {
                _vStatusColor = value;
                NotifyPropertyChanged("VStatusColor");
            }
        }
        public String VAlertStatusColor
        {
            get { return _vAlertStatusColor; }
            set
            {
                _vAlertStatusColor = value;
                NotifyPropertyChanged("VAlertStatusColor");
            }
        }
        public String VRefreshTime
        {
            get { return _vRefreshTime; }
            set
            {
                _vRefreshTime = value;
                NotifyPropertyChanged("VRefreshTime");
            }
        }
        /// <summary>
        /// Backed by _vAlertsDesc but notifies as "VAlerts": the event string must match the
        /// property name, not the field name, for a binding to pick it up.
        /// </summary>
        public String VAlerts
        {
            get { return _vAlertsDesc; }
            set
            {
                _vAlertsDesc = value;
                NotifyPropertyChanged("VAlerts");
            }
        }
        public String VPlatform
        {
            get { return _vPlatform; }
            set
            {
                _vPlatform = value;
                NotifyPropertyChanged("VPlatform");
            }
        }
        /// <summary>
        /// Backing field is _tagStyle; as with VAlerts, the event uses the property name VTagStyle.
        /// </summary>
        public String VTagStyle
        {
            get { return _tagStyle; }
            set
            {
                _tagStyle = value;
                NotifyPropertyChanged("VTagStyle");
            }
        }

        /// <summary>
        /// Public so callers can raise a change for any name; the null check is needed because the
        /// event delegate is null while nothing has subscribed.
        /// </summary>
        public void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        /// <summary>
        /// Overwrites all 22 settable properties with model's values through the setters, so each
        /// one notifies except EPlatform and TagIndex. Handlers already subscribed to this instance
        /// stay attached, and model's handlers are not taken over. The three lists are assigned by
        /// reference, so both objects then share the same list instances. A null model throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public void Copy(AccountAlertModel model)
        {
            this.AccountID = model.AccountID;
            this.AccountName = model.AccountName;
            this.AlertNotices = model.AlertNotices;
            this.Alerts = model.Alerts;
            this.AlertStatus = model.AlertStatus;
            this.Balance = model.Balance;
            this.Budget = model.Budget;
            this.EPlatform = model.EPlatform;
            this.Tag = model.Tag;
            this.TagIndex = model.TagIndex;
            this.VAlerts = model.VAlerts;
            this.VAlertStatus = model.VAlertStatus;
            this.VAlertStatusColor = model.VAlertStatusColor;
            this.VBalance = model.VBalance;
            this.VBudget = model.VBudget;
            this.VPlatform = model.VPlatform;
            this.VRefreshTime = model.VRefreshTime;
            this.VStatus = model.VStatus;
            this.VStatusColor = model.VStatusColor;
            this.VTagStyle = model.VTagStyle;
            this.VTokenShow = model.VTokenShow;
            this.IsChecking = model.IsChecking;
        }
    }
}
