/*
 * Serializable model holding one integer product id, Proid, described as the currently active
 * product.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Per
{
    [Serializable]
    public class UserPerActive
    {

        /// <summary>
        /// 当前激活的产品
        /// </summary>
        public int Proid { get; set; }
    }
}
