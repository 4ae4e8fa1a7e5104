/*
 * Carries an appKey and a developer name as a serializable pair of strings; each property reads or
 * writes only its own backing field, so values pass through unchanged, including null or empty
 * ones.
 */
using System;

namespace Privonex.MainSDK.Models
{
    /// <summary>
    /// AccountSmAgentToken
    /// </summary>
    [Serializable]
    public class AccountSMAgentToken
    {
        /// <summary>
        /// Both fields start as null until their setters run.
        /// </summary>
        private string _appKey;
        private string _name;

        /// <summary>
        /// appKey
        /// </summary>
        public string appKey
        {
            // NoInlining keeps the JIT from inlining this getter, so every read goes through a
            // real method call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._appKey;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._appKey = value;
            }
        }

        /// <summary>
        /// 开发商名称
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
                this._name = value;
            }
        }
    }
}
