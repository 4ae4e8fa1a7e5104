/*
 * Describes one recommendation account by name and numeric id for serialization; both properties
 * pass straight through to their backing fields with no validation.
 */
using System;

namespace Privonex.MainSDK.Models
{
    /// <summary>
    /// 万象推荐账户信息类
    /// </summary>
    [Serializable]
    public class AccountWXRefTokens
    {
        private string _name;
        /// <summary>
        /// As a long, the id is 0 rather than null until it is set, so an unset id can't be told
        /// apart from an explicit 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// 账户名
        /// </summary>
        public string name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._name;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Any string, including null or empty, is stored as given.
                this._name = value;
            }
        }

        /// <summary>
        /// 账户ID
        /// </summary>
        public long id
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }

    }
}
