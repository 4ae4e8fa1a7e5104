/*
 * Wraps a single AccountInfoType value for a request. The property gets and sets the hidden field
 * directly, so whatever is assigned, including null for a reference type, is kept.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class accountUpdateInfoReq
    {
        /// <summary>
        /// Hidden from debugger views so only the property appears.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccountInfoType _accountInfoType;

        public AccountInfoType accountInfoType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accountInfoType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accountInfoType = value;
            }
        }
    }
}
