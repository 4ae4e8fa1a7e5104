/*
 * Holds one advertising account's platform, identifiers and credentials as a bindable model,
 * filled from a ResAccList record. ShowPlat and PlatColor turn Plat into display text and a color.
 * GetPlans reads that account's plans from a local database. The database key is built from the
 * current user, the account id and the platform. Each plan is tagged with this account's identity,
 * and an empty collection comes back when IsLoc is false.
 */
using Jw.Common;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Account.Model
{
    public class MAccount : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Plat; GetPlans and ToString read it directly, bypassing the setter.
        /// </summary>
        private EPlatform mPlat;

        public MAccount() { }

        /// <summary>
        /// A null record leaves every property at its default. UUID and IsLoc are never copied
        /// here, so they keep their defaults until assigned elsewhere.
        /// </summary>
        public MAccount(ResAccList acc)
        {
            if (acc is null) { return; }
            this.Plat = acc.Plat;
            this.Aid = acc.Aid;
            this.AName = acc.AName;
            this.Id = acc.Id;
            this.LName = acc.LName;
            this.LPwd = acc.LPwd;
            this.AToken = acc.AToken;
            this.AppKey = acc.AppKey;
        }

        /// <summary>
        /// Unlisted platform values fall to the default branch, as do the defaults of PlatColor
        /// below.
        /// </summary>
        public string ShowPlat
        {
            get
            {
                switch (Plat)
                {
                    case EPlatform.Baidu: return "百度";
                    case EPlatform.QH360: return "360";
                    case EPlatform.Sogou: return "搜狗";
                    case EPlatform.Velsalix: return "神马";
                    default: return "未知";
                }
            }
        }

        /// <summary>
        /// Returns a hex color string chosen by the same platform cases as ShowPlat.
        /// </summary>
        public string PlatColor
        {
            get
            {
                switch (Plat)
                {
                    case EPlatform.Baidu: return "#2e6ace";
                    case EPlatform.QH360: return "#589c10";
                    case EPlatform.Sogou: return "#f45d01";
                    case EPlatform.Velsalix: return "#ff4636";
                    default: return "#669966";
                }
            }
        }

        /// <summary>
        /// 系统自增标识
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 平台类型
        /// </summary>
        public EPlatform Plat { get { return mPlat; } set { mPlat = value; NotifyPropertyChanged("Plat"); NotifyPropertyChanged("PlatColor"); } }

        /// <summary>
        /// 绑定信息ID
        /// </summary>
        public long UUID { get; set; }
        /// <summary>
        /// 账户ID
        /// </summary>
        public long Aid { get; set; }
        /// <summary>
        /// 账户名
        /// </summary>
        public string AName { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string LName { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LPwd { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string AToken { get; set; }
        public string AppKey { get; set; }
        /// <summary>
        /// 是否已下载到本地
        /// </summary>
        public bool IsLoc { get; set; }

        #region 已下载到本地-> 创意/推广计划/推广组
        /// <summary>
        /// 获取已下载账户下所有推广计划
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<Editor.Model.MPlan> GetPlans() 
        {
            // Runs before the IsLoc test on each call.
            AppGlobal.SyncFreshLocPlatAccount();
            // A fresh empty collection is returned on each such call, never null.
            if (!this.IsLoc) { return new ObservableCollection<Editor.Model.MPlan>(); }
            // UserIndex is static shared state and is set before CreateDBKey is called on the next
            // line, so the key depends on the currently logged-in user as well as Aid and
            // platform.
            Sqlite.Common.DBKey.UserIndex = AppGlobal.CurrentUser.Uid.ToString();
            var db = new Sqlite.Manager.DBHelper(Sqlite.Common.DBKey.CreateDBKey(this.Aid, this.mPlat));
            var conn = db.Conn;
            ObservableCollection<Editor.Model.MPlan> list = new ObservableCollection<Editor.Model.MPlan>();
            // Every returned plan is stamped with this account's Aid, UUID, platform and name
            // before being added.
            foreach (var item in Editor.Bll.BPlan.GetList(conn, null, null, null))
            {
                item.AccountId = this.Aid;
                item.AccountUUID = this.UUID;
                item.Plat = this.mPlat;
                item.AccountName = this.AName;
                list.Add(item);
            }
            return list;
        }
        #endregion

        /// <summary>
        /// Plain auto-property; changing it raises no PropertyChanged.
        /// </summary>
        public bool IsBusy { get; set; }

        /// <summary>
        /// For example, Plat Baidu with Aid 42 gives "Baidu - 42".
        /// </summary>
        public override string ToString()
        {
            return this.mPlat.ToString() + " - " + this.Aid.ToString();
        }

        #region NotifyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name only when a handler is attached;
        /// otherwise it does nothing.
        /// </summary>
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
