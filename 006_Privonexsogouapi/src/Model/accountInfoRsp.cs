/*
 * Carries a single AccountInfoType value in a response. The property reads and writes the hidden
 * field directly, with no validation or transformation of what is assigned.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class accountInfoRsp
    {
        /// <summary>
        /// Hidden from debugger views so only the accountInfoType property is shown.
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
