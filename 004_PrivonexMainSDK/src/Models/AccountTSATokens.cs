/*
 * Wraps one list of account ids in a serializable class, and Accids exposes its backing field
 * directly.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.Models
{
    /// <summary>
    /// AccountTSATokens
    /// </summary>
    [Serializable]
    public class AccountTSATokens
    {
        /// <summary>
        /// Defaults to null, so code that reads Accids has to handle a list that was never set.
        /// </summary>
        private List<long> _accids;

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
                // Stores the reference it is given, not a copy, and accepts null.
                this._accids = value;
            }
        }

    }
}
