using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2版 - 每个平台的权限
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_Individual.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class Permission_Platform
    {
        /// <summary>
        /// All three edit switches start false, so a new object grants no account, plan or
        /// linked-company edits until they are set.
        /// </summary>
        private bool accEdit;
        private bool planEdit;
        private bool refComEdit;

        /// <summary>
        /// <para>账户权限 - 编辑</para>
        /// </summary>
        public bool AccEdit { get => accEdit; set => accEdit = value; }

        /// <summary>
        /// <para>计划权限 - 编辑</para>
        /// </summary>
        public bool PlanEdit { get => planEdit; set => planEdit = value; }

        /// <summary>
        /// <para>关联公司权限 - 编辑</para>
        /// </summary>
        public bool RefComEdit { get => refComEdit; set => refComEdit = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_Platform()
        {
        }
    }
}
