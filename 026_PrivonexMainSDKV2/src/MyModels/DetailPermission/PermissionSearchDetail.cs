using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    ///搜索网站栏目权限
    /// </summary>
    [Serializable]
    public class PermissionSearchDetail
    {
        /// <summary>
        /// Every engine flag starts false, so a user sees no search-engine column until one is set.
        /// </summary>
        public PermissionSearchDetail()
        {
        }

        /// <summary>
        /// 百度
        /// </summary>
        public bool bd { get; set; }

        /// <summary>
        /// 搜狗
        /// </summary>
        public bool sg { get; set; }

        /// <summary>
        /// 360
        /// </summary>
        public bool qh { get; set; }

        /// <summary>
        /// 神马
        /// </summary>
        public bool sm { get; set; }
    }
}
