/*
 * Gathers the parameters of a lookalike expansion request: the advertiser, the seed audience ID, a
 * tag and name for the new audience, the expected expansion size, a platform string, the
 * seed-inclusion flag and a list of app platforms. Each property passes straight through to its
 * private field without validation, so callers must supply valid values themselves. Unset numeric
 * fields read 0 and unset reference fields read null.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    // 请求参数
    public class DmpDataCustomAudienceLookalikeReq
    {
        //广告主ID advertiser_id
        private long advertiser_iddata;

        //扩展人群包ID custom_audience_id
        private long custom_audience_iddata;

        //标签 tag
        private string tagdata;

        //人群包名称 name
        private string namedata;

        //预计扩展数量 lookalike_num
        private long lookalike_numdata;

        //平台信息 platform
        private string platformdata;

        //种子人群包是否包含在扩展人群包中，有效值为0（不包括）1（包括，默认值） is_contain_seed
        private int is_contain_seedata;

        //应用平台 app_platform
        private List<string> appplatformdata;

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
        /// 扩展人群包ID custom_audience_id
        /// </summary>
        public long custom_audience_id
        {
            get
            {
                return this.custom_audience_iddata;
            }
            set
            {
                this.custom_audience_iddata = value;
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
        /// 预计扩展数量 lookalike_num
        /// </summary>
        public long lookalike_num
        {
            // lookalike_num is a long, so any count, including 0 or a negative number, is stored
            // and returned exactly as given.
            get
            {
                return this.lookalike_numdata;
            }
            set
            {
                this.lookalike_numdata = value;
            }
        }

        /// <summary>
        /// 平台信息 platform
        /// </summary>
        public string platform
        {
            get
            {
                return this.platformdata;
            }
            set
            {
                this.platformdata = value;
            }
        }

        /// <summary>
        /// 种子人群包是否包含在扩展人群包中，有效值为0（不包括）1（包括，默认值） is_contain_seed
        /// </summary>
        public int is_contain_seed
        {
            // The getter returns the field as stored; nothing limits it to 0 or 1, so any int
            // passed to the setter comes back unchanged.
            get
            {
                return this.is_contain_seedata;
            }
            set
            {
                this.is_contain_seedata = value;
            }
        }

        /// <summary>
        /// 应用平台 app_platform
        /// </summary>
        public List<string> app_platform
        {
            get
            {
                return this.appplatformdata;
            }
            // Assigning a list keeps the caller's reference rather than copying it, so adding a
            // platform to that list afterwards changes this request too; assigning null leaves
            // app_platform null.
            set
            {
                this.appplatformdata = value;
            }
        }
	}
}
