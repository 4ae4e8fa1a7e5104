using System;

namespace Privonex.AdSDK.Model.Response
{
    /// <summary>
    /// Serializable response model; menu defaults to false when the payload omits it, iconurl stays
    /// null.
    /// </summary>
    [Serializable]
    public class trayadInfo
    {
        /// <summary>
        /// 图标网址
        /// </summary>
        public string iconurl { get; set; }

        /// <summary>
        /// 标志
        /// </summary>
        public bool menu { get; set; } = false;
    }
}
