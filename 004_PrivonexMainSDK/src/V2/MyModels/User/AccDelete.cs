using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 删除账户
    /// </summary>
    public class AccDelete
    {
        /// <summary>
        /// 产品类型
        /// </summary>
        public EProduct Proid { get; set; }

        /// <summary>
        /// 平台渠道
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// 账户ID数组
        /// </summary>
        public List<long> Accids { get; set; }

        /// <summary>
        /// 新建id
        /// </summary>
        public AccDelete()
        {
            // The default product is a bitwise OR of three members, so it selects all three at
            // once and assumes EProduct is used as flags.
            Proid = EProduct.Hquser | EProduct.Finance | EProduct.Login;
            Plat = EPlatform.Web;
            Accids = new List<long>();
        }
    }
}
