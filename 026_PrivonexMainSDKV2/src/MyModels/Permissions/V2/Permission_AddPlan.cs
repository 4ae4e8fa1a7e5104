/*
 * Carries the target for adding plans under a permission: one platform, one account id and the
 * plan ids to add. Unlike DataPermission_Scope, the account id is a non-nullable long, so an unset
 * account reads as 0 rather than being left out.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2版 - 数据权限对象 - 添加计划权限信息
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_DataPermission.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class Permission_AddPlan
    {
        private EPlatform platform;
        private long accId;
        /// <summary>
        /// Starts null, and duplicate ids are not removed here.
        /// </summary>
        private List<long> planIds;

        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Platform { get => platform; set => platform = value; }

        /// <summary>
        /// 账户Id
        /// </summary>
        public long AccId { get => accId; set => accId = value; }

        /// <summary>
        /// 计划Ids
        /// </summary>
        public List<long> PlanIds { get => planIds; set => planIds = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_AddPlan()
        {
        }
    }
}
