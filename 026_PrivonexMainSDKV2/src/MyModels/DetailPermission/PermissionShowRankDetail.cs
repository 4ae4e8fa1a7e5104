/*
 * Serializable permission settings that hold a single on/off switch, IR.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    ///展现排名设置
    /// </summary>
    [Serializable]
    public class PermissionShowRankDetail
    {
        /// <summary>
        /// Empty constructor, so IR starts at the bool default, false.
        /// </summary>
        public PermissionShowRankDetail()
        {
        }

        /// <summary>
        /// 收录排名开关示:IR
        /// </summary>
        public bool IR { get; set; }
    }
}
