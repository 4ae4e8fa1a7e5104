/*
 * Receives the reply of the token check through Newtonsoft.Json. The short wire keys aid, at and
 * dt are mapped by JsonProperty onto AppId, AccessToken and Timestamp, while error, aname, scope
 * and token_type bind by their own names.
 */
using Privonex.Loginapi.LoginLanmenia.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using Newtonsoft.Json;

namespace Privonex.Loginapi.LoginLanmenia.Model
{
    /// <summary>
    /// token鉴权 回参
    ///  1)  wo  err  返回的
    ///          aid  ： 账户Id
    ///          aname: 账户名
    ///          at： access token：新生成的token 旧的失效
    /// </summary>
    public class MLanmeNiaTokenOauthRsp
    {
        /// <summary>
        /// Integer status of the reply; it stays 0 when the payload carries no error key.
        /// </summary>
        public int error
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [JsonProperty("aid")]
        public string AppId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string aname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Filled from the at key; per the class comment it is the newly issued token that replaces
        /// the old one.
        /// </summary>
        [JsonProperty("at")]
        public string AccessToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Stays null rather than empty when the payload has no scope array.
        /// </summary>
        public List<int> scope
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int token_type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [JsonProperty("dt")]
        public DateTime Timestamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
