/*
 * Holds one sub-account record as plain settable properties with no logic of its own; instances
 * are carried in the login response's two sub-account lists. Each accessor is marked NoInlining,
 * so the JIT keeps every get and set as a real method call.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    /// <summary>
    ///  子账号信息表
    /// </summary>
    public class ChildrenAccount
    {
        /// <summary>
        /// Numeric key of this sub-account; it is a long, so it reads 0 when never set.
        /// </summary>
        public long id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 域名称
        /// </summary>
        public string siteName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 域名
        /// </summary>
        public string siteUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Parid and ParName form a second id-and-name pair next to id and name; they stay 0 and
        /// null until assigned.
        /// </summary>
        public long Parid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string ParName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
