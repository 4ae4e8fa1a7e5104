using System;

namespace Privonex.AdSDK.Model
{
    /// <summary>
    /// Serializable so instances can pass through binary or remoting serialization; all members are
    /// plain get/set properties with no validation.
    /// </summary>
    [Serializable]
    public class TrayData
    {
        /// <summary>
        /// 跳转链接
        /// </summary>
        public string ClickUrl { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 菜单标志
        /// </summary>
        public bool Menu { get; set; }
    }
}
