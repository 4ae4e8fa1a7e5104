/*
 * Pairs an appKey with a list of account ids for serialization; appKey is a public field read and
 * written directly, while the ids go through the Accids property.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.Models
{
    /// <summary>
    /// AccountSmTokens
    /// </summary>
    [Serializable]
    public class AccountSMTokens
    {
        private List<long> _accids;

        /// <summary>
        /// appKey
        /// </summary>
        public string appKey;

        /// <summary>
        /// 账户id列表
        /// </summary>
        public List<long> Accids
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._accids;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The setter keeps the caller's list by reference, so later edits to that list are
                // seen here.
                this._accids = value;
            }
        }

    }
}
