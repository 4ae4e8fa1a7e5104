using System;

namespace Privonex.MainSDK.V2.MyModels.Permissions.V2
{
    /// <summary>
    /// V2个人权限 - 账户提示权限
    ///<para>
    /// Path : Privonex.MainSDK.V2/MyModels/Permissions/V2/Permission_AccountWarn.cs
    /// </para>
    /// </summary>
    [Serializable]
    public class Permission_AccountWarn
    {
        /// <summary>
        /// The property name AccAcount differs from the field; renaming it would change the
        /// serialized member name.
        /// </summary>
        private int accCount;

        /// <summary>
        /// 可操作的账户数量
        /// </summary>
        public int AccAcount { get => accCount; set => accCount = value; }
    }
}
