/*
 * Holds user permission settings as plain mutable properties. Permission carries counts, cost and
 * quota figures and feature flags. The serializable PermissionExtentensionKeyword carries
 * extension-keyword limits and a free-user flag. Neither class checks its values, so callers set
 * them after construction.
 */
using System;
using Privonex.ExtensionKeyword;

namespace Privonex.ExtensionKeyword.ExtensionPermission
{
    /// <summary>
    /// 软件用户权限的封装
    /// </summary>
    public class Permission
    {
        #region 权限参数
        public int AccountCount { get; set; }
        public int ThreadCount { get; set; }
        public int KeywordAdCount { get; set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsNoLimitKeyword()
        {
            // Any KeywordAdCount of 99999 or more counts as unlimited: 99999 returns true, while
            // 99998 returns false.
            if (KeywordAdCount >= 99999)
            {
                return true;
            }
            return false;
        }
        public int ApichanelCount { get; set; }
        public bool IsDecode { get; set; }
        public bool IsAPI { get; set; }
        public double TotalCost { get; set; }
        public double Quota { get; set; }
        public bool IsSearch { get; set; }
        public bool IsView { get; set; }
        public bool IsMemory { get; set; }
        public bool IsNoRAd { get; set; }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Permission()
        {
            // A new Permission starts with ApichanelCount at 6, while every other property keeps
            // its default of zero or false.
            ApichanelCount = 6;
        }
    }

    /// <summary>
    /// 拓展词权限的封装
    /// </summary>
    [Serializable]
    public class PermissionExtentensionKeyword
    {
        public int seedkcount { get; set; }
        public int diskcount { get; set; }
        public bool discontaink { get; set; }
        public bool disexcludek { get; set; }
        /// <summary>
        /// 是否是免费用户
        /// </summary>
        public bool IsFree { get; set; }
        /// <summary>
        /// The constructor does nothing, so every count starts at 0 and every flag, IsFree
        /// included, starts false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PermissionExtentensionKeyword()
        {
        }
    }
}
