/*
 * Serializable token model with two strings, K and T, no defaults.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class AppBDToken
    {
        /// <summary>
        /// kToken
        /// </summary>
        public string K { get; set; }
        public string T { get; set; }
    }
}
