/*
 * Carries one AccountInfoType value in a request. The accountType property passes reads and writes
 * straight through to the field below, and accepts any assigned value.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class accountUpdateInfoAllReq
    {
        /// <summary>
        /// Hidden from debugger views so only the accountType property is shown.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccountInfoType _accountType;

        public AccountInfoType accountType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accountType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accountType = value;
            }
        }
    }
}
