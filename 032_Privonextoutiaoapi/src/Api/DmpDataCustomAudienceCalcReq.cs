/*
 * Holds the inputs of a custom audience set calculation as plain get/set properties over private
 * fields: the advertiser, a tag, a name for the result, and the list of audience IDs to combine.
 * No property checks or converts its value, so an unset long reads 0 and an unset string or list
 * reads null.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //自定义人群包计算（交并差补集）的请求参数类
    public class DmpDataCustomAudienceCalcReq
    {
        //广告主ID advertiser_id
        private long advertiser_iddata;

        //标签 tag
        private string tagdata;

        //人群包名称 name
        private string namedata;

        //集合ID列表 union_ids
        private List<long> union_idsdata;

        /// <summary>
        /// 广告主ID advertiser_id
        /// </summary>
        public long advertiser_id
        {
            get
            {
                return this.advertiser_iddata;
            }
            set
            {
                this.advertiser_iddata = value;
            }
        }

        /// <summary>
        /// 标签 tag
        /// </summary>
        public string tag
        {
            get
            {
                return this.tagdata;
            }
            set
            {
                this.tagdata = value;
            }
        }

        /// <summary>
        /// 人群包名称 name
        /// </summary>
        public string name
        {
            get
            {
                return this.namedata;
            }
            set
            {
                this.namedata = value;
            }
        }

        /// <summary>
        /// 集合ID列表 union_ids
        /// </summary>
        public List<long> union_ids
        {
            get
            {
                return this.union_idsdata;
            }
            // The setter stores the caller's list reference rather than a copy, so later changes
            // to that list show up through union_ids.
            set
            {
                this.union_idsdata = value;
            }
        }
	}
}
