/*
 * Groups V2 data permission actions under one effect and a list of products, forming a single
 * statement that ties each DataPermission_Action, and through it each DataPermission_Scope, to
 * products.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2版 - 数据权限语句
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_DataPermission.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class DataPermission_Statement
    {
        private DataPermission_Effect effect;
        /// <summary>
        /// Both lists start null rather than empty, so code that iterates Actions or Products must
        /// check for null first.
        /// </summary>
        private List<DataPermission_Action> actions;
        private List<EProduct> products;

        /// <summary>
        /// 权限说明
        /// </summary>
        public DataPermission_Effect Effect { get => effect; set => effect = value; }

        /// <summary>
        /// 权限操作
        /// </summary>
        public List<DataPermission_Action> Actions { get => actions; set => actions = value; }

        /// <summary>
        /// 产品
        /// </summary>
        public List<EProduct> Products { get => products; set => products = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataPermission_Statement()
        {
        }
    }
}
