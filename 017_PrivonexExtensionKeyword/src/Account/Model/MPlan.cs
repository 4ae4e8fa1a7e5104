/*
 * Bindable model for one plan within an account, holding its MGroup items in an observable
 * collection; only PlanName raises PropertyChanged.
 */
using Jw.Common;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Account.Model
{
    public class MPlan : INotifyPropertyChanged
    {
        private string planName;

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// 推广计划ID
        /// </summary>
        public long PlanId { get; set; }

        /// <summary>
        /// 推广计划名称
        /// </summary>
        public string PlanName { get { return planName; } set { planName = value; this.NotifyPropertyChanged("PlanName"); } }

        /// <summary>
        /// Has no initializer, so it is null until assigned. Replacing it raises no notification.
        /// </summary>
        public ObservableCollection<MGroup> groups { get; set; }
        /// <summary>
        /// Returns the same collection instance, not a copy, so items added through the result
        /// appear in groups.
        /// </summary>
        public ObservableCollection<MGroup> GetGroups()
        {
            return this.groups;
        }

        #region NotifyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
    }
}
