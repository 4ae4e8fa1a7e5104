using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 获取权限类
    /// </summary>
    [System.Serializable]
    public class GetPers
    {
        /// <summary>
        /// 系统编号数组
        /// </summary>
        public EProduct[] Proids { get; set; }
    }

    /// <summary>
    /// 返回权限类
    /// </summary>
    [System.Serializable]
    public class ResPers
    {
        /// <summary>
        /// 类型
        /// </summary>
        public PType Type { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        public EProduct ProId { get; set; }
        /// <summary>
        /// 权限ID
        /// </summary>
        public int PerId { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 权限名称
        /// </summary>
        public string PerName { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EDate { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CDate { get; set; }
        /// <summary>
        /// 详情
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        /// 新建id
        /// </summary>
        public ResPers()
        {
            // CDate takes the local clock at construction, not any server time; a deserializer
            // that sets it overwrites this value.
            CDate = DateTime.Now;
            // BDate and EDate both default to 2000-01-01, so an unfilled record has a zero-length
            // span that ends long before the current date.
            BDate = new DateTime(2000, 1, 1);
            EDate = new DateTime(2000, 1, 1);
        }
    }
}
