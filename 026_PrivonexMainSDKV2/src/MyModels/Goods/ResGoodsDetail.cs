using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// Goods detail for display; LogoByte holds the image bytes for the Logo value.
    /// </summary>
    [Serializable]
    public class ResGoodsDetail
    {
        /// <summary>
        /// logo
        /// </summary>
        public string Logo { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 标题颜色
        /// </summary>
        public string TitleColor { get; set; }
        /// <summary>
        /// Detail rows shown beneath the title.
        /// </summary>
        public List<ResGoodsDetailItem> Items { get; set; }
        /// <summary>
        /// logo字节流
        /// </summary>
        public byte[] LogoByte { get; set; }
    }
}
