/*
 * Holds a single list of account ids as a serializable data object; the property reads and writes
 * one backing field with no checks and no copying.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.Models
{
    /// <summary>
    /// AccountBDTokens
    /// </summary>
    [Serializable]
    public class AccountBDTokens
    {
        private List<long> _accids;

        /// <summary>
        /// 账户id列表
        /// </summary>
        public List<long> Accids
        {
            // The getter hands back the stored list itself, so any change a caller makes to it
            // shows up in this object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._accids;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The field starts as null and stays null until this setter runs; null is stored
                // as given.
                this._accids = value;
            }
        }
    }
}
