using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    /// <summary>
    /// 群组模型
    /// </summary>
    [Serializable]
    public class MGroup
    {
        /// <summary>
        /// 群组ID
        /// </summary>
        public long GId { get; set; }

        /// <summary>
        /// 群组状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupStatus Status { get; set; }

        /// <summary>
        /// 审核
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupAudit Audit { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupVStatus VStatus { get; set; }
        
        /// <summary>
        /// 创建人
        /// </summary>
        public long Uid { get; set; }

        /// <summary>
        /// 群名
        /// </summary>
        public string GName { get; set; }

        /// <summary>
        /// 群名拼音简拼
        /// </summary>
        public string GPinyinSim { get; set; }

        /// <summary>
        /// 群名拼音
        /// </summary>
        public string GPinyin { get; set; }

        /// <summary>
        /// 总人数
        /// </summary>
        public int PersonTotal { get; set; }

        /// <summary>
        /// 成员人数
        /// </summary>
        public int PersonNum { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 统一信用代码
        /// </summary>
        public string UnifiedCode { get; set; }

        /// <summary>
        /// 企业工商网页
        /// </summary>
        public string CompanyUrl { get; set; }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UDate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CDate { get; set; }
    }

    /// <summary>
    /// 群组搜索
    /// </summary>
    [Serializable]
    public class GroupSearch : dsSearch
    {
        /// <summary>
        /// 排序
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupSearchSort Sort { get; set; }
    }
}
