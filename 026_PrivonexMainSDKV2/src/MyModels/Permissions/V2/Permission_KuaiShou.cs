/*
 * Holds per-user KuaiShou settings: whether copying is allowed and a callback URL.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2个人权限 - 快手权限
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_Individual.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class Permission_KuaiShou
    {
        /// <summary>
        /// The properties that expose these fields are named iscopy and callurl in lower case;
        /// renaming them changes the public member names callers bind to.
        /// </summary>
        private bool isCopy;
        private string callUrl;

        /// <summary>
        /// 是否复制
        /// </summary>
        public bool iscopy { get => isCopy; set => isCopy = value; }

        /// <summary>
        /// 回调url
        /// </summary>
        public string callurl { get => callUrl; set => callUrl = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_KuaiShou()
        {
        }
    }
}
