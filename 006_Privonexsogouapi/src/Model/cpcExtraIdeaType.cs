using System.Collections.Generic;
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 创意设置入参
    /// </summary>
    public class cpcExtraIdeaType
    {
        /// <summary>
        /// Identifies the extra creative; as a non-nullable long it is always present, zero when
        /// unset.
        /// </summary>
        public long cpcExtraIdeaId { get; set; }

        /// <summary>
        /// 子链审核状态。
        /// </summary>
        public long? subChainCheckStatus { get; set; }

        /// <summary>
        /// 物料图片修改审核状态。
        /// </summary>
        public long? picModiCheckStatus { get; set; }

        /// <summary>
        /// 子链修改审核状态。
        /// </summary>
        public long? subChainModiCheckStatus { get; set; }

        /// <summary>
        /// 操作类型。
        /// </summary>
        public OptType opt { get; set; }

        /// <summary>
        /// 创意组id。
        /// </summary>
        public long? cpcGrpId { get; set; }

        /// <summary>
        /// 推广暂停状态。true-暂停；false-不暂停
        /// </summary>
        public bool? pause { get; set; }

        /// <summary>
        /// 设备类型。
        /// </summary>
        public int? cpcExtraIdeaDeviceType { get; set; }

        /// <summary>
        /// 子链列表。
        /// </summary>
        public List<cpcExtraIdeaExIdeaSubChainsItem> exIdeaSubChains { get; set; }

        /// <summary>
        /// 创意图片。
        /// </summary>
        public cpcExtraIdeaExIdeaPicItem exIdeaPic { get; set; }

        /// <summary>
        /// 创意图片审核状态。
        /// </summary>
        public int? picCheckStatus { get; set; }
    }
}
