/*
 * Pairs two strings in a serializable object: un reads and writes the userName field, and up reads
 * and writes the userPassword field. Both start null because the empty constructor assigns
 * nothing. Any value, including null or empty, is stored unchanged.
 */
using System;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Common
{
    [Serializable]
    public class MUserTemp
    {
        private string userName;
        private string userPassword;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MUserTemp()
        {
        }
        public string un { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.userName; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.userName = value; } }
        public string up { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.userPassword; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.userPassword = value; } }
    }
}
