using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    //自定义人群包创建按规则创建的请求参数类
    public class DmpDataCustomAudienceRuleReq
    { 
        //广告主ID advertiser_id
        private long advertiser_iddata;

        //标签 tag
        private string tagdata;

        //人群包名称 name
        private string namedata;

        //规则筛选类型 Basic 基础标签筛选 RFM RFM指标筛选 DPA DPA筛选 TRAVEL 旅游平台筛选 MOTOR 汽车平台筛选 APPTYPE app类型筛选 Engagement 互动意向筛选 DEEPSEARCH 深度搜索筛选 MIDDLESEARCH 中度搜索筛选 profile_type
        private string profile_typedata;

        //规则数组 profiles
        private List<object> profilesdata;

        //更新模式 0 自动更新（默认值） 1 手动更新 is_publish_auto
        private int is_publish_autodata;

        //广告主ID advertiser_id
        public long advertiser_id
        {
            // Reads 0 until set.
            get
            {
                return this.advertiser_iddata;
            }
            set
            {
                this.advertiser_iddata = value;
            }
        }

        //标签 tag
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

        //人群包名称 name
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

        //规则筛选类型 Basic 基础标签筛选 RFM RFM指标筛选 DPA DPA筛选 TRAVEL 旅游平台筛选 MOTOR 汽车平台筛选 APPTYPE app类型筛选 Engagement 互动意向筛选 DEEPSEARCH 深度搜索筛选 MIDDLESEARCH 中度搜索筛选 profile_type
        public string profile_type
        {
            // Should name one of the listed filter types, e.g. "DPA" or "MOTOR". Any string,
            // including null, is accepted.
            get
            {
                return this.profile_typedata;
            }
            set
            {
                this.profile_typedata = value;
            }
        }

        //规则数组 profiles
        public List<object> profiles
        {
            // Items are typed object, so any class fits. The item class should match profile_type,
            // e.g. DmpDPAItem entries for "DPA" or DmpMOTORItem entries for "MOTOR". Nothing here
            // enforces that pairing.
            get
            {
                return this.profilesdata;
            }
            // The list is stored by reference and not copied.
            set
            {
                this.profilesdata = value;
            }
        }

        //更新模式 0 自动更新（默认值） 1 手动更新 is_publish_auto
        public int is_publish_auto
        {
            // The int default of 0 matches the listed default, automatic update. Set 1 for manual
            // update.
            get
            {
                return this.is_publish_autodata;
            }
            set
            {
                this.is_publish_autodata = value;
            }
        }
	}

    //DPA 商品筛选
    public class DmpDPAItem
    {
        //行为代码，65： 高意向页面；66：低意向页面；67：高意向营销活动；68：低意向营销活动 behavior_code
        private string behavior_codedata;
														
        //查询范围，所有往前推days天的数据 days
        private string daysdata;
														
        //DPA产品ID dpa_id
        private string dpa_iddata;

        //行为代码，65： 高意向页面；66：低意向页面；67：高意向营销活动；68：低意向营销活动 behavior_code
        public string behavior_code
        {
            // Codes are strings, not numbers. Write "65" through "68" as text.
            get
            {
                return this.behavior_codedata;
            }
            set
            {
                this.behavior_codedata = value;
            }
        }

        //查询范围，所有往前推days天的数据 days
        public string days
        {
            // Lookback window held as a string. For example, "30" covers the 30 days before the
            // query.
            get
            {
                return this.daysdata;
            }
            set
            {
                this.daysdata = value;
            }
        }
		
        //DPA产品ID dpa_id
        public string dpa_id
        {
            // Left null unless assigned.
            get
            {
                return this.dpa_iddata;
            }
            set
            {
                this.dpa_iddata = value;
            }
        }
	}

    //motor 汽车平台筛选
    public class DmpMOTORItem
    {
        //品牌编码，字符串类型 brand_id
        private string brand_iddata;

        //品牌编码，字符串类型 brand_id
        public string brand_id
        {
            // Brand code kept as a string. It is not parsed or validated.
            get
            {
                return this.brand_iddata;
            }
            set
            {
                this.brand_iddata = value;
            }
        }
	}

    //travel 旅游平台
    public class DmpTRAVELRItem
    {
        //旅游标签，字符串类型 travel_id
        private string travel_iddata;

        //旅游标签，字符串类型 travel_id
        public string travel_id
        {
            // Travel tag kept as a string. It is not parsed or validated.
            get
            {
                return this.travel_iddata;
            }
            set
            {
                this.travel_iddata = value;
            }
        }
	}

    //EngageMent 互动意向筛选
    public class DmpENGAGEMENTItem
    {
        //回溯对象 subject
        private string subjectdata;

        //广告ID ad_ids
        private List<long> ad_idsdata;

        //回溯行为 action
        private string actiondata;

        //是否包含广告以外自定义的行为，有效值为0（不包括）、1（包括） custom
        private int customdata;

        //回溯开始时间，格式为YYYY-MM-DD start_time
        private string start_timedata;

        //回溯结束时间，格式为YYYY-MM-DD end_time
        private string end_timedata;

        //回溯频率，有效值为days（天），times（次） frequency_type
        private string frequency_typedata;

        //回溯频率具体值 frequency_count
        private long frequency_countdata;

        //回溯对象 subject
        public string subject
        {
            get
            {
                return this.subjectdata;
            }
            set
            {
                this.subjectdata = value;
            }
        }

        //广告ID ad_ids
        public List<long> ad_ids
        {
            // The list is returned by reference. Null unless assigned.
            get
            {
                return this.ad_idsdata;
            }
            set
            {
                this.ad_idsdata = value;
            }
        }

        //回溯行为 action
        public string action
        {
            get
            {
                return this.actiondata;
            }
            set
            {
                this.actiondata = value;
            }
        }

        //是否包含广告以外自定义的行为，有效值为0（不包括）、1（包括） custom
        public int custom
        {
            // Only 0 and 1 are listed as valid. An unset field reads 0, so custom behaviour is
            // excluded.
            get
            {
                return this.customdata;
            }
            set
            {
                this.customdata = value;
            }
        }

        //回溯开始时间，格式为YYYY-MM-DD start_time
        public string start_time
        {
            // Expected as YYYY-MM-DD text, e.g. "2020-01-31". The format is not checked, and
            // neither is the order against end_time.
            get
            {
                return this.start_timedata;
            }
            set
            {
                this.start_timedata = value;
            }
        }

        //回溯结束时间，格式为YYYY-MM-DD end_time
        public string end_time
        {
            get
            {
                return this.end_timedata;
            }
            set
            {
                this.end_timedata = value;
            }
        }

        //回溯频率，有效值为days（天），times（次） frequency_type
        public string frequency_type
        {
            // Gives the unit for frequency_count. With "days" and a count of 3 the rule reads 3
            // days. With "times" it reads 3 occurrences.
            get
            {
                return this.frequency_typedata;
            }
            set
            {
                this.frequency_typedata = value;
            }
        }

        //回溯频率具体值 frequency_count
        public long frequency_count
        {
            // Reads 0 until set. Its meaning depends on frequency_type.
            get
            {
                return this.frequency_countdata;
            }
            set
            {
                this.frequency_countdata = value;
            }
        }
	}
}
