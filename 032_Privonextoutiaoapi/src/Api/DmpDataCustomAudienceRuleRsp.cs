/*
 * Holds the ID of a custom audience created from rules, through one get/set property over a
 * private long that reads 0 until set.
 */
namespace Privonex.toutiaoapi.Api
{
    //自定义人群包创建按规则创建的响应参数类 
    public class DmpDataCustomAudienceRuleRsp
    {
        //custom_audience_id custom_audience_id
        private long custom_audience_iddata;

        // custom_audience_id custom_audience_id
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
	}
}
