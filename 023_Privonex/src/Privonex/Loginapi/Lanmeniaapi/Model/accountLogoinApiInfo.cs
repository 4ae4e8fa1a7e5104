/*
 * Serializable wrapper holding one AccountInfoLogoinApiType object in its accountInfoType
 * property.
 */
using System;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
   [Serializable]
   public class accountLogoinApiInfo
    {
        public AccountInfoLogoinApiType accountInfoType { get; set; }
    }
}
