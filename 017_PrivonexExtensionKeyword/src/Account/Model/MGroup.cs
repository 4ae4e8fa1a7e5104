/*
 * Bindable model for one ad group, identified by platform, account id, plan id and group id, and
 * carrying its keyword list.
 */
using Jw.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Account.Model
{
    /// <summary>
    /// Only GroupName raises PropertyChanged, so the other properties changed after binding will
    /// not refresh a bound view. Keywords has no initializer and stays null until assigned.
    /// </summary>
    public class MGroup : INotifyPropertyChanged
    {
        private string groupName;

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
        /// 组ID
        /// </summary>
        public long GroupId { get; set; }

        /// <summary>
        /// 组名称
        /// </summary>
        public string GroupName { get { return groupName; } set { groupName = value; this.NotifyPropertyChanged("GroupName"); } }

        /// <summary>
        /// 关键词列表
        /// </summary>
        public List<string> Keywords { get; set; }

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
