/*
 * Pairs a data scope level with the permission statements, held as one string rather than as
 * DataPermission_Statement objects. Nothing here parses or validates that string, and it starts
 * null.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2版 - 数据权限信息
    /// </summary>
    [Serializable]
    public class Permission_DataPermission
    {
        private EDataScopeLevel scopeLevel;
        private string statements;

        /// <summary>
        /// 数据权限级别
        /// </summary>
        public EDataScopeLevel ScopeLevel { get => scopeLevel; set => scopeLevel = value; }

        /// <summary>
        /// 数据权限语句
        /// </summary>
        public string Statements { get => statements; set => statements = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_DataPermission()
        {
        }
    }
}
