/*
 * Serializable wrapper holding an array of ChildrenAccountApi entries in childrenAccounts.
 */
using System;

namespace Privonex.Loginapi.Lanmeniaapi.Model
{
   [Serializable]
   public class childrenAccountLogoinApiInfo
    {
        public ChildrenAccountApi[] childrenAccounts { get; set; }
    }
}
