using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 修改用户信息
    /// </summary>
    [System.Serializable]
    public class Edit
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public long UMainId { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string UName { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public string Company { get; set; }
        /// <summary>
        /// 网站
        /// </summary>
        public string WebSite { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 县区
        /// </summary>
        public string County { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 所属行业
        /// </summary>
        public string Industry { get; set; }
    }
}
