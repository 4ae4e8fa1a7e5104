/*
 * Describes one permitted operation in a V2 data permission: a resource scope plus separate read,
 * write and add flags. It is a plain serializable holder with no checks, so how the flags combine
 * is left to whatever evaluates it.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2版 - 数据权限对象 - 权限操作
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_DataPermission_Action.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class DataPermission_Action
    {
        /// <summary>
        /// Left null by the constructor, so readers must handle an action that has no scope set.
        /// </summary>
        private DataPermission_Scope scope;
        private bool read;
        private bool write;
        private bool add;

        /// <summary>
        /// 资源范围
        /// </summary>
        public DataPermission_Scope Scope { get => scope; set => scope = value; }

        /// <summary>
        /// 页面：查看
        /// </summary>
        public bool Read { get => read; set => read = value; }

        /// <summary>
        /// 页面&amp;接口：编辑
        /// </summary>
        public bool Write { get => write; set => write = value; }

        /// <summary>
        /// 接口：新增
        /// </summary>
        public bool Add { get => add; set => add = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataPermission_Action()
        {
        }
    }
}
