/*
 * Adds an account name and platform to a plan. GetGroups loads the plan's groups from the local
 * database chosen by account and platform.
 */
using Jw.Common;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Editor.Model.ColumnName;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.ExtensionKeyword.Sqlite.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// 计划
    /// </summary>
    public class MPlan : JW_Plan
    {
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// 取得单元列表
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<MGroup> GetGroups()
        {
            // The static user index is assigned first, before the database key is built from the
            // account ID and platform.
            DBKey.UserIndex = Common.AppGlobal.CurrentUser.Uid.ToString();
            DBHelper helper = new DBHelper(DBKey.CreateDBKey(AccountId, Plat));
            var conn = helper.Conn;
            var result = new ObservableCollection<MGroup>();
            var wheres = new List<SqlWhere>();
            // Only groups whose PlanUUID equals this plan's UUID are selected.
            wheres.Add(new SqlWhere() { ColumnName = CGroup.PlanUUID, Search = ESqlSearchSign.Equal, Value = this.UUID });
            foreach (var item in BGroup.GetList(conn, wheres, null, null))
            {
                // Each loaded group is stamped with this plan's account, plan and platform values,
                // so callers get that context without a further lookup.
                item.AccountId = AccountId;
                item.AccountUUID = AccountUUID;
                item.PlanID = ID;
                item.PlanUUID = UUID;
                item.Plat = Plat;
                item.AccountName = AccountName;
                result.Add(item);
            }
            // When the plan has no groups, the collection comes back empty rather than null.
            return result;
        }
    }
}
