using Jw.Common;
using System.Collections.Generic;

namespace Privonex.AccountWarning.Client.Manager
{
    /// <summary>
    /// 账户预警涉及的产品
    /// </summary>
    internal static class EProducts
    {
        /// <summary> 需要取权限的产品 </summary>
        public static readonly List<EProduct> AccountProducts = new List<EProduct> { EProduct.AccountWarn };
    }
}
