using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2版 - 数据权限的资源范围
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_DataPermission_Scope.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class DataPermission_Scope
    {
        private EPlatform platform;
        /// <summary>
        /// A null account id means the scope covers every account, as the comment on AccId says. 0
        /// is a real value and does not mean all accounts.
        /// </summary>
        private long? accId;
        /// <summary>
        /// A null plan list means every plan under the account; an empty list is a different value
        /// from null and must not be taken to mean the same.
        /// </summary>
        private List<long> planIds;

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Platform { get => platform; set => platform = value; }

        /// <summary>
        /// 账户Id；
        /// <para>略过表示全部账户的权限</para>
        /// <para>单一时：{id}</para>
        /// <para>多个时：$all(@&amp;{id})</para>
        /// <para>全部时：$all</para>
        /// </summary>
        public long? AccId { get => accId; set => accId = value; }

        /// <summary>
        /// 计划ID集；
        /// <para>略过表示对账户下全部计划生效</para>
        /// <para>单一计划时直接写数字即可，如：1024</para>
        /// <para>$all 则表示账户下全部计划的权限配置（权限配了账户权限，无需单独配置计划权限配置）</para>
        /// <para>$all(1024,4096)</para>
        /// </summary>
        public List<long> PlanIds { get => planIds; set => planIds = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataPermission_Scope()
        {
        }
    }
}
