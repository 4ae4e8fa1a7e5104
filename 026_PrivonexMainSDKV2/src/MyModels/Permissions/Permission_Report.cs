/*
 * Holds the report data permission: an integer cost figure for opening a membership and the
 * current report version string, both settable and serializable.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Permissions
{
    /// <summary>
    /// 报表权限 - 数据权限
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/Permission_Report.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class Permission_Report
    {
        private int vip;
        private string version;

        /// <summary>
        /// 开通成为会员的成本数据
        /// </summary>
        public int VIP { get => vip; set => vip = value; }

        /// <summary>
        /// 当前报表版本
        /// </summary>
        public string Version { get => version; set => version = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_Report()
        {
            // Version is filled from the shared string table at construction, so a new instance
            // carries a version without a caller setting one.
            version = StringTable.Get(9452);
        }
    }
}
